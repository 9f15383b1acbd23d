/*
 * Tests the roof insulation fixing screen model against the catalogue: a new fixing's defaults,
 * how an edit or a bad input clears the design, the screw results and the chosen one, the save and
 * reload round trip, the load wizards, printing and the 3D picture. The constructor gives each
 * test instance its own temporary folder and points the insulation, counter batten and rafter
 * library folders into it, with one library each. NewModel builds a project and wraps a new fixing
 * in its model. Each test then calls Design, DesignDetail or the UpdateResults command and reads
 * the model's results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Windows;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	public class RoofInsulationFixingTests
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so each test gets its own folder; the "N"
		/// format gives the GUID as 32 hex digits with no hyphens.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "SOLLAVO.Tests", Guid.NewGuid().ToString("N"));

		public RoofInsulationFixingTests()
		{
			// The catalogue is loaded first, before the library folders and any project are set
			// up.
			Catalogue.Init();
			// The folder is created before the library folders are pointed beneath it.
			Directory.CreateDirectory(folder);
			// The program's start gives each library folder a library when it has none.
			InsulationsLibraries.DefaultInsulationsLibrariesFolder = Path.Combine(folder, "Insulations");
			InsulationsLibraries.Current.Libraries.Add(new InsulationsLibrary("Default"));
			CounterBattensLibraries.DefaultCounterBattensLibrariesFolder = Path.Combine(folder, "CounterBattens");
			CounterBattensLibraries.Current.Libraries.Add(new CounterBattensLibrary("Default"));
			RaftersLibraries.DefaultRaftersLibrariesFolder = Path.Combine(folder, "Rafters");
			RaftersLibraries.Current.Libraries.Add(new RaftersLibrary("Default"));
		}

		/// <summary>
		/// As MainWindow creates the screen of a new fixing.
		/// </summary>
		private static RoofInsulationFixingControlModel NewModel()
		{
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			// The country is set on the project before the fixing is built from it.
			project.CountryCode = CountryCode.FindByID(6);
			return new RoofInsulationFixingControlModel(new RoofInsulationFixing(project));
		}

		[Fact]
		public void ANewFixingHasTheApplicationDefaultsAndIsValid()
		{
			RoofInsulationFixingControlModel model = NewModel();

			Assert.True(model.IsRoofTypeDuoPitch);
			Assert.Equal(30, model.RoofPitch.Value);
			Assert.True(model.IsInsulationTypeIncompressibleInsulation);
			Assert.True(model.IsFixingConfigA);
			Assert.True(model.IsFixingConfigAEnabled);
			Assert.False(model.IsFixingConfigBEnabled);
			// By default the counter batten is as long as the rafter.
			Assert.Equal(model.RafterLength.Value, model.CounterBattenLength.Value);
			Assert.True(model.IsValid);
			// A valid new fixing is still not designed, and Results stays null until a design
			// runs.
			Assert.False(model.IsDesigned);
			Assert.Null(model.Results);
		}

		[Fact]
		public void AChangeClearsTheDesignAndAnInputOutOfRangeIsAValidationErrorAndIsNotDesigned()
		{
			RoofInsulationFixingControlModel model = NewModel();
			model.Design();
			Assert.True(model.IsDesigned);
			// Any input change clears a design; 35° is still in range, so the model stays valid.
			model.RoofPitch = new Angle(35);
			Assert.False(model.IsDesigned);
			Assert.True(model.IsValid);
			model.Design();

			// A spacing of 200 is out of range, so only RafterSpacing is reported.
			model.RafterSpacing = new Spacing(200);

			Assert.False(model.IsDesigned);
			Assert.Equal(new[] { "RafterSpacing" }, model.ValidationErrors.Select(r => r.PropertyName));
			// With a validation error the command does not design, and Results stays null.
			model.UpdateResults.Execute(null);
			Assert.False(model.IsDesigned);
			Assert.Null(model.Results);
		}

		[Fact]
		public void DesignListsEveryScrewAsTheRatiosSayAndSelectsTheBest()
		{
			RoofInsulationFixingControlModel model = NewModel();
			// The wind load is set before the design so that it is part of the check.
			model.WindLoad = new AreaLoad(30);

			model.UpdateResults.Execute(null);

			Assert.True(model.IsDesigned);
			// Every available screw gets a result, whether it passes or fails.
			Assert.Equal(Screw.AllAvailalable.Count(), model.Results.Count);
			// Without snow the normal screws carry the permanent dead load: kmod 0.6 for both checks.
			Assert.Equal(new[] { "WRT-13-400" }, model.Results.Where(r => r.DesignResult == DesignResult.Pass).Select(r => r.Screw.ID));
			Assert.Equal("WRT-13-400", model.SelectedResult.Screw.ID);
			Assert.True(model.IsSelectedResultValid);
			// Configuration A: normal screws and the uplift screws of the three zones.
			Assert.Equal(4, model.DetailedResults.Count);
			// Row 1 is the normal screws: 13 per counter batten in configuration A.
			Assert.Equal(13, model.DetailedResults[1].NbOfScrewsPerCounterBatten);

			// Compressible insulation takes configuration B, whose screws come in pairs.
			model.IsInsulationTypeCompressibleInsulation = true;
			// With compressible insulation and this strength the model switches to configuration
			// B, as the next assertion checks.
			model.InsulationCompressiveStrength = new Stress(0.01);
			Assert.True(model.IsFixingConfigB);
			model.UpdateResults.Execute(null);
			Assert.Equal(2, model.DetailedResults.Count);
			// 26 is twice the 13 of configuration A, because these screws come in pairs.
			Assert.Equal(26, model.DetailedResults[1].NbOfScrewsPerCounterBatten);
		}

		[Fact]
		public void TheSelectedSolutionIsActiveAndSurvivesProjectSaveAndLoad()
		{
			RoofInsulationFixingControlModel model = NewModel();
			Project project = model.RoofInsulationFixing.Project;
			project.FileName = Path.Combine(folder, "rif." + Project.FileExtension);
			// Setting the rafter length on the assembly makes RafterLengthInput the input mode
			// that the file keeps.
			model.RoofInsulationFixing.RafterLength = new Length(4500);
			model.Design();
			int changed = 0;
			// The handler is added after Design, so only the change of selection is counted.
			model.RoofInsulationFixing.Results.ActiveSolutionChanged += (s, e) => changed++;

			// Selecting a row on the screen makes that same result the assembly's active solution
			// and raises one ActiveSolutionChanged.
			model.SelectedResult = model.Results.Last();

			Assert.Equal(1, changed);
			Assert.Same(model.Results.Last(), model.RoofInsulationFixing.Results.ActiveSolution);
			Assert.True(project.Save());
			Project loaded = new Project();
			loaded.FileName = project.FileName;
			Assert.Equal(Project.LoadResult.OK, loaded.Load());
			// The saved project holds exactly this one assembly, so Single finds it.
			RoofInsulationFixingControlModel loadedModel = new RoofInsulationFixingControlModel((RoofInsulationFixing)loaded.Assemblies.Single());
			// Print designs the reopened assembly again: the choice holds.
			loadedModel.RoofInsulationFixing.Design();
			Assert.Equal(model.Results.Last().Screw.ID, loadedModel.SelectedResult.Screw.ID);
			// The file keeps the one of width and rafter length that was entered.
			Assert.Equal(RoofInsulationFixing.BuildingWidthInputModeEnum.RafterLengthInput, loadedModel.RoofInsulationFixing.BuildingWidthInputMode);
			Assert.Equal(4500, loadedModel.RoofInsulationFixing.RafterLength.Value);
		}

		[Fact]
		public void TheWizardsGiveTheLoadsTheyReturn()
		{
			RoofInsulationFixingControlModel model = NewModel();
			// The handler acts as the dialog: it sets a choice on the wizard model passed as
			// context, then calls the callback, which hands the load back to the model.
			model.DeadWizardRequest.Raised += (s, e) => { ((DeadLoadWizardWindowModel)e.Context).Type = DeadLoadType.MetalShingleRoof; e.Callback(); };
			model.EC5GermanyWindWizardRequest.Raised += (s, e) =>
			{
				TellaRa.iProSuite.LoadWizards.EC5_Germany.WindLoadWizardWindowModel wizard = (TellaRa.iProSuite.LoadWizards.EC5_Germany.WindLoadWizardWindowModel)e.Context;
				// A user-defined load of -0.7 comes back as 0.7, as asserted below.
				wizard.UserDefinedLoad = new AreaLoad(-0.7);
				wizard.Location = "Kassel";
				e.Callback();
			};

			model.DeadLoadWizardCommand.Execute(null);
			// The wind wizard command is expected to be visible once the dead load wizard has run.
			Assert.True(model.IsWindLoadWizardCommandVisible);
			model.WindLoadWizardCommand.Execute(null);

			// The catalogue gives the roofing's weight in N/m².
			Assert.Equal(0.3, model.DeadLoad.Value, 9);
			Assert.Equal(0.7, model.WindLoad.Value, 9);
			Assert.Equal("Kassel", model.RoofInsulationFixing.Project.EC5_Germany_Location);
		}

		[Fact]
		public void DesignDetailMakesTheFixingPrintableAndThePrintListsTheRowsOfScrews()
		{
			RoofInsulationFixingControlModel model = NewModel();
			model.WindLoad = new AreaLoad(30);

			// DesignDetail both designs the fixing and makes it printable.
			model.DesignDetail();

			Assert.True(model.IsDesigned);
			Assert.True(model.RoofInsulationFixing.IsPrintable);
			DevExpress.XtraReports.UI.XtraReport report = UtilityMethods.CreateRoofInsulationFixingReport(model.SelectedResult, null);
			// The rows of the printed document are read as strings, so each one can be matched by
			// its start.
			List<string> lines = report.Document.OfType<string>().ToList();
			Assert.Contains(lines, l => l.StartsWith("Screw: " + model.SelectedResult.Screw.Description + ", fixing configuration A"));
			// The screen's detailed results, a line each.
			foreach (RoofInsulationFixingControlModel.NamedScrewResults row in model.DetailedResults)
				Assert.Single(lines, l => l.StartsWith(row.Title + " | " + row.NbOfScrewsPerCounterBatten + " | "));
		}

		[Fact]
		public void ThePictureOfADesignedFixingHoldsItsScrews()
		{
			RoofInsulationFixingControlModel model = NewModel();
			model.Design();
			// The picture starts at z = 10, with zero size and a default angle.
			Structures3D.RIFSupport picture = new Structures3D.RIFSupport(new TellaRa.Common.Draw.Core.PointV(0, 0, 10), new TellaRa.Common.Draw.Core.SizeV(0), new TellaRa.Common.Draw.Core.AngleV());

			picture.RIFsizeSpacingto3D(model.RoofInsulationFixing, 0.2);

			// Configuration A: the uplift screws of zone 1 and the normal screws, tilted, in zone 3.
			RIFResult active = model.SelectedResult;
			// Expected count: zone 1 uplift screws plus normal screws of the active result.
			Assert.Equal(active.FixingConfigA.Zone1UpliftScrewsResults.N_Screw + active.N_Screw, picture.Childs.OfType<TellaRa.Common.Draw.Library.GenericScrew>().Count());
		}
	}
}
