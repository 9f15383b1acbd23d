/*
 * Checks project persistence. A full save followed by a load into a fresh project restores the
 * country, title, altitude, customer, custom gamma M values and the one assembly with its member
 * data, and neither project is left modified. PreLoad reads only the root element's version and
 * design code. It reports OK, a request for a newer program, a version error or a general error.
 */
using System.IO;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class ProjectTests
	{
		/// <summary>
		/// Both the saved and the loading project come from here, so they start with the same
		/// custom gamma M list and constructor arguments.
		/// </summary>
		private static Project NewProject()
		{
			CustomGammaMList gammaM = new CustomGammaMList();
			gammaM.Add(new CustomGammaM() { MaterialID = 1, Value = 1.4 });
			return new Project(true, gammaM, 3, true, 0.95, 1.35, -1, -1, -1, -1, -1);
		}

		[Fact]
		public void ASavedProjectLoadsWithItsData()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = NewProject();
			project.FileName = Path.Combine(Catalogue.TempFolder(), "a." + Project.FileExtension);
			project.CountryCode = CountryCode.FindByID(6);
			project.Title = "Hall";
			project.Altitude = new Altitude(420);
			project.Customer.Company = "Timber Ltd";
			// Constructing the kind with the project adds it to the project's assemblies, which is
			// why exactly one assembly comes back after loading.
			TestKind kind = new TestKind(project) { Name = "Beam 1", Action = 1000 };
			kind.Beam.Material = MemberMaterial.FindByID(2);
			kind.Beam.Width = new WidthDepth(120);

			Assert.True(project.Save());
			Assert.False(project.Modified);

			Project loaded = NewProject();
			loaded.FileName = project.FileName;
			// Catalogue references such as the country and the material must come back as the very
			// same objects, which is why Assert.Same is used for them.
			Assert.Equal(Project.LoadResult.OK, loaded.Load());

			Assert.Same(CountryCode.FindByID(6), loaded.CountryCode);
			Assert.Equal("Hall", loaded.Title);
			Assert.Equal(420, loaded.Altitude.Value);
			Assert.Equal("Timber Ltd", loaded.Customer.Company);
			Assert.Equal(1.35, loaded.CustomSFSGammaMTax);
			Assert.Equal(1.4, loaded.CustomGammaMValues.Find(g => g.MaterialID == 1).Value);
			TestKind loadedKind = Assert.IsType<TestKind>(Assert.Single(loaded.Assemblies));
			Assert.Same(loaded, loadedKind.Project);
			Assert.Equal("Beam 1", loadedKind.Name);
			Assert.Same(MemberMaterial.FindByID(2), loadedKind.Beam.Material);
			Assert.Equal(120, loadedKind.Beam.Width.Value);
			Assert.False(loaded.Modified);
		}

		[Theory]
		[InlineData("<Project Version=\"1.0.0.0\" DesignCode=\"42\" />", Project.LoadResult.OK, 42)]
		[InlineData("<Project Version=\"99.0.0.0\" DesignCode=\"42\" />", Project.LoadResult.RequiresCurrentIProxPressVersion, -1)]
		[InlineData("<Project DesignCode=\"42\" />", Project.LoadResult.VersionError, -1)]
		[InlineData("<Library Version=\"1.0.0.0\" DesignCode=\"42\" />", Project.LoadResult.VersionError, -1)]
		[InlineData("not xml", Project.LoadResult.Error, -1)]
		public void PreLoadReadsTheVersionAndDesignCodeAlone(string content, Project.LoadResult expected, int expectedCode)
		{
			Project project = NewProject();
			project.FileName = Path.Combine(Catalogue.TempFolder(), "a.sfs");
			File.WriteAllText(project.FileName, content);
			int code = -1;

			Assert.Equal(expected, project.PreLoad(ref code));
			Assert.Equal(expectedCode, code);
		}
	}
}
