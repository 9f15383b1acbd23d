using System.Linq;
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class JoistBeamConnectionTests
	{
		[Theory]
		[InlineData(ScrewPairOrientation.Crossed, 2)]
		[InlineData(ScrewPairOrientation.Parallel, 1)]
		public void DesignChecksEachLayoutInWithdrawalAlongTheScrews(ScrewPairOrientation orientation, int screwsPerPosition)
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			JoistBeamConnection jbc = new JoistBeamConnection(project);
			jbc.Loads.LoadsInputMode = LoadsInputMode.Design;
			jbc.Loads.Design = new PointLoad(10);
			jbc.Loads.DesignDOL = DesignDOL.ShortTerm;
			jbc.ScrewPairOrientation = orientation;
			jbc.DefaultScrewAngle = false;
			jbc.ScrewAngle = new Angle(30);

			jbc.Design();

			Assert.Equal(DesignStatus.Designed, jbc.IsDesigned);
			Assert.Equal(DesignResult.Pass, jbc.DesignResult);
			AssemblyScrewDesignResult first = jbc.Results.Results[0];
			Assert.Equal(JoistBeamConnection.MaxNbScrewsH * JoistBeamConnection.MaxNbScrewsV, first.DesignResults.Count);
			AssemblyDesignResult twoByThree = first.DesignResults.Single(d => d.NbScrewsH == 2 && d.NbScrewsV == 3);
			Assert.Equal(6 * screwsPerPosition, twoByThree.NbScrews);
			// 10 kN along screws at 30°: 20 kN; one screw resists 14500 x 0.9 / 1.3 N.
			Assert.Equal(20000 / (6 * screwsPerPosition * 14500 * 0.9 / 1.3), twoByThree.MaxStressRatio_Rax, 6);
			Assert.Equal(0, twoByThree.MaxStressRatio_Rki);
			// Two screws hold: one crossed pair, or two parallel screws, side by side rather
			// than one above the other.
			Assert.Same(first, jbc.Results.ActiveSolutionProduct);
			Assert.Equal(2, jbc.Results.ActiveSolutionNbScrews.NbScrews);
			Assert.Equal(1, jbc.Results.ActiveSolutionNbScrews.NbScrewsV);
		}
	}
}
