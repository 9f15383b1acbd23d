using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class JoistBeamConnectionTests
	{
		/// <summary>
		/// Parallel screws at 30°: the model's tests take crossed pairs at the default 45°.
		/// </summary>
		[Fact]
		public void DesignChecksEachLayoutInWithdrawalAlongTheScrews()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			JoistBeamConnection jbc = new JoistBeamConnection(project);
			jbc.Loads.LoadsInputMode = LoadsInputMode.Design;
			jbc.Loads.Design = new PointLoad(10);
			jbc.Loads.DesignDOL = DesignDOL.ShortTerm;
			jbc.ScrewPairOrientation = ScrewPairOrientation.Parallel;
			jbc.DefaultScrewAngle = false;
			jbc.ScrewAngle = new Angle(30);

			jbc.Design();

			Assert.Equal(DesignStatus.Designed, jbc.IsDesigned);
			Assert.Equal(DesignResult.Pass, jbc.DesignResult);
			AssemblyScrewDesignResult first = jbc.Results.Results[0];
			Assert.Equal(JoistBeamConnection.MaxNbScrewsH * JoistBeamConnection.MaxNbScrewsV, first.DesignResults.Count);
			AssemblyDesignResult twoByThree = first.DesignResults.Single(d => d.NbScrewsH == 2 && d.NbScrewsV == 3);
			Assert.Equal(6, twoByThree.NbScrews);
			// 10 kN along screws at 30°: 20 kN; one screw resists 14500 x 0.9 / 1.3 N.
			Assert.Equal(20000 / (6 * 14500 * 0.9 / 1.3), twoByThree.MaxStressRatio_Rax, 6);
			Assert.Equal(0, twoByThree.MaxStressRatio_Rki);
			// Two parallel screws hold, side by side rather than one above the other.
			Assert.Same(first, jbc.Results.ActiveSolutionProduct);
			Assert.Equal(2, jbc.Results.ActiveSolutionNbScrews.NbScrews);
			Assert.Equal(1, jbc.Results.ActiveSolutionNbScrews.NbScrewsV);
		}
	}
}
