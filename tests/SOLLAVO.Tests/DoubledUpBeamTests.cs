/*
 * Checks the doubled-up beam through its control model. It covers a new beam's layout and
 * defaults, the loads input mode it starts in, how valid and invalid changes affect the design,
 * and the member sizes each layout keeps. It also checks that custom limits fall back to defaults,
 * which screw options a design lists, that the chosen solution survives save, load and a repeat
 * design, and what the report data, printed report and detailed calculation show. The constructor
 * gives each test a fresh catalogue and project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Reports;
using SOLLAVO.Reports.SubReports.Equations;
using TellaRa.Common.Localization.Windows;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	public class DoubledUpBeamTests
	{
		private readonly Project project;

		public DoubledUpBeamTests()
		{
			Catalogue.Init();
			project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
		}

		/// <summary>
		/// As MainWindow makes it: the assembly, then its model. A design load of 100 kN.
		/// </summary>
		private DoubledUpBeamControlModel NewModel(out DoubledUpBeam dub)
		{
			dub = new DoubledUpBeam(project);
			dub.Loads.LoadsInputMode = LoadsInputMode.Design;
			dub.Loads.Design = new PointLoad(100);
			// Loads are set on the assembly before its model is made, so the model starts in
			// design-load mode at 100 kN. Without this, the screen's default mode applies, as the
			// next test shows.
			return new DoubledUpBeamControlModel(dub);
		}

		[Fact]
		public void ANewBeamIsLayoutA1WithDefaultLimitsAndValid()
		{
			DoubledUpBeam dub;
			DoubledUpBeamControlModel model = NewModel(out dub);

			Assert.Same(dub, Assert.Single(project.Assemblies));
			Assert.True(model.IsConfigA1);
			Assert.True(model.IsScrewAngle45);
			Assert.True(model.IsFlushScrewPosition);
			Assert.Equal(240, model.Member1.Height.Value);
			Assert.False(model.CustomDeflectionLimits);
			Assert.Equal(200, model.LongTermDeflectionRatio);
			Assert.Equal(8, model.FundFrequencyLimit.Value);
			Assert.True(model.IsValid);
			Assert.False(model.IsDesigned);
			Assert.Null(model.SelectedResult);
		}

		[Fact]
		public void ANewBeamStartsInALoadsInputModeItsScreenOffers()
		{
			DoubledUpBeamControlModel model = new DoubledUpBeamControlModel(new DoubledUpBeam(project));

			// Made without setting loads, the beam starts in permanent/variable mode, and the
			// design mode is not offered.
			Assert.False(model.Loads.ShowDesignLoadsInputMode);
			Assert.True(model.Loads.IsPermVarLoadsInputMode);
		}

		[Fact]
		public void AValidChangeClearsTheDesignAndANarrowMemberIsNotDesigned()
		{
			DoubledUpBeam dub;
			DoubledUpBeamControlModel model = NewModel(out dub);
			model.Design();
			Assert.True(model.IsDesigned);

			// A valid change such as member 2's height clears the design.
			model.Member2.Height = new WidthDepth(260);
			Assert.False(model.IsDesigned);

			int refused = 0;
			model.ValidationErrorsOnDesignNotification.Raised += (s, e) => refused++;
			// A 20 mm width fails validation under Member1Width. Design then raises the refusal
			// notification once, and the assembly stays Not_Designed.
			model.Member1.Width = new WidthDepth(20);
			Assert.False(model.IsValid);
			Assert.Contains(model.ValidationResults, r => r.PropertyName == "Member1Width");
			model.Design();
			Assert.Equal(1, refused);
			Assert.Equal(DesignStatus.Not_Designed, dub.IsDesigned);
		}

		[Fact]
		public void EachLayoutKeepsItsOwnMemberSizes()
		{
			DoubledUpBeam dub;
			DoubledUpBeamControlModel model = NewModel(out dub);

			model.IsConfigA2 = true;
			// A2 makes member 2 a flat deck of 500 by 45.
			Assert.Equal(MemberDeck.DeckOrPlate, dub.Member2Deck);
			Assert.Equal(MemberOrientation.Flat, dub.Mbr2Orientation);
			Assert.Equal(500, dub.Member2.Width.Value);
			Assert.Equal(45, dub.Member2.Height.Value);

			model.IsConfigB1 = true;
			// B1 adds a non-structural member 3 of height 20, with member 2 at 90 wide.
			Assert.True(dub.NonStructMbr3);
			Assert.Equal(90, dub.Member2.Width.Value);
			Assert.Equal(20, dub.Member3.Height.Value);
			Assert.True(model.IsValid);

			model.IsConfigB2 = true;
			// Member 3 takes the existing beam's sizes, member 1 those it keeps for B2.
			Assert.Equal(240, dub.Member3.Height.Value);
			Assert.Equal(DUBConfig.B, dub.Config);
			Assert.False(dub.NonStructMbr3);

			model.IsConfigA1 = true;
			// Returning to A1 brings back member 1 at 240 high and member 2 at 90 wide, and the
			// layout is still valid.
			Assert.Equal(240, dub.Member1.Height.Value);
			Assert.Equal(90, dub.Member2.Width.Value);
			Assert.True(model.IsValid);
		}

		[Fact]
		public void CustomLimitsSwitchedOffGoBackToTheDefaults()
		{
			DoubledUpBeam dub;
			DoubledUpBeamControlModel model = NewModel(out dub);
			model.CustomDeflectionLimits = true;
			model.LiveLoadDeflectionRatio = 500;
			model.CustomVibrationOptions = true;
			model.DampingRatio = 0.02;

			// Switching the custom options off resets the ratios to the defaults, 300 for live
			// load and 0.01 damping, and drops the 500 and 0.02 entered.
			model.CustomDeflectionLimits = false;
			model.CustomVibrationOptions = false;

			Assert.Equal(300, dub.LiveLoadDeflectionRatio);
			Assert.Equal(0.01, dub.DampingRatio);
		}

		[Fact]
		public void DesignListsTheFewestScrewsOfEachRowCountAndAllOnRequest()
		{
			DoubledUpBeam dub;
			DoubledUpBeamControlModel model = NewModel(out dub);
			int shown = 0;
			// Counts how often the result list is rebuilt; one design must raise it exactly once.
			model.ResultsChangedNotification.Raised += (s, e) => shown++;

			dub.Loads.Design = new PointLoad(400);

			model.Design();

			Assert.Equal(1, shown);
			// WR-T 13x400: one row fails even with 12 screws along the beam, two rows pass with
			// 10, three with 7. The failing row is listed only with the failed results.
			Assert.Equal(new[] { 20, 21 }, model.Results.Select(r => r.NbScrews));
			Assert.Equal(new[] { true, true }, model.Results.Select(r => r.IsSuitable));
			// 20 x 36000 x 0.8 / 1.3 is about 443077 N, so 400 kN gives about 0.903, and the
			// fewer-screw option, 20, is selected.
			Assert.Equal(400000 / (20 * 36000 * 0.8 / 1.3), model.Results[0].StressRatio.Value, 9);
			Assert.Equal(20, model.SelectedResult.NbScrews);
			Assert.Equal(DesignResult.Pass, model.DesignResult);

			model.ShowAllPassingResults = true;
			// Showing all passing counts grows the list to 9 rows. Adding the failed ones shows
			// the single failing row, at 12 screws.
			Assert.Equal(3 + 6, model.Results.Count);
			model.ShowFailedResults = true;
			Assert.Equal(12, model.Results.Single(r => !r.IsSuitable).NbScrews);
		}

		[Fact]
		public void TheChosenSolutionSurvivesSaveAndLoad()
		{
			DoubledUpBeam dub;
			DoubledUpBeamControlModel model = NewModel(out dub);
			model.Design();
			DoubledUpBeamControlModel.DUBResultModel twoRows = model.Results.Single(r => r.NbScrewsPerpendicular == 2);

			// Picking the two-row option makes its design result the assembly's active solution.
			model.SelectedResult = twoRows;

			Assert.Same(twoRows.NRDesignResult, dub.Results.ActiveSolutionNbScrews);
			Assert.Equal(2, model.NbPerpendicularScrewRows);
			project.FileName = Path.Combine(Path.GetTempPath(), "SOLLAVO.Tests." + Guid.NewGuid().ToString("N") + "." + Project.FileExtension);
			try
			{
				Assert.True(project.Save());
				// The loaded project uses the parameterless constructor, so the selection below
				// comes from what was saved with the assembly.
				Project loaded = new Project() { FileName = project.FileName };
				Assert.Equal(Project.LoadResult.OK, loaded.Load());
				DoubledUpBeamControlModel again = new DoubledUpBeamControlModel((DoubledUpBeam)loaded.Assemblies.Single());
				// Print designs the reopened assembly again: the choice holds.
				again.DesignDetail();
				Assert.Equal(2, again.SelectedResult.NbScrewsPerpendicular);
				Assert.Equal(3, again.SelectedResult.NbScrewsParallel);
			}
			finally
			{
				File.Delete(project.FileName);
			}

			// A stored solution that only warns, with no suitable result beside it, opens too.
			foreach (var result in dub.Results.ActiveSolutionProduct.DesignResults)
				result.IsSuitable = false;
			dub.Results.ActiveSolutionNbScrews.IsWarning = true;
			// Even with no suitable result and the stored count only a warning, a new model
			// selects that stored result.
			Assert.Same(twoRows.NRDesignResult, new DoubledUpBeamControlModel(dub).SelectedResult.NRDesignResult);
		}

		[Fact]
		public void APrintableBeamGivesItsReportDataAndDetailedCalculation()
		{
			DoubledUpBeam dub;
			DoubledUpBeamControlModel model = NewModel(out dub);

			model.DesignDetail();

			Assert.True(dub.IsDetailed);
			Assert.True(dub.IsPrintable);
			// The report data is internal to the program: made as MainWindow makes it.
			Type dataType = typeof(AssemblyReportData).Assembly.GetType("SOLLAVO.Reports.DoubledUpBeamReportData");
			// The public constructor taking the assembly and the model is reached by reflection,
			// since the type is not visible to the tests.
			AssemblyReportData data = (AssemblyReportData)Activator.CreateInstance(dataType, BindingFlags.Instance | BindingFlags.Public, null, new object[] { dub, model }, null);
			// One row of five screws, as perpendicular + parallel.
			Assert.Equal("1+5", dataType.GetProperty("NbScrews").GetValue(data, null));
			Assert.Equal(string.Empty, data.ScrewMember3Name);
			// The values the report's cells bind, by their paths, then as the report prints them: the
			// members' grade, a1 min and the design load alone of the loads.
			Func<string, object> bound = path => path.Split('.').Aggregate((object)data, (o, name) => o.GetType().GetProperties().First(p => p.Name == name).GetValue(o, null));
			Assert.Equal(dub.Results.ActiveSolutionProduct.Screw.Name, bound("Produkt.Screw.Name"));
			Assert.Equal("1+5", bound("Assembly.Config.NumberOfScrews"));
			Assert.Equal("A1", bound("Assembly.Config").ToString());
			Assert.Same(dub.BeamSpan, bound("Assembly.Span"));
			Assert.Equal(WidthDepthUnit.Millimeters, bound("Assembly.Member2.Unit"));
			DevExpress.XtraReports.UI.XtraReport report = TensionPerpReinforcementTests.Print(new DoubledUpBeamReport(), data);
			Assert.Contains("Member 1 | 90mm | 50mm | C24 | C24", report.Document);
			Assert.Contains("a1 min. | 0", report.Document);
			TensionPerpReinforcementTests.AssertLoadsSectionAlone(report, "Design Load");
			// The detailed calculation: the screw's characteristic capacities, then the engine's check
			// of the layout (n, F_Rk, kmod, γM, F_Rd, F_Ed, η).
			DetailedCalculationsSubReport detailed = new DetailedCalculationsSubReport() { DataSource = new List<AssemblyReportData> { data } };

			detailed.CreateDocument();

			string text = string.Join("\n", detailed.Document.OfType<string>());
			Assert.Contains(Format.Amount(36000), text);
			Assert.Contains(Format.Amount(53000), text);
			// Five screws resist 5 x 36000 x 0.8 / 1.3, about 110769 N, so 100 kN gives a ratio
			// near 0.903.
			Assert.Contains(EquationJob.FormatValue(5 * 36000 * 0.8 / 1.3), text);
			Assert.Contains(EquationJob.FormatValue(100000 / (5 * 36000 * 0.8 / 1.3)), text);
		}
	}
}
