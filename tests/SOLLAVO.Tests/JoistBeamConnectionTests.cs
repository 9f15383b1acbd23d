using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Reports;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	public class JoistBeamConnectionTests
	{
		private JoistBeamConnection jbc;

		public JoistBeamConnectionTests()
		{
			Catalogue.Init();
		}

		/// <summary>
		/// As MainWindow creates it: the connection in a new project, then its model. The design
		/// load is 40 kN, short-term: 56.6 kN along the 45° screws.
		/// </summary>
		private JoistBeamConnectionControlModel NewModel()
		{
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
			jbc = new JoistBeamConnection(project);
			jbc.Loads.Design = new PointLoad(40);
			jbc.Loads.DesignDOL = DesignDOL.ShortTerm;
			return new JoistBeamConnectionControlModel(jbc);
		}

		[Fact]
		public void ANewConnectionIsSquareValidAndNotDesigned()
		{
			JoistBeamConnectionControlModel model = NewModel();

			Assert.True(model.IsConfigA);
			Assert.Equal(0, model.PitchAngle.Value);
			Assert.Equal(90, model.SkewAngle.Value);
			Assert.True(model.IsCrossedScrewPairOrientation);
			Assert.Equal(45, model.ScrewAngle.Value);
			Assert.True(model.IsValid);
			Assert.False(model.IsDesigned);
			Assert.Empty(model.Results);
		}

		[Fact]
		public void CaseDPitchesAndSkewsTheJoistWhichTheJoistDepthLimitFollows()
		{
			JoistBeamConnectionControlModel model = NewModel();

			model.IsConfigD = true;

			Assert.Equal(20, model.PitchAngle.Value);
			Assert.Equal(70, model.SkewAngle.Value);
			// h0 = 120 tan 20° / tan 70° = 15.9; the joist fits up to (300 - 15.9) cos 20° = 266.98.
			model.Joist.Height = new WidthDepth(267);
			Assert.Contains(model.ValidationErrors, r => r.PropertyName == "JoistHeight");
			model.Joist.Height = new WidthDepth(266);
			Assert.True(model.IsValid);

			// Back to A the angles are flat; back in D they return, and C keeps the skew alone.
			model.PitchAngle = new Angle(15);
			model.IsConfigA = true;
			Assert.Equal(new[] { 0d, 90 }, new[] { model.PitchAngle.Value, model.SkewAngle.Value });
			model.IsConfigD = true;
			Assert.Equal(new[] { 15d, 70 }, new[] { model.PitchAngle.Value, model.SkewAngle.Value });
			model.IsConfigC = true;
			Assert.Equal(new[] { 0d, 70 }, new[] { model.PitchAngle.Value, model.SkewAngle.Value });
		}

		[Fact]
		public void AChangeClearsTheDesignAndAMistakeStopsIt()
		{
			JoistBeamConnectionControlModel model = NewModel();
			model.Design();
			Assert.True(model.IsDesigned);
			int notified = 0;
			model.ValidationErrorsOnDesignNotification.Raised += (s, e) => notified++;

			model.IsParallelScrewPairOrientation = true;
			Assert.False(model.IsDesigned);
			model.Joist.Width = new WidthDepth(30);
			model.Design();

			Assert.Contains(model.ValidationErrors, r => r.PropertyName == "JoistWidth");
			Assert.Equal(1, notified);
			Assert.False(model.IsDesigned);
			Assert.Equal(DesignStatus.Not_Designed, jbc.IsDesigned);
		}

		[Fact]
		public void DesignListsTheFewestPassingRowsUpTheJoistForEachNumberAcross()
		{
			JoistBeamConnectionControlModel model = NewModel();

			model.Design();

			Assert.True(model.IsDesigned);
			// One screw resists 14.5 kN x 0.9 / 1.3: six, in three crossed pairs, hold. The
			// numbers across count both screws of a pair.
			JoistBeamConnectionControlModel.JBCResultModel[] first = model.Results.Where(r => r.ScrewID == "WRT-8-240").ToArray();
			Assert.Equal(new[] { 2, 4, 6, 8, 10 }, first.Select(r => r.NbScrewsH));
			Assert.Equal(new[] { 3, 2, 1, 1, 1 }, first.Select(r => r.NbScrewsV));
			Assert.All(model.Results, r => Assert.True(r.IsSuitable && r.StressRatio.Value <= 1));
			// The fewest screws, then the fewest rows up: three pairs side by side.
			Assert.Same(first[2], model.SelectedResult);
			Assert.True(first[2].IsOptimum);
			Assert.Equal("6 x 1", model.DetailedResultsNbScrews);

			model.ShowAllPassingResults = true;
			model.ShowFailedResults = true;

			Assert.Equal(Screw.AllAvailalable.Count() * JoistBeamConnection.MaxNbScrewsH * JoistBeamConnection.MaxNbScrewsV, model.Results.Count);
			Assert.Contains(model.Results, r => r.IsNotSuitable && r.StressRatio.Value > 1);
		}

		[Fact]
		public void TheChosenSolutionSurvivesSaveAndLoad()
		{
			JoistBeamConnectionControlModel model = NewModel();
			model.Design();
			JoistBeamConnectionControlModel.JBCResultModel chosen = model.Results.First(r => r.ScrewID == "WB-8-200" && r.NbScrewsH == 4);

			model.SelectedResult = chosen;

			Assert.Same(chosen.NRDesignResult, jbc.Results.ActiveSolutionNbScrews);
			Assert.Equal(12, model.SelectedResult.NbScrews);
			Project project = jbc.Project;
			project.FileName = Path.Combine(Path.GetTempPath(), "jbc." + Project.FileExtension);
			Assert.True(project.Save());
			Project loaded = new Project() { FileName = project.FileName };
			Assert.Equal(Project.LoadResult.OK, loaded.Load());

			JoistBeamConnectionControlModel reopened = new JoistBeamConnectionControlModel((JoistBeamConnection)loaded.Assemblies.Single());
			// Print designs the reopened assembly again: the choice holds.
			reopened.DesignDetail();

			// Three rows up are more than the product's fewest (one, with five pairs across), so
			// all passing rows are shown, and the chosen one among them.
			Assert.True(reopened.ShowAllPassingResults);
			Assert.Equal("WB-8-200", reopened.SelectedResult.ScrewID);
			Assert.Equal("4 x 3", reopened.DetailedResultsNbScrews);
		}

		[Fact]
		public void ACaseBConnectionReopensAsBWithItsPitch()
		{
			JoistBeamConnectionControlModel model = NewModel();
			model.IsConfigB = true;
			Project project = jbc.Project;
			project.FileName = Path.Combine(Path.GetTempPath(), "jbc." + Project.FileExtension);
			Assert.True(project.Save());
			Project loaded = new Project() { FileName = project.FileName };
			Assert.Equal(Project.LoadResult.OK, loaded.Load());

			JoistBeamConnectionControlModel reopened = new JoistBeamConnectionControlModel((JoistBeamConnection)loaded.Assemblies.Single());

			Assert.True(reopened.IsConfigB);
			Assert.True(reopened.IsPitchAngleVisible);
			Assert.Equal(20, reopened.PitchAngle.Value);
		}

		/// <summary>
		/// The report data with what needs WPF, which Mono lacks, left out: the drawings and the
		/// program's version.
		/// </summary>
		private class PrintData : JoistBeamConnectionReportData
		{
			public PrintData(JoistBeamConnection jbc, JoistBeamConnectionControlModel model) : base(jbc, model) { }
			public new Bitmap MainDrawing { get { return null; } }
			public new Bitmap FrontDrawing { get { return null; } }
			public new Bitmap TopDrawing { get { return null; } }
			public new string SOLLAVOVersionText { get { return null; } }
		}

		[Fact]
		public void DesignDetailMakesItPrintableWithItsReportData()
		{
			JoistBeamConnectionControlModel model = NewModel();

			model.DesignDetail();

			Assert.True(model.IsDesigned);
			Assert.True(jbc.IsPrintable);
			JoistBeamConnectionReportData data = new JoistBeamConnectionReportData(jbc, model);
			// Three crossed pairs side by side.
			Assert.Equal(6, data.NbScrews);
			Assert.False(data.IsTappingDepthVisible);
			DevExpress.XtraReports.UI.XtraReport report = TensionPerpReinforcementTests.Print(new JoistBeamConnectionReport(), new PrintData(jbc, model));

			Assert.Contains("Screw Model | WRT-8-240 WR-T 8x240", report.Document);
			Assert.Contains("Number of Screws | 6", report.Document);
			Assert.Contains("mm | mm", report.Document);
			Assert.Contains("Member 1 | " + jbc.Beam.Width + " | " + jbc.Beam.Height + " | Solid timber | C24", report.Document);
			Assert.Contains("Screw Orientation | Crossed", report.Document);
			// Flush screws have no drill point distance.
			Assert.DoesNotContain(report.Document.OfType<string>(), l => l.StartsWith("Drill Point Distance"));
			TensionPerpReinforcementTests.AssertLoadsSectionAlone(report, "Design Load");
		}
	}
}
