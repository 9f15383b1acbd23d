/*
 * Checks compression perpendicular to grain reinforcement through its control model, as the screen
 * drives it. It covers a new assembly's defaults, how input changes and validation errors clear or
 * block a design, and the unreinforced check and screw options the design lists. It also checks
 * that a chosen solution survives save, load and a repeat design, that configuration C swaps the
 * normal loads for the additional ones, and what the report and notes print. The constructor gives
 * each test a fresh catalogue and project.
 */
using System;
using System.IO;
using System.Linq;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Reports;
using SOLLAVO.Reports.SubReports;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using Xunit;

namespace SOLLAVO.Tests
{
	public class CompressionPerpReinforcementTests
	{
		private readonly Project project;

		/// <summary>
		/// xUnit runs this before each test, so Config's state is reset and every test starts with
		/// a project holding no assemblies.
		/// </summary>
		public CompressionPerpReinforcementTests()
		{
			Catalogue.Init();
			project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
		}

		/// <summary>
		/// A 200 x 120 end bearing of a C24 beam with a design load of 50 kN: without screws
		/// 50 / (2.5 x 120 x 230 x 0.8 / 1.3) = 1.18; WR-T 8x240 screws (14.5 kN) pass from 6 on,
		/// WB 8x200 (9.8 kN) never.
		/// </summary>
		private CompressionPerpReinforcementControlModel NewDesignedModel()
		{
			CompressionPerpReinforcementControlModel model = new CompressionPerpReinforcementControlModel(new CompressionPerpReinforcement(project));
			model.BearingLength = 200;
			model.BearingWidth = 120;
			model.Loads.DesignLoad = 50;
			model.Design();
			// The tests that start from this model rely on the design having run; a validation
			// error here would stop them at this point.
			Assert.True(model.IsDesigned);
			return model;
		}

		[Fact]
		public void ANewAssemblyIsAValidEndBearingNotDesigned()
		{
			CompressionPerpReinforcement cpr = new CompressionPerpReinforcement(project);
			CompressionPerpReinforcementControlModel model = new CompressionPerpReinforcementControlModel(cpr);

			// Constructing the assembly adds it to the project, so project.Assemblies holds
			// exactly it.
			Assert.Same(cpr, Assert.Single(project.Assemblies));
			Assert.True(model.IsConfigA1);
			Assert.False(model.IsDesigned);
			Assert.True(model.IsValid);
			Assert.Equal(120, model.Beam.Width.Value);
			Assert.Equal(0, model.PitchAngle.Value);
			Assert.Equal(1, model.Kc90);
			Assert.Equal(40, model.MinDistA1End.Value);
			Assert.False(model.Loads.ShowPLPosition);
			Assert.True(model.IsNoResults);
		}

		[Fact]
		public void AnInputChangeClearsTheDesignAndABearingWiderThanTheBeamIsNotDesigned()
		{
			CompressionPerpReinforcementControlModel model = NewDesignedModel();

			// Any valid input change clears the design, so the model has to be designed again.
			model.BearingLength = 150;
			Assert.False(model.IsDesigned);

			int raised = 0;
			model.ValidationErrorsOnDesignNotification.Raised += (s, e) => raised++;
			// A 140 bearing on a 120 wide beam is an error on the bearing width. Design then only
			// raises the notification, once, and leaves the model undesigned.
			model.BearingWidth = 140;
			ValidationResult error = Assert.Single(model.ValidationErrors);
			Assert.Equal(CompressionPerpReinforcementControlModel.BearingWidthProperty, error.PropertyName);

			model.Design();
			Assert.Equal(1, raised);
			Assert.False(model.IsDesigned);
		}

