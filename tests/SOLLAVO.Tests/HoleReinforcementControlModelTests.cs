/*
 * Drives the hole reinforcement screen's model the way the UI would, then checks the assembly
 * underneath it. xUnit makes a new instance for each test, so each test gets its own project and
 * an undesigned assembly from the constructor. Designed supplies the hole height the new model
 * lacks, plus a shear, and runs Design. Tests then read the model's result sets, drawing values
 * and report objects. One test saves the project to a temp file and loads it into a second model
 * to see the chosen row kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Reports;
using SOLLAVO.Reports.SubReports;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	/// <summary>
	/// The hole reinforcement screen's jobs through its model, as MainWindow makes it.
	/// </summary>
	public class HoleReinforcementControlModelTests
	{
		/// <summary>
		/// The assembly under test. Tests read its Beam, HoleLoads and Results directly to check
		/// that changes made through the model reached it.
		/// </summary>
		private readonly HoleReinforcement hr;
		/// <summary>
		/// Wraps hr. Every input in the tests goes through this model, as the screen's bindings
		/// would.
		/// </summary>
		private readonly HoleReinforcementControlModel model;

		public HoleReinforcementControlModelTests()
		{
			// Runs before any project or assembly is made in this class.
			Catalogue.Init();
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
			// The file name is set here so the save-and-load test has a path. Every run writes to
			// the same temp file.
			project.FileName = Path.Combine(Path.GetTempPath(), "SOLLAVO.HoleReinforcement." + Project.FileExtension);
			hr = new HoleReinforcement(project);
			model = new HoleReinforcementControlModel(hr);
		}

		/// <summary>
		/// A hole of 100 mm with 100 kN of shear beside it, designed.
		/// </summary>
		private void Designed()
		{
			// Without a height, the model's only error is Hole1Height (see the first test), so
			// Design would refuse to run.
			model.Hole1.Height = new WidthDepth(100);
			model.HoleStresses1.LeftDesignShear = new Strength(100);
			model.Design();
			// Later asserts assume a designed model, so a failed design stops the test here rather
			// than further down.
			Assert.True(model.IsDesigned);
		}

		[Fact]
		public void ANewHoleReinforcementHasOneHoleToDefine()
		{
			// The hole is placed at a third of span + bearing + overhang, its loads beside it.
			Assert.Equal(1, model.NbHoles);
			Assert.Equal(1700, hr.Beam.Holes[0].Position.Value);
			Assert.Single(hr.HoleLoads);
			// A fresh model is invalid only for the missing hole height. Setting that height alone
			// makes IsValid true.
			Assert.Equal("Hole1Height", Assert.Single(model.ValidationErrors).PropertyName);
			model.Hole1.Height = new WidthDepth(100);
			Assert.True(model.IsValid);

			// A second hole goes a third of the way along what is left, with its own loads.
			model.Is2Hole = true;
			// Is2Hole grows both lists together, so each hole and its loads share an index.
			Assert.Equal(2, hr.Beam.Holes.Count);
			Assert.Equal(2, hr.HoleLoads.Count);
			// (5100 - 1700) / 3 = 1133.333..., compared to 6 decimal places.
			Assert.Equal((5100 - 1700) / 3.0, hr.Beam.Holes[1].Position.Value, 6);
		}

		[Fact]
		public void AnInputChangeClearsTheDesignAndAMistakeStopsIt()
		{
			Designed();
			// Even a bearing length change drops the design.
			model.BearingLength = new WidthDepth(120);
			Assert.False(model.IsDesigned);

			int refused = 0;
			// The notification is raised in place of a design when errors remain. Counting it
			// shows Design was refused and not silently skipped.
			model.ValidationErrorsOnDesignNotification.Raised += (s, e) => refused++;
			// A 20 mm width yields exactly one error, on BeamWidth.
			model.Beam.Width = new WidthDepth(20);
			Assert.Equal("BeamWidth", Assert.Single(model.ValidationErrors).PropertyName);
			model.Design();
			Assert.Equal(1, refused);
			// The assembly's own status is checked too, not only the model's flag.
			Assert.Equal(DesignStatus.Not_Designed, hr.IsDesigned);
		}

		[Fact]
		public void TheDesignListsEachZonesOptionsAsTheRatiosSay()
		{
			Designed();

			// The fewest screws that pass, per screw: WB 8x200 needs 3.
			HoleReinforcementControlModel.ResultSetModel zoneA = model.Hole1_ZoneA_ReinforcedDesignResults;
			// With no filter on, there are five rows, each at the fewest screws that pass.
			Assert.Equal(5, zoneA.Results.Count);
			Assert.Equal(3, zoneA.Results.Single(r => r.ScrewID == "WB-8-200").NbScrews);
			Assert.True(zoneA.Results.All(r => r.IsSuitable && r.StressRatio.Value <= 1));
			// Design preselects a row, and this pins which one.
			Assert.Equal("WRT-13-400", zoneA.SelectedResult.ScrewID);
			Assert.True(model.Hole1_ZoneA_IsSelectedReinforcedDesignResultValid);

			// The failing layouts are listed on demand.
			model.Hole1_ZoneA_ShowFailedResults = true;
			// With failures shown, WB 8x200 adds rows of 1 and 2 screws, the counts below its
			// passing 3.
			Assert.Equal(new[] { 1, 2 }, model.Hole1_ZoneA_ReinforcedDesignResults.Results.Where(r => r.ScrewID == "WB-8-200" && r.IsNotSuitable).Select(r => r.NbScrews));
			Assert.True(model.Hole1_ZoneA_ReinforcedDesignResults.Results.Where(r => r.IsNotSuitable).All(r => r.StressRatio.Value > 1));
		}

		[Fact]
		public void AChosenRowIsTheActiveSolutionAndSurvivesSaveAndLoad()
		{
			Designed();
			// Four WB 8x200 screws are more than that product's fewest passing count of 3, so the
			// row appears only with all passing results shown.
			model.Hole1_ZoneB_ShowAllPassingResults = true;
			HoleReinforcementControlModel.ResultSetModel zoneB = model.Hole1_ZoneB_ReinforcedDesignResults;
			zoneB.SelectedResult = zoneB.Results.Single(r => r.ScrewID == "WB-8-200" && r.NbScrews == 4);
			// Selecting the row writes both product and layout into the result set for hole 1,
			// zone B.
			AssemblyScrewDesignResultSet set = hr.Results.HoleResults[0].ZoneB.ResultSet;
			Assert.Equal("WB-8-200", set.ActiveSolutionProduct.ProductID);
			Assert.Equal(4, set.ActiveSolutionNbScrews.NbScrews);

			hr.Project.Save();
			// A new Project holding only the file name, followed by Load, stands for reopening the
			// file.
			Project loaded = new Project() { FileName = hr.Project.FileName };
			Assert.Equal(Project.LoadResult.OK, loaded.Load());
			HoleReinforcement loadedHr = (HoleReinforcement)loaded.Assemblies.Single();
			HoleReinforcementControlModel loadedModel = new HoleReinforcementControlModel(loadedHr);
			// The assertions after this Design show the saved choice and its filter survive a
			// fresh design.
			loadedModel.Design();

			// The filter that lists the choice is on again.
			Assert.True(loadedModel.Hole1_ZoneB_ShowAllPassingResults);
			Assert.Equal("WB-8-200", loadedModel.Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.ScrewID);
			Assert.Equal(4, loadedModel.Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.NbScrews);
		}

		[Fact]
		public void TheDrawingReadsNoSpacingAsZero()
		{
			// The engine gives no spacing: the drawing's zone screws are placed at 0.
			Designed();
			// All six values for zones A and B of hole 1 read 0.
			Assert.Equal(new[] { 0d, 0d, 0d, 0d, 0d, 0d }, new[] { model.DWHole1ZoneAScrews_A1CG, model.DWHole1ZoneAScrews_A2CG, model.DWHole1ZoneAScrews_A2,
				model.DWHole1ZoneBScrews_A1CG, model.DWHole1ZoneBScrews_A2CG, model.DWHole1ZoneBScrews_A2 });
		}

		[Fact]
		public void DesignDetailMakesItPrintable()
		{
			Designed();
			model.DesignDetail();

			Assert.True(hr.IsPrintable);
			AssemblyDesignResult active = hr.Results.HoleResults[0].ZoneA.ResultSet.ActiveSolutionNbScrews;
			// The active layout of zone A has exactly one load case.
			LoadCase loadCase = Assert.Single(active.ResultDetails.LoadCases);
			Assert.Equal(hr.Results.HoleResults[0].ZoneA.Max_F_t90_d, loadCase.Withdrawal.Max);
			// Max / Control of the withdrawal equals the active layout's stress ratio, to 6
			// places.
			Assert.Equal(active.MaxStressRatio, loadCase.Withdrawal.Max / loadCase.Withdrawal.Control, 6);

			// The report data merges the zones' load cases; the summary prints each hole's zones.
			HoleReinforcementReportData data = new HoleReinforcementReportData(hr, model);
			// Hole 1 has one load case, so the merge gives a single row whose zone A entry is the
			// same LoadCase object.
			HoleReinforcementReportData.ReportHoleLoadCase row = Assert.Single(data.LoadCases);
			Assert.Same(loadCase, row.ZoneALoadCase);
			Assert.NotNull(row.ZoneBLoadCase);
			Assert.False(data.NoReinforcementRequired);
			HoleReinforcementSummarySubReport summary = new HoleReinforcementSummarySubReport() { DataSource = new List<AssemblyReportData> { data } };
			summary.Parameters["ShowMemberDesign"].Value = false;
			summary.CreateDocument();
			// The summary line pairs zone A's withdrawal maximum with the active ratio, both to
			// two decimals.
			Assert.Contains(string.Format("Main body overlap | {0:0.00} | 1 x WR-T 13x400 | {1:0.00}", loadCase.Withdrawal.Max, active.MaxStressRatio), summary.Document.OfType<string>());
		}
	}
}
