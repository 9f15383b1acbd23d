/*
 * Runs a notch reinforcement design for a 50 kN short-term design load, using the shipped
 * catalogue. It then checks that the design passes, that each count from one to the maximum is
 * tried for the first product, the one-screw ratio, and which solution becomes active.
 */
using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class NotchReinforcementTests
	{
		[Fact]
		public void DesignChecksTheScrewsInWithdrawalAgainstTheTensionAtTheNotch()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			NotchReinforcement nr = new NotchReinforcement(project);
			nr.Loads.LoadsInputMode = LoadsInputMode.Design;
			nr.Loads.Design = new PointLoad(50);
			nr.Loads.DesignDOL = DesignDOL.ShortTerm;

			nr.Design();

			Assert.Equal(DesignStatus.Designed, nr.IsDesigned);
			Assert.Equal(DesignResult.Pass, nr.DesignResult);
			AssemblyScrewDesignResult first = nr.Results.Results[0];
			Assert.Equal(Enumerable.Range(1, NotchReinforcement.MaxNbScrews), first.DesignResults.Select(d => d.NbScrews));
			// h 400, notch 100 deep: α = 0.75, F_t,90,d = 1.3 x 50 kN x (3 x 0.25² - 2 x 0.25³);
			// one screw resists 14500 x 0.9 / 1.3 N.
			Assert.Equal(1.3 * 50000 * 0.15625 / (14500 * 0.9 / 1.3), first.DesignResults[0].MaxStressRatio, 6);
			// The load side is 1.3 x 50000 x 0.15625 = 10156.25 N against about 10038 N for one
			// screw, a ratio near 1.012, so a single screw fails even though it is close.
			Assert.Equal(DesignResult.Fail, first.DesignResults[0].DesignResult);
			// With one screw failing, the active solution is this first product at two screws.
			Assert.Same(first, nr.Results.ActiveSolutionProduct);
			Assert.Equal(2, nr.Results.ActiveSolutionNbScrews.NbScrews);
		}
	}
}
