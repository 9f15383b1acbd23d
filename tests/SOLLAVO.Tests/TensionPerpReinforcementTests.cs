using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Reports;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	public class TensionPerpReinforcementTests
	{
		private TensionPerpReinforcement tpr;

		public TensionPerpReinforcementTests()
		{
			Catalogue.Init();
		}

		/// <summary>
		/// As MainWindow creates it: the assembly in a new project, then its model. The design
		/// load is 20 kN, short-term.
		/// </summary>
		private TensionPerpReinforcementControlModel NewModel()
		{
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
			tpr = new TensionPerpReinforcement(project);
			tpr.Loads.Design = new PointLoad(20);
			tpr.Loads.DesignDOL = DesignDOL.ShortTerm;
			return new TensionPerpReinforcementControlModel(tpr);
		}

		[Fact]
		public void ANewReinforcementIsValidAndNotDesigned()
		{
			TensionPerpReinforcementControlModel model = NewModel();

			Assert.True(model.IsConfigA);
			Assert.True(model.IsValid);
			Assert.False(model.IsDesigned);
			Assert.Empty(model.Results);
			// Before a design the drawn screw is the longest one: none is longer than the 400 mm
			// beam that a flush screw spans.
			Assert.Equal("WRT-13-400", model.Screw.ID);
		}

		[Fact]
		public void ConfigurationCTurnsTheJoistAndItsSideMemberRatioRulesTheLoads()
		{
			TensionPerpReinforcementControlModel model = NewModel();

			model.IsConfigC = true;

			Assert.Equal(240, model.Joist.Width.Value);
			Assert.Equal(80, model.Joist.Height.Value);
			// α = (overlap - top end distance) / h under 0.2: the side member is unlined.
			// The validation, which the error panel reads, sets the loads: information only.
			model.SideMemberOverlap = new WidthDepth(100);
			Assert.True(model.IsValid);
			Assert.False(model.Loads.IsCharacteristicLoadsInputEnabled);
			Assert.Equal(new[] { DesignDOL.ShortTerm, DesignDOL.Instantaneous }, model.Loads.DesignDOLs);

			model.IsConfigA = true;

			Assert.Equal(80, model.Joist.Width.Value);
			Assert.Equal(240, model.Joist.Height.Value);
		}

		[Fact]
		public void AChangeClearsTheDesignAndAMistakeStopsIt()
		{
			TensionPerpReinforcementControlModel model = NewModel();
			model.Design();
			Assert.True(model.IsDesigned);
			int notified = 0;
			model.ValidationErrorsOnDesignNotification.Raised += (s, e) => notified++;

			model.XScrewEndDistanceBottom = new WidthDepth(120);
			Assert.False(model.IsDesigned);
			model.Beam.Width = new WidthDepth(20);
			model.Design();

			Assert.Contains(model.ValidationErrors, r => r.PropertyName == "BeamWidth");
			Assert.Equal(1, notified);
			Assert.False(model.IsDesigned);
			Assert.Equal(DesignStatus.Not_Designed, tpr.IsDesigned);
		}

		[Fact]
		public void DesignListsTheFewestPassingScrewsOfEachProductAndTheFailuresOnDemand()
		{
			TensionPerpReinforcementControlModel model = NewModel();

			model.Design();

			Assert.True(model.IsDesigned);
			// 20 kN against 14.5 kN x 0.9 / 1.3 a screw: 2 of the first screw, 1 of the 13 mm one.
			Assert.Equal(Screw.AllAvailalable.Count(), model.Results.Count);
			Assert.All(model.Results, r => Assert.True(r.IsSuitable));
			Assert.Equal(2, model.Results[0].NbScrews);
			Assert.Equal(1, model.Results.Single(r => r.ScrewID == "WRT-13-400").NbScrews);
			Assert.Same(model.Results[0], model.SelectedResult);
			Assert.True(model.Results[0].IsOptimum);

			model.ShowFailedResults = true;
			model.BothSides = true;
			model.Design();

			// Both sides: one screw a side passes, and the count shown is both sides'.
			Assert.Equal(2, model.SelectedResult.NbScrews);
			Assert.Equal(1, model.NbParallelScrewRows);
			Assert.Contains(model.Results, r => r.IsNotSuitable && r.StressRatio.Value > 1);
		}

		[Fact]
		public void TheChosenSolutionSurvivesSaveAndLoad()
		{
			TensionPerpReinforcementControlModel model = NewModel();
			// The main window listens to the results of a new assembly; it hears the choice made
			// in the results of the design.
			int changes = 0;
			tpr.Results.ActiveSolutionChanged += (s, e) => changes++;
			tpr.Loads.CustomDOLs = true;
			tpr.Loads.SnowDOL = DesignDOL.FindByID(3);
			model.Design();
			model.ShowAllPassingResults = true;
			TensionPerpReinforcementControlModel.TPRResultModel chosen = model.Results.First(r => r.ScrewID == "WRT-8-330" && r.NbScrews == 3);
			changes = 0;

			model.SelectedResult = chosen;

			Assert.Same(chosen.NRDesignResult, tpr.Results.ActiveSolutionNbScrews);
			Assert.True(changes > 0);
			Project project = tpr.Project;
			project.FileName = Path.Combine(Path.GetTempPath(), "tpr." + Project.FileExtension);
			Assert.True(project.Save());
			Project loaded = new Project() { FileName = project.FileName };
			Assert.Equal(Project.LoadResult.OK, loaded.Load());

			TensionPerpReinforcementControlModel reopened = new TensionPerpReinforcementControlModel((TensionPerpReinforcement)loaded.Assemblies.Single());
			// Print designs the reopened assembly again: the choice holds.
			reopened.DesignDetail();

			Assert.True(reopened.ShowAllPassingResults);
			Assert.Equal("WRT-8-330", reopened.SelectedResult.ScrewID);
			Assert.Equal(3, reopened.SelectedResult.NbScrews);
			Assert.Equal(20, reopened.Loads.DesignLoad.Value);
			// Custom load durations are not set back to the standard ones.
			Assert.Same(DesignDOL.FindByID(3), loaded.Assemblies.Single().Loads.SnowDOL);
		}

		[Fact]
		public void DesignDetailMakesItPrintableWithItsReportData()
		{
			TensionPerpReinforcementControlModel model = NewModel();
			model.IsConfigB = true;
			model.HangerTopHoleDistanceToBottom = new WidthDepth(60);
			model.BothSides = true;
			tpr.Loads.LoadsInputMode = LoadsInputMode.PermVar;
			tpr.Loads.Permanent = 5;
			tpr.Loads.Variable = 5;

			model.DesignDetail();

			Assert.True(model.IsDesigned);
			Assert.True(tpr.IsPrintable);
			TensionPerpReinforcementReportData data = new TensionPerpReinforcementReportData(tpr, model);
			// One screw a side, both sides; α = 60 / 400 is under 0.2.
			Assert.Equal("2", data.NbScrews);
			Assert.True(data.IsConfigB);
			Assert.Equal("The side member is too high and/or not overlapping the beam enough.", data.SMRAlphaNote);

			XtraReport report = Print(new TensionPerpReinforcementReport(), data);

			// The solution, the member sizes under their units and configuration B's geometry alone.
			Assert.Contains("Screw model | WR-T 8x240", report.Document);
			Assert.Contains("Number of screws | 2", report.Document);
			Assert.Contains("[mm] | [mm]", report.Document);
			Assert.Contains("Beam | 100mm | 400mm | Solid timber | C24", report.Document);
			Assert.Contains("Side member on both sides | True", report.Document);
			Assert.Contains("Top Hole Distance To Bottom | 60mm", report.Document);
			Assert.DoesNotContain(report.Document.OfType<string>(), l => l.StartsWith("Cross Spacing") || l.StartsWith("Overlap"));
			// The service class of the loads and the one the design used; the loads as entered, alone
			// of the loads sections.
			Assert.Contains("Service Class | Service class 1", report.Document);
			Assert.EndsWith("Service class 1", data.ServiceClass);
			Assert.Contains("Service class | " + data.ServiceClass, report.Document);
			Assert.Contains("Permanent Load | 5 | 1.35", report.Document);
			AssertLoadsSectionAlone(report, "Permanent and Variable Loads");
		}

		/// <summary>
		/// Prints a kind's report as the main window does, with its print mode, what needs WPF
		/// left out.
		/// </summary>
		internal static XtraReport Print(XtraReport report, AssemblyReportData data)
		{
			report.DataSource = new List<AssemblyReportData> { data };
			report.Parameters["pPrintMode"].Value = false;
			LeaveOutWpf(report);
			report.CreateDocument();
			return report;
		}

		/// <summary>
		/// Of the loads summary's sections, the report prints that of the loads input mode alone.
		/// </summary>
		internal static void AssertLoadsSectionAlone(XtraReport report, string section)
		{
			foreach (string title in new[] { "Design Load", "Permanent and Variable Loads", "Characteristic Loads", "Design Loads at Holes" })
				Assert.Equal(title == section, report.Document.Contains(title));
		}

		/// <summary>
		/// Leaves out of a report what needs WPF, which is not on Mono: the footer, with the
		/// program's version, and the drawings.
		/// </summary>
		internal static void LeaveOutWpf(XtraReport report)
		{
			foreach (XRSubreport footer in report.Bands.SelectMany(AllControls).OfType<XRSubreport>().Where(s => s.ReportSource is Reports.SubReports.FooterSubReport))
				footer.Visible = false;
			foreach (XRPictureBox picture in report.Bands.SelectMany(AllControls).OfType<XRPictureBox>())
				picture.DataBindings.Clear();
		}

		private static IEnumerable<XRControl> AllControls(XRControl control)
		{
			return control.Controls.SelectMany(AllControls).Concat(new[] { control });
		}
	}
}
