using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class HoleReinforcementTests
	{
		/// <summary>
		/// A 120 x 400 beam with one circular hole of 100 mm at mid-height and 100 kN of shear
		/// beside it: F_t,90,d = 100000 · 70/1600 · (3 − 70²/400²) N.
		/// </summary>
		private static HoleReinforcement NewHoleReinforcement()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			HoleReinforcement hr = new HoleReinforcement(project) { Name = "Hole 1" };
			hr.Beam.Holes.Add(new AssemblyMemberHole(hr.Beam) { Position = new Length(1700), Height = new WidthDepth(100) });
			hr.HoleLoads.Add(new HoleLoads(hr) { LeftDesignShear = new Strength(100) });
			return hr;
		}

		private const double Ft90 = 100000 * 70 / 1600.0 * (3 - 4900 / 160000.0);

		[Fact]
		public void DesignGivesEachZoneItsScrewOptions()
		{
			HoleReinforcement hr = NewHoleReinforcement();

			hr.Design();

			Assert.Equal(DesignStatus.Designed, hr.IsDesigned);
			HRHoleResult hole = Assert.Single(hr.Results.HoleResults);
			Assert.Equal(HoleNumber.Middle, hole.HoleNumber);
			Assert.Same(hr.Beam.Holes[0], hole.Hole);
			Assert.Equal(new[] { 1, 2 }, hole.ZoneResults.Select(z => z.ResultSubsetID));
			Assert.Equal(Ft90 / 1000, hole.ZoneA.Max_F_t90_d, 6);
			AssemblyScrewDesignResultSet set = hole.ZoneA.ResultSet;
			Assert.Same(set, hr.Results.Sets[0]);
			// Every screw up to 400 mm long, with 1 to 4 screws: resistance = n x capacity x 0.8 / 1.3.
			AssemblyScrewDesignResult wb = set.Results.Single(p => p.ProductID == "WB-8-200");
			Assert.Equal(new[] { false, false, true, true }, wb.DesignResults.Select(r => r.IsPass));
			Assert.Equal(Ft90 / (2 * 9800 * 0.8 / 1.3), wb.DesignResults[1].MaxStressRatio, 6);
			// The fewest screws that pass: one WR-T 13x400.
			Assert.Equal("WRT-13-400", set.ActiveSolutionProduct.ProductID);
			Assert.Equal(1, set.ActiveSolutionNbScrews.NbScrews);
			Assert.Same(set.OptimumSolutionNbScrews, set.ActiveSolutionNbScrews);
			Assert.Equal(DesignResult.Pass, hr.DesignResult);
		}

		[Fact]
		public void CustomLengthScrewsAreDesignedFromTheMinimumToTheMaximumLength()
		{
			HoleReinforcement hr = NewHoleReinforcement();
			hr.UseCustomLengthScrews = true;
			hr.CustomLengthScrewsMinLength = new WidthDepth(200);
			hr.CustomLengthScrewsLengthIncrement = new WidthDepth(100);

			hr.Design();

			// The WR model is made to any length: 200 and 400 besides the catalogue's 300.
			Assert.Equal(new[] { "WR-8-300", "WR-8-200", "WR-8-400" }, hr.Results.Sets[0].Results.Select(p => p.ProductID).Where(id => id.StartsWith("WR-8")));
			Assert.Equal(400, Screw.FindByID("WR-8-400").Length);
		}

		[Fact]
		public void CharacteristicLoadsActOnASimpleSpan()
		{
			HoleReinforcement hr = NewHoleReinforcement();
			hr.Loads.LoadsInputMode = LoadsInputMode.Characteristic;
			hr.Loads.LoadType = AssemblyLoads.LoadTypeEnum.LinearLoad;
			hr.Loads.Dead = 10;
			hr.Loads.Floor = 0;
			hr.Loads.Roof = 0;

			hr.Design();

			// 13.5 kN/m over 5 m; the hole 1.65 m from the bearing's centre.
			double shear = 13.5 * (2.5 - 1.65), moment = 13.5 * 1.65 * (5 - 1.65) / 2;
			double ft90 = 1000 * shear * 70 / 1600 * (3 - 4900 / 160000.0) + 0.008 * moment * 1e6 / (150 + 15);
			Assert.Equal(ft90 / 1000, hr.Results.HoleResults[0].ZoneB.Max_F_t90_d, 6);
		}
	}
}
