/*
 * Checks tension perpendicular to grain reinforcement, built by one helper with a short-term
 * design load. Every available screw gets a product result, and a screw too long for the beam gets
 * no counts. A ratio just over 1 is a warning only under the custom pass/fail limit. The project's
 * gamma M replaces the standard one, and custom-length screws step through their lengths.
 */
using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class TensionPerpReinforcementTests
	{
		/// <summary>
		/// A reinforcement with a design load in kN, short-term (kmod 0.9 in service class 1).
		/// </summary>
		private static TensionPerpReinforcement NewTPR(double designLoad, bool useCustomPassFailLimit = false)
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, useCustomPassFailLimit, 1.05, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			TensionPerpReinforcement tpr = new TensionPerpReinforcement(project);
			tpr.Loads.LoadsInputMode = LoadsInputMode.Design;
			tpr.Loads.Design = new PointLoad(designLoad);
			tpr.Loads.DesignDOL = DesignDOL.ShortTerm;
			return tpr;
		}

		[Fact]
		public void DesignOffersEachScrewThatFitsWithItsNumbersOfScrewsPerSide()
		{
			TensionPerpReinforcement tpr = NewTPR(20);
			tpr.Beam.Height = new WidthDepth(350);

			tpr.Design();

			Assert.Equal(DesignStatus.Designed, tpr.IsDesigned);
			// Products follow the order of Screw.AllAvailalable, including any that fit nowhere. A
			// screw that fits gets counts from 1 to the maximum; one that doesn't gets an empty
			// list.
			Assert.Equal(Screw.AllAvailalable.Select(s => s.ID), tpr.Results.Results.Select(p => p.ProductID));
			// The 400 mm screw does not fit in the 350 mm beam.
			Assert.Empty(tpr.Results.Results.Single(p => p.ProductID == "WRT-13-400").DesignResults);
			Assert.Equal(Enumerable.Range(1, TensionPerpReinforcement.MaxNbScrews), tpr.Results.Results[0].DesignResults.Select(d => d.NbScrews));
		}

		[Theory]
		[InlineData(false, DesignResult.Fail, 3)]
		[InlineData(true, DesignResult.Warning, 2)]
		public void ARatioWithinTheCustomPassFailLimitIsAWarning(bool useCustomPassFailLimit, DesignResult twoScrews, int optimum)
		{
			// Two screws: ratio 1.02.
			TensionPerpReinforcement tpr = NewTPR(1.02 * 2 * 14.5 * 0.9 / 1.3, useCustomPassFailLimit);

			// The load is 1.02 x 2 x about 10.04 kN, roughly 20.48 kN. Two screws give 1.02, and
			// three give about 0.68, which passes.
			tpr.Design();

			AssemblyScrewDesignResult first = tpr.Results.Results[0];
			Assert.Equal(twoScrews, first.DesignResults[1].DesignResult);
			// Without the custom limit, the failing two-screw result moves the optimum to three.
			// With it, two is the optimum and the overall result stays a warning.
			Assert.Equal(optimum, tpr.Results.OptimumSolutionNbScrews.NbScrews);
			Assert.Equal(twoScrews == DesignResult.Warning ? DesignResult.Warning : DesignResult.Pass, tpr.DesignResult);
		}

		[Fact]
		public void TheProjectsCustomGammaMReplacesTheStandardOne()
		{
			TensionPerpReinforcement tpr = NewTPR(20);
			tpr.Project.CustomSFSGammaMTax = 2.6;

			tpr.Design();

			// With gamma M 2.6, one screw resists 14500 x 0.9 / 2.6, about 5019 N, so 20 kN gives
			// a ratio near 3.98.
			Assert.Equal(20000 / (14500 * 0.9 / 2.6), tpr.Results.Results[0].DesignResults[0].MaxStressRatio, 6);
		}

		[Fact]
		public void CustomLengthScrewsRunFromTheMinimumToTheMaximumLength()
		{
			TensionPerpReinforcement tpr = NewTPR(20);
			tpr.UseCustomLengthScrews = true;
			tpr.CustomLengthScrewsLengthIncrement = new WidthDepth(100);

			tpr.Design();

			// The custom-length model WR is 8 mm only; its 300 mm screw is the catalogue's.
			Assert.Equal(new[] { "WR-8-200", "WR-8-300", "WR-8-400" }, tpr.Results.Results.Select(p => p.ProductID));
			// Lengths step by the 100 mm increment from 200 to 400 mm, and at 300 mm the catalogue
			// screw of that length is reused.
			Assert.Equal(new[] { 200d, 300, 400 }, tpr.Results.Results.Select(p => p.Screw.Length));
			Assert.Same(Screw.FindByID("WR-8-300"), tpr.Results.Results[1].Screw);
		}
	}
}
