/*
 * Runs CompressionPerpReinforcement designs from the shipped catalogue. NewCPR makes a fresh
 * project for country code 6 with a 50 kN design load. Each test changes the inputs, calls Design
 * and reads the governing compression from the bottom or top result set through Action.
 */
using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class CompressionPerpReinforcementTests
	{
		private static CompressionPerpReinforcement NewCPR()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			CompressionPerpReinforcement cpr = new CompressionPerpReinforcement(project);
			cpr.Loads.Design = 50;
			return cpr;
		}

		private static double Action(AssemblyScrewDesignResultSet set)
		{
			// Reads the first load case of the first layout of the first product; the value is in
			// N, so 50 kN reads back as 50000.
			return set.Results[0].DesignResults[0].ResultDetails.LoadCases[0].AxialCompression.Max;
		}

		[Fact]
		public void TheAdditionalLoadActsOnThePlateAndReachesTheBearingUnlessIncluded()
		{
			CompressionPerpReinforcement cpr = NewCPR();
			cpr.Loads.AddDesign = 20;

			cpr.Design();

			Assert.Equal(DesignStatus.Designed, cpr.IsDesigned);
			// Without IsPLIncluded the 20 kN is added to the 50 kN at the bottom, while the top
			// set carries the 20 kN alone.
			Assert.Equal(70000, Action(cpr.BottomResults));
			Assert.Equal(20000, Action(cpr.TopResults));

			// Once the additional load counts as part of the design load, the bottom goes back to
			// 50 kN.
			cpr.Loads.IsPLIncluded = true;
			cpr.Design();
			Assert.Equal(50000, Action(cpr.BottomResults));
		}

		[Fact]
		public void ConfigCDesignsThePlateAloneAndA2HasNoPlate()
		{
			CompressionPerpReinforcement cpr = NewCPR();
			cpr.Loads.AddDesign = 20;
			cpr.Config = CPRConfig.C;

			cpr.Design();

			// In config C there is no bottom set, and the one remaining set holds only the 20 kN.
			Assert.Null(cpr.BottomResults);
			Assert.Equal(20000, Action(Assert.Single(cpr.Results.ResultSets)));

			cpr.Config = CPRConfig.A;
			cpr.PitchAngle = 30;
			cpr.Design();
			Assert.Null(cpr.TopResults);
			Assert.Equal(50000, Action(Assert.Single(cpr.Results.ResultSets)));
		}

		[Fact]
		public void ARatioAboveOneIsAWarningUpToTheCustomPassFailLimit()
		{
			CompressionPerpReinforcement cpr = NewCPR();
			cpr.Project.UseCustomPassFailLimit = true;
			// With this limit a ratio of 1.02 lies between 1 and 1.05, which the assertion expects
			// to be a Warning.
			cpr.Project.CustomPassFailLimit = 1.05;
			// 1.02 x the bearing's kc,90 fc,90,k b lef kmod / γM = 2.5 x 100 x 130 x 0.8 / 1.3 N.
			cpr.Loads.Design = new PointLoad(1.02 * 2.5 * 100 * 130 * 0.8 / 1.3 / 1000);

			cpr.Design();

			Assert.Equal(DesignResult.Warning, cpr.BottomResults.Results[0].DesignResults[0].MemberDesignResult);
		}

		[Fact]
		public void CharacteristicLoadsCombineAsPointLoadsOverHalfTheSpan()
		{
			CompressionPerpReinforcement cpr = NewCPR();
			cpr.Loads.LoadsInputMode = LoadsInputMode.Characteristic;
			cpr.Loads.LoadType = AssemblyLoads.LoadTypeEnum.LinearLoad;
			cpr.Loads.Dead = 2;
			cpr.Loads.Floor = 0;
			cpr.Loads.Roof = 0;
			cpr.Loads.Snow = 4;
			cpr.BeamSpan = new Length(5000);

			cpr.Design();

			// 1.35 x 5 kN + 1.5 x 10 kN governs over 1.35 x 5 kN; the dead load alone is permanent,
			// so the resistance takes kmod 0.6, not the snow's 0.9.
			LoadCase lc = cpr.BottomResults.Results[0].DesignResults[0].ResultDetails.LoadCases.Single();
			// The linear loads of 2 and 4 kN/m over half of the 5000 mm span give the 5 kN and 10
			// kN point loads.
			Assert.Equal(21750, lc.AxialCompression.Max, 6);
			// kc,90 fc,90,k b lef kmod / γM = 1 x 2.5 x 100 x 130 x 0.6 / 1.3 for C24.
			Assert.Equal(2.5 * 100 * 130 * 0.6 / 1.3, lc.AxialCompression.Control, 6);
		}
	}
}
