/*
 * Drives the design lifecycle of an Assembly through TestKind. NewKind re-initialises the
 * catalogue and builds a country-6 project with a withdrawal action in N. The tests cover a design
 * that passes, an invalid input that is never designed, and changes after a design that clear its
 * status, the detail and the print flags.
 */
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class DesignTests
	{
		private static TestKind NewKind(double action)
		{
			Catalogue.Init(Catalogue.ShippedFile);
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			return new TestKind(project) { Action = action };
		}

		[Fact]
		public void DesignRunsTheAssemblyThroughTheEngine()
		{
			TestKind kind = NewKind(1000);

			kind.Design();

			Assert.Equal(DesignStatus.Designed, kind.IsDesigned);
			Assert.Equal(DesignResult.Pass, kind.DesignResult);
			// resistance = 1 x 14500 x 0.9 / 1.3 for the first available screw.
			Assert.Equal(1000 / (14500 * 0.9 / 1.3), kind.Ratio, 9);
			// The main window's Print menu follows IsPrintable; the print details the design.
			Assert.True(kind.IsPrintable);
			// Design alone does not detail, which is why the next test calls DesignDetail before
			// checking IsPrintable.
			Assert.False(kind.IsDetailed);
		}

		[Fact]
		public void AnInvalidInputIsNotDesigned()
		{
			TestKind kind = NewKind(1000);
			// With IsValid false, Design leaves the status at Not_Designed and the result at
			// Unknown.
			kind.IsValid = false;

			kind.Design();

			Assert.Equal(DesignStatus.Not_Designed, kind.IsDesigned);
			Assert.Equal(DesignResult.Unknown, kind.DesignResult);
		}

		[Fact]
		public void AChangeAfterADesignClearsIt()
		{
			TestKind kind = NewKind(1000);
			kind.Design();
			kind.DesignDetail();
			Assert.True(kind.IsPrintable);
			// Cleared so that the later assertion shows it was the width change that marked the
			// project modified.
			kind.Project.Modified = false;
			int raised = 0;
			kind.IsDesignedChanged += (s, e) => raised++;

			kind.Beam.Width = new WidthDepth(100);

			Assert.Equal(DesignStatus.Not_Designed, kind.IsDesigned);
			Assert.False(kind.IsDetailed);
			Assert.False(kind.IsPrintable);
			// One change gives exactly one IsDesignedChanged event.
			Assert.Equal(1, raised);
			Assert.True(kind.Project.Modified);

			// A design input of the project clears it too.
			kind.Design();
			kind.Project.CustomSFSGammaMTax = 1.5;
			Assert.Equal(DesignStatus.Not_Designed, kind.IsDesigned);
		}
	}
}
