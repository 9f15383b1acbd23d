/*
 * Designs DoubledUpBeam layouts from the shipped catalogue and round-trips a project through Save
 * and Load. NewBeam builds a country-6 project, with an optional file name, and a 100 kN design
 * load. The tests check which layouts are kept per row count, the chosen active solution, the case
 * where no design is possible, and that inputs and the user's chosen layout come back identical
 * after loading.
 */
using System.IO;
using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class DoubledUpBeamTests
	{
		/// <summary>
		/// Layout A1, 90 x 240 on 90 x 240 at 45 degrees: of the catalogue only WR-T 13x400 reaches
		/// into member 1 without passing the stack (400 x sin 45 = 283). A design load of 100 kN,
		/// medium-term (kmod 0.8), γM 1.3 of the German code.
		/// </summary>
		private static DoubledUpBeam NewBeam(string file = null)
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { FileName = file };
			project.CountryCode = CountryCode.FindByID(6);
			DoubledUpBeam dub = new DoubledUpBeam(project);
			dub.Loads.LoadsInputMode = LoadsInputMode.Design;
			dub.Loads.Design = new PointLoad(100);
			return dub;
		}

		[Fact]
		public void DesignKeepsTheSuitableLayoutsOfEachRowCountOrTheBestFailedOne()
		{
			DoubledUpBeam dub = NewBeam();
			// Raised to 400 kN so that one row fails even at its maximum and several row counts
			// are compared.
			dub.Loads.Design = new PointLoad(400);

			dub.Design();

			Assert.Equal(DesignStatus.Designed, dub.IsDesigned);
			AssemblyScrewDesignResult product = Assert.Single(dub.Results.Results);
			Assert.Equal("WRT-13-400", product.ProductID);
			// One row fails with its most screws, 12; two rows pass from 10 on, three from 7 on.
			AssemblyDesignResult oneRow = Assert.Single(product.DesignResults, d => d.NbScrewsPerpendicular == 1);
			Assert.False(oneRow.IsSuitable);
			// 12 × 36000 × 0.8 / 1.3 ≈ 265846 N against 400000 N gives a ratio of about 1.50, so
			// the row fails.
			Assert.Equal(400000 / (12 * 36000 * 0.8 / 1.3), oneRow.MaxStressRatio_ULS, 9);
			Assert.Equal(new[] { 10, 11, 12 }, product.DesignResults.Where(d => d.NbScrewsPerpendicular == 2).Select(d => d.NbScrewsParallel));
			// Three rows keep the six layouts with 7 to 12 screws per row.
			Assert.Equal(6, product.DesignResults.Count(d => d.NbScrewsPerpendicular == 3));
			// The fewest screws that pass: two rows of ten.
			Assert.Same(product, dub.Results.ActiveSolutionProduct);
			// 2 × 10 = 20 screws beats three rows of seven, which need 21.
			Assert.Equal(20, dub.Results.ActiveSolutionNbScrews.NbScrews);
			Assert.Equal(DesignResult.Pass, dub.DesignResult);
		}

		[Fact]
		public void ShortScrewsOfAThinDeckLeaveNoCandidateAndNoDesign()
		{
			DoubledUpBeam dub = NewBeam();
			// With members only 35 mm high there is no candidate screw, so Design leaves
			// Not_Designed and Unknown.
			dub.Member1.Height = new WidthDepth(35);
			dub.Member2.Height = new WidthDepth(35);

			dub.Design();

			Assert.Equal(DesignStatus.Not_Designed, dub.IsDesigned);
			Assert.Equal(DesignResult.Unknown, dub.DesignResult);
		}

		[Fact]
		public void TheActiveSolutionAndInputsSurviveSaveAndLoad()
		{
			// The project file goes into a fresh temp folder, with the extension the project uses,
			// so Save has somewhere to write.
			DoubledUpBeam dub = NewBeam(Path.Combine(Catalogue.TempFolder(), "dub." + Project.FileExtension));
			dub.Config = DUBConfig.B;
			dub.NonStructMbr3 = true;
			dub.Member3.Height = new WidthDepth(20);
			dub.ScrewAngle = new Angle(90);
			dub.CustomVibrationOptions = true;
			dub.DampingRatio = 0.02;
			dub.DeckingGrade = DeckingGrade.FindByID(2);
			dub.Design();
			// The last layout is picked on purpose instead of the optimum, so the reload shows
			// that the choice is stored and not recomputed.
			AssemblyDesignResult chosen = dub.Results.ActiveSolutionProduct.DesignResults.Last();
			dub.Results.ActiveSolutionNbScrews = chosen;
			Assert.True(dub.Project.Save());

			// A bare Project with only FileName set; Load fills in Assemblies from the file.
			Project loaded = new Project() { FileName = dub.Project.FileName };
			Assert.Equal(Project.LoadResult.OK, loaded.Load());

			DoubledUpBeam back = Assert.IsType<DoubledUpBeam>(Assert.Single(loaded.Assemblies));
			Assert.Equal(DUBConfig.B, back.Config);
			Assert.True(back.NonStructMbr3);
			Assert.Equal(20, back.Member3.Height.Value);
			Assert.Equal(90, back.ScrewAngle.Value);
			Assert.Equal(0.02, back.DampingRatio);
			Assert.Same(DeckingGrade.FindByID(2), back.DeckingGrade);
			Assert.Equal(dub.Results.ActiveSolutionProduct.ProductID, back.Results.ActiveSolutionProduct.ProductID);
			// The loaded active layout is the same object as one in the reloaded product's list,
			// and its ParentAssembly points to the reloaded beam.
			Assert.Same(back.Results.ActiveSolutionProduct.DesignResults.Last(), back.Results.ActiveSolutionNbScrews);
			Assert.Equal(chosen.MaxStressRatio_ULS, back.Results.ActiveSolutionNbScrews.MaxStressRatio_ULS);
			Assert.Same(back, back.Results.ActiveSolutionNbScrews.ParentAssembly);
		}
	}
}
