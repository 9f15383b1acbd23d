/*
 * Checks roof insulation fixing with the shipped catalogue. A design against a user-defined wind
 * of 30 with snow gives every screw the uplift screw count the test recomputes, with 20 as the
 * limit, and picks the best result. The geometry setters keep building width, rafter length, roof
 * area and counter batten length consistent, with the value set last deciding.
 */
using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class RoofInsulationFixingTests
	{
		/// <summary>
		/// Each call reinitialises the catalogue and makes a new project, so the tests share no
		/// assembly.
		/// </summary>
		private static RoofInsulationFixing NewFixing()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			return new RoofInsulationFixing(project);
		}

		[Fact]
		public void DesignFindsTheScrewsPerCounterBattenThroughTheEngine()
		{
			RoofInsulationFixing rif = NewFixing();
			rif.Loads.UserDefinedWind = new AreaLoad(30);
			// With snow, the load of the normal screws is short-term: kmod 0.9 (without, 0.6).
			rif.Loads.UserDefinedSnow = new AreaLoad(1.2);

			rif.Design();

			Assert.Equal(DesignStatus.Designed, rif.IsDesigned);
			Assert.Equal(DesignResult.Pass, rif.DesignResult);
			// Counter batten = rafter length = 5000 / cos 30°, on 0.8 m of rafter spacing.
			double length = 5000 / System.Math.Cos(System.Math.PI / 6);
			double area = length / 1000 * 0.8;
			// About 5773.5 mm of batten on 0.8 m gives 4.62 m², and 1.5 x 30 x 4.62 x 1000 is
			// about 207800. The best screw's 9 is that figure divided by its design resistance,
			// rounded up.
			double uplift = 1.5 * 30 * area * 1000;
			foreach (RIFResult result in rif.Results.AllResults)
			{
				double resistance = result.Screw.AxialCapacity * 0.9 / 1.3;
				int needed = (int)System.Math.Ceiling(uplift / resistance);
				Assert.Equal(needed <= 20 ? DesignResult.Pass : DesignResult.Fail, result.DesignResult);
				// A screw that needs more than 20 fails and reports 0 uplift screws instead of its
				// count.
				Assert.Equal(needed <= 20 ? needed : 0, result.N_Screw_U);
			}
			RIFResult best = rif.Results.ActiveSolution;
			Assert.Same(rif.Results.BestResult, best);
			Assert.Equal("WRT-13-400", best.Screw.ID);
			Assert.Equal(9, best.N_Screw_U);
			Assert.Equal(1, best.N_Screw);
			// The active configuration's uplift results are the same object as zone 1 of
			// configuration A.
			Assert.Same(best.CurrentFixingConfig.UpliftScrewsResults, best.FixingConfigA.Zone1UpliftScrewsResults);
		}

		[Fact]
		public void TheLastEnteredOfWidthAndRafterLengthWins()
		{
			RoofInsulationFixing rif = NewFixing();
			rif.RoofType = RoofType.MonoPitch;
			rif.RoofPitch = new Angle(60);

			rif.RafterLength = new Length(4000);
			Assert.Equal(2000, rif.BuildingWidth.Value, 6);
			Assert.Equal(4000, rif.CounterBatten.Length.Value, 6);

			rif.BuildingWidth = new Length(3000);
			Assert.Equal(6000, rif.RafterLength.Value, 6);
			Assert.Equal(10000 * 6000 / 1e6, rif.RoofArea.Value, 6);

			rif.CounterBatten.Length = new Length(1000);
			Assert.Equal(ValidityEnum.Horizontal, rif.CounterBatten.LengthValidity);
			rif.CounterBatten.Length = new Length(7000);
			Assert.Equal(ValidityEnum.Error, rif.CounterBatten.LengthValidity);
		}
	}
}
