using System.IO;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class LoadsTests
	{
		[Fact]
		public void LoadsSurviveProjectSaveAndLoad()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.FileName = Path.Combine(Catalogue.TempFolder(), "loads." + Project.FileExtension);
			project.CountryCode = CountryCode.FindByID(6);
			TestKind kind = new TestKind(project) { BeamSpan = new Length(6000), BeamSpacing = new Spacing(600) };
			AssemblyLoads loads = kind.Loads;
			loads.LoadsInputMode = LoadsInputMode.Characteristic;
			loads.LoadType = AssemblyLoads.LoadTypeEnum.AreaLoad;
			loads.ServiceClass = ServiceClass.FindByID(2);
			loads.CategoryOfUse = DesignCategory.FindByID(2);
			loads.Snow = 1.25;
			loads.CustomDOLs = true;
			loads.SnowDOL = DesignDOL.FindByID(3);
			loads.AddWind = 0.5;
			loads.PLPosition = new WidthDepth(250);

			Assert.True(project.Save());
			Project loaded = new Project();
			loaded.FileName = project.FileName;
			Assert.Equal(Project.LoadResult.OK, loaded.Load());

			TestKind loadedKind = Assert.IsType<TestKind>(Assert.Single(loaded.Assemblies));
			AssemblyLoads l = loadedKind.Loads;
			Assert.Same(loadedKind, l.Assembly);
			Assert.Equal(6000, loadedKind.BeamSpan.Value);
			Assert.Equal(600, loadedKind.BeamSpacing.Value);
			Assert.Equal(LoadsInputMode.Characteristic, l.LoadsInputMode);
			Assert.Equal(AssemblyLoads.LoadTypeEnum.AreaLoad, l.LoadType);
			Assert.Same(ServiceClass.FindByID(2), l.ServiceClass);
			Assert.Same(DesignCategory.FindByID(2), l.CategoryOfUse);
			Assert.Equal(1.25, l.Snow);
			Assert.True(l.CustomDOLs);
			Assert.Same(DesignDOL.FindByID(3), l.SnowDOL);
			Assert.Equal(0.5, l.AddWind.Value);
			Assert.True(l.HasAddPointLoad);
			Assert.Equal(250, l.PLPosition.Value);
		}
	}
}