		[Fact]
		public void ADesignLoadUnderTheIncludedPlateLoadGivesItsMessage()
		{
			CompressionPerpReinforcementControlModel model = NewDesignedModel();
			model.Loads.AreAddLoadsEnabled = true;
			model.Loads.IsPLIncluded = true;
			// An included plate load of 60 above the 50 design load is refused, and raising the
			// design load to 60 clears the error, so the design load must be at least the plate
			// load.
			model.Loads.AddDesign = 60;

			ValidationResult error = Assert.Single(model.ValidationErrors);
			Assert.Equal(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinDesignLoad", model.Loads.AddDesign), error.Message);
			Assert.False(model.IsDesigned);

			model.Loads.DesignLoad = 60;
			Assert.Empty(model.ValidationErrors);
		}

		[Fact]
		public void TheDesignListsTheUnreinforcedCheckAndTheScrewOptionsAsTheRatiosSay()
		{
			CompressionPerpReinforcementControlModel model = NewDesignedModel();

			CompressionPerpReinforcementControlModel.UnreinforcedResultModel unreinforced = Assert.Single(model.UnreinforcedResults);
			Assert.True(unreinforced.IsNotSuitable);
			// 2.5 x 120 x 230 x 0.8 / 1.3 is about 42461.5 N, so 50 kN gives about 1.18 and the
			// bearing fails unreinforced.
			Assert.Equal(50000 / (2.5 * 120 * 230 * 0.8 / 1.3), unreinforced.StressRatio, 9);
			Assert.False(model.IsNoResults);

			// The fewest passing screws of each product that passes.
			CompressionPerpReinforcementControlModel.ResultModel optimum = Assert.Single(model.ResultsBot);
			Assert.Equal("WRT-8-240", optimum.ScrewID);
			Assert.Equal(6, optimum.NbScrews);
			Assert.True(optimum.IsSuitable);
			// Six screws resist 6 x 14500 x 0.8 / 1.3, about 53538 N, for a ratio near 0.934. Five
			// would give about 1.12.
			Assert.Equal(50000 / (6 * 14500 * 0.8 / 1.3), optimum.StressRatio.Value, 9);
			Assert.Same(optimum.DesignResult, model.SelectedResultBot.DesignResult);
			// The six screws are laid out as 3 parallel by 2 perpendicular, and the eight chosen
			// later as 4 by 2.
			Assert.Equal(3, model.DWScrewsNbParallelScrews);
			Assert.Equal(2, model.DWScrewsNbPerpendicularScrews);

			model.ResultSets[0].ShowFailedResults = true;
			// Showing failed results adds the failing counts, such as WB 8x200 at 8 and WR-T 8x240
			// at 4, while every suitable row keeps a ratio of at most 1.
			Assert.Contains(model.ResultsBot, r => r.ScrewID == "WB-8-200" && r.NbScrews == 8 && r.IsNotSuitable);
			Assert.Contains(model.ResultsBot, r => r.ScrewID == "WRT-8-240" && r.NbScrews == 4 && r.IsNotSuitable);
			Assert.All(model.ResultsBot.Where(r => r.IsSuitable), r => Assert.True(r.StressRatio.Value <= 1));
		}

		[Fact]
		public void ABearingThatHoldsWithoutScrewsNeedsNoReinforcement()
		{
			CompressionPerpReinforcementControlModel model = new CompressionPerpReinforcementControlModel(new CompressionPerpReinforcement(project));
			model.Loads.DesignLoad = 10;

			model.Design();

			Assert.True(Assert.Single(model.UnreinforcedResults).IsSuitable);
			Assert.True(model.IsNoResults);
			CompressionPerpReinforcement cpr = (CompressionPerpReinforcement)project.Assemblies[0];
			// When the unreinforced check passes, the active solution is the unreinforced one with
			// no screw count, and the assembly passes with a report not marked failed.
			Assert.True(cpr.BottomResults.ActiveSolutionIsUnreinforced);
			Assert.Null(cpr.BottomResults.ActiveSolutionNbScrews);
			Assert.Equal(DesignResult.Pass, cpr.DesignResult);
			Assert.False(new CompressionPerpReinforcementReportData(cpr, model).IsFailedDesign);
		}

		[Fact]
		public void TheChosenSolutionIsKeptWithTheProject()
		{
			CompressionPerpReinforcementControlModel model = NewDesignedModel();
			model.ResultSets[0].ShowAllPassingResults = true;
			CompressionPerpReinforcementControlModel.ResultModel eight = model.ResultsBot.Single(r => r.NbScrews == 8);

			// Selecting a result in the result set makes it the bottom side's active solution,
			// which is what save and load carry over.
			model.ResultSets[0].SelectedResult = eight;

			Assert.Equal(8, model.SelectedResultBot.NbScrews);
			Assert.Equal(4, model.DWScrewsNbParallelScrews);
			// A unique temporary name keeps runs apart, and the finally block deletes the file
			// whether or not an assert fails.
			project.FileName = Path.Combine(Path.GetTempPath(), "SOLLAVO.CPR." + Guid.NewGuid() + "." + Project.FileExtension);
			try
			{
				Assert.True(project.Save());
				Project loaded = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { FileName = project.FileName };
				Assert.Equal(Project.LoadResult.OK, loaded.Load());

				CompressionPerpReinforcement cpr = Assert.IsType<CompressionPerpReinforcement>(Assert.Single(loaded.Assemblies));
				Assert.Equal(200, cpr.BearingLength.Value);
				Assert.Equal(8, cpr.BottomResults.ActiveSolutionNbScrews.NbScrews);
				CompressionPerpReinforcementControlModel reopened = new CompressionPerpReinforcementControlModel(cpr);
				// Print designs the reopened assembly again: the choice holds.
				reopened.DesignDetail();
				Assert.Equal(8, reopened.SelectedResultBot.NbScrews);
			}
			finally
			{
				File.Delete(project.FileName);
			}
		}

		[Fact]
		public void ConfigCTakesTheAdditionalLoadsAloneAndGivesTheOtherLoadsBack()
		{
			CompressionPerpReinforcementControlModel model = new CompressionPerpReinforcementControlModel(new CompressionPerpReinforcement(project));
			model.Loads.DesignLoad = 50;

			// Switching to C disables the normal loads, shows an additional load of 15 and a
			// plate-load offset, and zeroes the design load. Switching back to A1 restores the 50.
			model.IsConfigC = true;

			Assert.Equal(CPRConfig.C, model.Config);
			Assert.True(model.AreAddLoadsEnabled);
			Assert.False(model.Loads.AreNormalLoadsEnabled);
			Assert.Equal(0, model.Loads.DesignLoad.Value);
			Assert.Equal(15, model.Loads.AddDesign.Value);
			Assert.True(model.IsPLOffsetVisible);

			model.IsConfigA1 = true;

			Assert.True(model.IsConfigA1);
			Assert.Equal(50, model.Loads.DesignLoad.Value);
			Assert.True(model.Loads.AreNormalLoadsEnabled);
			Assert.False(model.AreAddLoadsEnabled);
		}

		[Fact]
		public void ADetailedDesignPrintsItsLoadCaseAndTheNotesThatApply()
		{
			CompressionPerpReinforcementControlModel model = NewDesignedModel();
			CompressionPerpReinforcement cpr = (CompressionPerpReinforcement)project.Assemblies[0];
			model.Kc90 = 1.1;
			// A plain Design does not make the assembly printable; only DesignDetail does.
			Assert.False(cpr.IsPrintable);

			model.DesignDetail();

			Assert.True(cpr.IsPrintable);
			CompressionPerpReinforcementReportData data = new CompressionPerpReinforcementReportData(cpr, model);
			Assert.False(data.IsFailedDesign);
			CompressionPerpReinforcementReportData.ReportLoadCase row = Assert.Single(data.LoadCases);
			// With no top plate, the load case row has only a bottom case, printed as its axial
			// compression.
			Assert.Null(row.TopLoadCase);
			Assert.Equal(row.BottomLoadCase.AxialCompression.Text, row.BottomText);

			// The notes subreport reads the assembly through the report data when CreateDocument
			// runs. The kc,90 line appears for the user value, and the pitch angle line is absent
			// at the default pitch of 0.
			CompressionPerpReinforcementNotesSubReport notes = new CompressionPerpReinforcementNotesSubReport() { DataSource = new System.Collections.Generic.List<AssemblyReportData> { data } };
			notes.CreateDocument();
			Assert.Contains("- User-specified conservative value for kc,90, kc,90 = 1.1", notes.Document);
			Assert.DoesNotContain(notes.Document.OfType<string>(), l => l.Contains("Pitch Angle"));

			// Print and AssertLoadsSectionAlone come from TensionPerpReinforcementTests, which
			// holds the shared helpers for rendering a report and checking its loads section.
			DevExpress.XtraReports.UI.XtraReport report = TensionPerpReinforcementTests.Print(new CompressionPerpReinforcementReport(), data);

			// The bearing's side alone: its screw, the beam and the bearing (Set 4), no beam overhang
			// and no top plate; the design load alone of the loads.
			Assert.Contains("Screw | " + cpr.BottomResults.ActiveSolutionProduct.Screw.Description, report.Document);
			TensionPerpReinforcementTests.AssertLoadsSectionAlone(report, "Design Load");
			// Report cells read as columns joined by ' | '. Set 1 is the 120 by 240 C24 solid
			// timber beam, and Set 4 the 120 wide, 200 long bearing.
			Assert.Contains("Set 1 | 120 | 240 | N/A | Solid timber | C24", report.Document);
			Assert.Contains("Set 4 | 120 | N/A | 200 | N/A | N/A", report.Document);
			Assert.DoesNotContain(report.Document.OfType<string>(), l => l.StartsWith("Beam Overhang") || l.StartsWith("Point Load"));

			// The notes made again read the assembly anew.
			model.Kc90 = 1.2;
			notes.CreateDocument();
			Assert.Contains("- User-specified conservative value for kc,90, kc,90 = 1.2", notes.Document);
		}
	}
}
