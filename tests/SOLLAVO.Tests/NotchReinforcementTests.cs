/*
 * Runs a notch reinforcement through its control model as the main window would, starting from a
 * new project with a 50 kN short-term design reaction. NewModel rebuilds the project, assembly and
 * model on each call and stores the assembly in nr. Tests can therefore check the same assembly
 * the new model wraps. The cases cover the square and sloped configurations, a change clearing the
 * design, and the design's rows and filters. They also cover keeping a chosen row through save and
 * load to a temp file, and the printed report with its approval notes.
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
	public class NotchReinforcementTests
	{
		/// <summary>
		/// Set by NewModel and null until it is called.
		/// </summary>
		private NotchReinforcement nr;

		public NotchReinforcementTests()
		{
			Catalogue.Init();
		}

		/// <summary>
		/// As MainWindow creates it: the assembly in a new project, then its model. The design
		/// reaction is 50 kN, short-term.
		/// </summary>
		private NotchReinforcementControlModel NewModel()
		{
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
			nr = new NotchReinforcement(project);
			nr.Loads.Design = new PointLoad(50);
			nr.Loads.DesignDOL = DesignDOL.ShortTerm;
			return new NotchReinforcementControlModel(nr);
		}

		[Fact]
		public void ANewNotchIsSquareValidAndNotDesigned()
		{
			NotchReinforcementControlModel model = NewModel();

			// Making the assembly registers it in its project as the sole assembly.
			Assert.Same(nr, nr.Project.Assemblies.Single());
			Assert.True(model.IsConfigA);
			// A new notch has HEff 300 and sits 100 from the bearing face.
			Assert.Equal(300, model.HEff.Value);
			Assert.Equal(100, model.NotchDistBearingFace.Value);
			Assert.True(model.IsValid);
			Assert.False(model.IsDesigned);
			Assert.Empty(model.Results);
		}

		[Fact]
		public void ASlopedNotchTakesItsAngleOrItsInclinedLength()
		{
			NotchReinforcementControlModel model = NewModel();
			model.IsConfigB = true;
			model.NotchAngle = new Angle(45);

			// These values agree with length = depth / tan angle for the 100 mm default depth: 100
			// / tan 45° = 100.
			Assert.Equal(100, model.InclinedNotchLength.Value, 6);

			model.InclinedNotchLength = new WidthDepth(100 * Math.Sqrt(3));

			// Entering the length switches input to length mode and derives the angle: atan(100 /
			// 173.2) = 30°.
			Assert.False(model.IsNotchAngleInputMode);
			Assert.Equal(30, model.NotchAngle.Value, 6);
			// The derived 30° draws a validation result on NotchAngle.
			Assert.Contains(model.ValidationResults, r => r.PropertyName == "NotchAngle");

			// Back to the square notch, then B restores the inclined length.
			model.IsConfigA = true;
			// Configuration A reports an inclined length of 0, yet the value entered in B is kept
			// and comes back when B is chosen again.
			Assert.Equal(0, model.InclinedNotchLength.Value);
			model.IsConfigB = true;
			Assert.Equal(100 * Math.Sqrt(3), model.InclinedNotchLength.Value, 6);
		}

		[Fact]
		public void AChangeClearsTheDesignAndAMistakeStopsIt()
		{
			NotchReinforcementControlModel model = NewModel();
			model.Design();
			Assert.True(model.IsDesigned);
			int notified = 0;
			model.ValidationErrorsOnDesignNotification.Raised += (s, e) => notified++;

			List<string> raised = new List<string>();
			model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
			// Raising the beam clears the design and raises PropertyChanged for HEff.
			model.Beam.Height = new WidthDepth(500);
			Assert.False(model.IsDesigned);
			// The notch's height rules follow the beam's.
			Assert.Contains("HEff", raised);
			Assert.Equal(250, model.CustomLengthScrewsMinLength.Value);
			// A 400 mm notch in the 500 mm beam fails validation, so Design raises the
			// notification instead of designing.
			model.NotchDepth = new WidthDepth(400);
			model.Design();

			Assert.Contains(model.ValidationErrors, r => r.PropertyName == "NotchDepth");
			Assert.Equal(1, notified);
			Assert.Equal(DesignStatus.Not_Designed, nr.IsDesigned);
		}

		[Fact]
		public void DesignListsTheFewestPassingScrewsOfEachProductAndTheFailuresOnDemand()
		{
			NotchReinforcementControlModel model = NewModel();

			model.Design();

			Assert.True(model.IsDesigned);
			// F_t,90,d = 1.3 x 50 kN x 0.15625 against 14.5 kN x 0.9 / 1.3 a screw: 2 of the first
			// screw, 1 of the 330 mm one.
			Assert.Equal(Screw.AllAvailalable.Count(), model.Results.Count);
			Assert.All(model.Results, r => Assert.True(r.IsSuitable));
			// 1.3 x 50 x 0.15625 = 10.16 kN against 14.5 x 0.9 / 1.3 = 10.04 kN per screw. One
			// screw falls just short, so two are needed.
			Assert.Equal(2, model.Results[0].NbScrews);
			Assert.Equal(1, model.Results.Single(r => r.ScrewID == "WRT-8-330").NbScrews);
			// The first row is preselected and flagged as the optimum.
			Assert.Same(model.Results[0], model.SelectedResult);
			Assert.True(model.Results[0].IsOptimum);
			Assert.Equal(2, model.NbParallelScrewRows);

			model.ShowFailedResults = true;

			Assert.Contains(model.Results, r => r.IsNotSuitable && r.StressRatio.Value > 1);
		}

		[Fact]
		public void TheChosenSolutionSurvivesSaveAndLoad()
		{
			NotchReinforcementControlModel model = NewModel();
			model.Design();
			model.ShowAllPassingResults = true;
			// Three of the 330 mm screw is more than its fewest passing count of 1, so this row
			// exists only because ShowAllPassingResults was turned on above.
			NotchReinforcementControlModel.NRResultModel chosen = model.Results.First(r => r.ScrewID == "WRT-8-330" && r.NbScrews == 3);

			model.SelectedResult = chosen;

			// Selecting the row writes its own result object into the assembly as the active
			// solution.
			Assert.Same(chosen.NRDesignResult, nr.Results.ActiveSolutionNbScrews);
			Project project = nr.Project;
			// The file goes in the temp folder, and each run overwrites it.
			project.FileName = Path.Combine(Path.GetTempPath(), "nr." + Project.FileExtension);
			Assert.True(project.Save());
			Project loaded = new Project() { FileName = project.FileName };
			Assert.Equal(Project.LoadResult.OK, loaded.Load());

			NotchReinforcementControlModel reopened = new NotchReinforcementControlModel((NotchReinforcement)loaded.Assemblies.Single());
			// Print designs the reopened assembly again: the choice holds.
			reopened.DesignDetail();

			Assert.True(reopened.ShowAllPassingResults);
			Assert.Equal("WRT-8-330", reopened.SelectedResult.ScrewID);
			Assert.Equal(3, reopened.SelectedResult.NbScrews);
			// The notch depth, left at its default, comes back as well.
			Assert.Equal(100, reopened.NotchDepth.Value);
		}

		[Fact]
		public void DesignDetailMakesItPrintableAndTheNotesNameTheApproval()
		{
			NotchReinforcementControlModel model = NewModel();

			model.DesignDetail();

			Assert.True(model.IsDesigned);
			Assert.True(nr.IsPrintable);
			NotchReinforcementReportData data = new NotchReinforcementReportData(nr, model);
			DevExpress.XtraReports.UI.XtraReport report = TensionPerpReinforcementTests.Print(new NotchReinforcementReport(), data);
			// The country's code output is formatted into the approval note, and the other
			// approval must not appear.
			Assert.Contains(string.Format("Design according to Z-NH 10.1-550 (Approval for {0})", nr.Project.CountryCode.CodeOutput), report.Document);
			Assert.DoesNotContain(report.Document.OfType<string>(), l => l.StartsWith("Design according to Z-NH 10.1-825"));
			Assert.Contains("Service Class | Service class 1", report.Document);
			TensionPerpReinforcementTests.AssertLoadsSectionAlone(report, "Design Load");
		}
	}
}
