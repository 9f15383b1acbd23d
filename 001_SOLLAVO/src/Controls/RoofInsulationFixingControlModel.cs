/*
 * View model for editing one roof insulation fixing assembly: every bound property reads and
 * writes the RoofInsulationFixing passed to the constructor, or its Project and Loads, and raises
 * change notifications for the view. Insulation, counter batten and rafter inputs are each paired
 * with an item library model, so an edit reselects a library entry from the current values, and a
 * picked entry is copied field by field back into the assembly. Dead, wind and snow loads can be
 * set through wizard dialogs, which are opened through interaction requests chosen by the
 * project's country code; their callbacks write the choices back and store user-defined loads as
 * non-negative values. Design runs the calculation, and the Results region exposes the available
 * solutions and per-zone screw figures. Handlers attached in the constructor keep the view in step
 * with the assembly, the project and the libraries, and Dispose detaches them again.
 */
namespace SOLLAVO.Controls {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Windows;
	using System.ComponentModel;
	using System.Windows.Input;

	using TellaRa.Common.Localization;
	using TellaRa.Common.Units;
	using TellaRa.Common.Windows;
	using TellaRa.Common.Windows.InteractionRequest;
	using iProXpress.Data;
	using SOLLAVO.Controls;
	using SOLLAVO.Data;
	using SOLLAVO.Windows;

	using TellaRa.iProSuite.LoadWizards.Data.EC5_Austria;
	using TellaRa.iProSuite.LoadWizards.Data.EC5_CzechRepublic;
	using TellaRa.iProSuite.LoadWizards.Data.EC5_France;
	using TellaRa.iProSuite.LoadWizards.Data.EC5_Germany;
	using TellaRa.iProSuite.LoadWizards.Data.EC5_Italy;
	using TellaRa.iProSuite.LoadWizards.EC5_Germany;
	using TellaRa.iProSuite.LoadWizards.EC5_France;
	using TellaRa.iProSuite.LoadWizards.EC5_Austria;
	using TellaRa.iProSuite.LoadWizards.EC5_Italy;
	using TellaRa.iProSuite.LoadWizards.EC5_CzechRepublic;

	/// <summary>
	/// Most setters write only when the new value differs and then raise a change notification, so
	/// writing an equal value raises nothing. Derived flags such as IsWindLoadEnabled are
	/// recomputed from the assembly on every read rather than cached.
	/// </summary>
	public class RoofInsulationFixingControlModel : AssemblyControlModel, IDisposable {
		/// <summary>
		/// The edited assembly, set once in the constructor and never replaced, so every property,
		/// command and handler works on the same object and on its Project and Loads.
		/// </summary>
		private RoofInsulationFixing rif;
		/// <summary>
		/// Raised by RIFControlModel_PropertyChanged with the assembly as context whenever
		/// RoofPitch changes.
		/// </summary>
		private InteractionRequest<RoofInsulationFixing> updateDrawingRequest;
		/// <summary>
		/// Shared by the insulation, counter batten and rafter save paths to ask whether an
		/// existing library entry with the same name should be overwritten; the callback passed
		/// with it performs the overwrite.
		/// </summary>
		private InteractionRequest<ShowMessageBoxContext> replaceConfirmationRequest;
		/// <summary>
		/// Raised by the counter batten library's save action with a title and label; the dialog
		/// model, carrying the entered name, is handed to CounterBattenSave.
		/// </summary>
		private InteractionRequest<AskForNameWindowModel> counterBattenNameRequest;
		/// <summary>
		/// Raised by the rafter library's save action; the dialog model with the entered name goes
		/// to RafterSave.
		/// </summary>
		private InteractionRequest<AskForNameWindowModel> rafterNameRequest;
		/// <summary>
		/// Raised by the dead load wizard command with the current dead load type and value.
		/// </summary>
		private InteractionRequest<DeadLoadWizardWindowModel> deadWizardRequest;
		/// <summary>
		/// Each wizard request pairs one country with one load kind; the wind and snow commands
		/// pick among them by comparing rif.Project.CountryCode.ID.
		/// </summary>
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Germany.WindLoadWizardWindowModel> ec5GermanyWindWizardRequest;
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Germany.SnowLoadWizardWindowModel> ec5GermanySnowWizardRequest;
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_France.WindLoadWizardWindowModel> ec5FranceWindWizardRequest;
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_France.SnowLoadWizardWindowModel> ec5FranceSnowWizardRequest;
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Austria.SnowLoadWizardWindowModel> ec5AustriaSnowWizardRequest;
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Austria.WindLoadWizardWindowModel> ec5AustriaWindWizardRequest;
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Italy.SnowLoadWizardWindowModel> ec5ItalySnowWizardRequest;
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Italy.WindLoadWizardWindowModel> ec5ItalyWindWizardRequest;
		/// <summary>
		/// The Czech Republic has a snow wizard request but no wind wizard request, so the wind
		/// command does nothing for that country.
		/// </summary>
		private InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_CzechRepublic.SnowLoadWizardWindowModel> ec5CzechRepublicSnowWizardRequest;
		/// <summary>
		/// Brackets the call to the assembly's Design in Design.
		/// </summary>
		private WaitInteractionRequest waitRequest;

		/// <summary>
		/// Library model over the first insulations library; its delegates are built in the
		/// constructor and it is refreshed when that library raises InsulationsChanged.
		/// </summary>
		private ItemLibraryModel<Insulation> insulationLibraryModel;

		/// <summary>
		/// Materials other than the AluFactor type that have at least one grade; built in the
		/// constructor and rebuilt in Project_ConfigChanged.
		/// </summary>
		private List<MemberMaterial> counterBattenMaterials;
		/// <summary>
		/// Grades of the current counter batten material only. Together with the material list it
		/// decides which counter batten library entries are offered.
		/// </summary>
		private List<MemberGrade> counterBattenGrades;
		/// <summary>
		/// Library model over the filtered counter batten entries; its ItemsSource is rebuilt
		/// whenever the material or grade lists are rebuilt from the library or project.
		/// </summary>
		private ItemLibraryModel<CounterBatten> counterBattenLibraryModel;

		/// <summary>
		/// Built by the same query as the counter batten materials, but kept as a separate list and
		/// rebuilt separately in Project_ConfigChanged.
		/// </summary>
		private List<MemberMaterial> rafterMaterials;
		/// <summary>
		/// Grades of the current rafter material only; it filters the rafter library entries
		/// together with the material list.
		/// </summary>
		private List<MemberGrade> rafterGrades;
		/// <summary>
		/// Library model over the filtered rafter entries; rebuilt on RaftersChanged and on project
		/// configuration changes.
		/// </summary>
		private ItemLibraryModel<Rafter> rafterLibraryModel;

		#region Wizard commands

		/// <summary>
		/// The three wizard commands are created in the constructor; each one raises a request and
		/// writes the wizard result back in its callback.
		/// </summary>
		private DelegateCommand deadLoadWizardCommand;
		private DelegateCommand windLoadWizardCommand;
		private DelegateCommand snowLoadWizardCommand;

		#endregion

		/// <summary>
		/// Runs Design; exposed as UpdateResults.
		/// </summary>
		private DelegateCommand updateResults;

		/// <summary>
		/// Both flags start true, so either building width or rafter length can be typed first;
		/// writing a non-null value into one of them turns the other one off.
		/// </summary>
		private bool isBuildingWidthInputEnabled = true;
		private bool isRafterLengthInputEnabled = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="RoofInsulationFixingControlModel"/> class.
		/// </summary>
		public RoofInsulationFixingControlModel(RoofInsulationFixing tud) {
			// Assigned first because CounterBatten, Rafter, the library filters and all wizard
			// closures below read through rif.
			this.rif = tud;
			// A project configuration change can alter the available materials and grades, so the
			// handler rebuilds both member lists and both library sources.
			rif.Project.ConfigChanged += new EventHandler(this.Project_ConfigChanged);

			// Create the request
			this.UpdateDrawingRequest = new InteractionRequest<RoofInsulationFixing>();
			// All interaction requests are created here, before any command can raise them; the
			// properties that hold them have private setters and are not reassigned afterwards.
			this.ReplaceConfirmationRequest = new InteractionRequest<ShowMessageBoxContext>();
			this.CounterBattenNameRequest = new InteractionRequest<AskForNameWindowModel>();
			this.RafterNameRequest = new InteractionRequest<AskForNameWindowModel>();

			this.DeadWizardRequest = new InteractionRequest<DeadLoadWizardWindowModel>();
			this.EC5GermanyWindWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Germany.WindLoadWizardWindowModel>();
			this.EC5GermanySnowWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Germany.SnowLoadWizardWindowModel>();
			this.EC5FranceWindWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_France.WindLoadWizardWindowModel>();
			this.EC5FranceSnowWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_France.SnowLoadWizardWindowModel>();
			this.EC5AustriaSnowWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Austria.SnowLoadWizardWindowModel>();
			this.EC5AustriaWindWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Austria.WindLoadWizardWindowModel>();
			this.EC5ItalySnowWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Italy.SnowLoadWizardWindowModel>();
			this.EC5ItalyWindWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Italy.WindLoadWizardWindowModel>();
			this.EC5CzechRepublicSnowWizardRequest = new InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_CzechRepublic.SnowLoadWizardWindowModel>();
			this.WaitRequest = new TellaRa.Common.Windows.InteractionRequest.WaitInteractionRequest();

			// The model listens to its own notifications; only RoofPitch leads to a drawing
			// request.
			this.PropertyChanged += new PropertyChangedEventHandler(this.RIFControlModel_PropertyChanged);

			#region Insulation

			// The arguments are the first library's insulations, a delegate that applies a picked
			// entry, a predicate that matches the current values, a placeholder entry, a save
			// action, and a delegate that is true only while the insulation name is not empty.
			this.insulationLibraryModel = new ItemLibraryModel<Insulation>(
				InsulationsLibraries.Current.Libraries[0].Insulations,
				new Action<Insulation>(
					delegate(Insulation i) {
											// A picked entry is copied field by field into the
											// assembly's own RIFInsulation instead of replacing
											// the object, and then Insulation is raised so that
											// every property depending on it is refreshed.
											this.Insulation.InsulationType = i.InsulationType;
											this.Insulation.Depth = i.Depth;
											this.Insulation.ElasticityModulus = i.ElasticityModulus;
											this.Insulation.CompressiveStrength = i.CompressiveStrength;
											this.Insulation.Name = i.Name;
											this.Insulation.CertificateName = i.CertificateName;
											this.RaiseInsulationChanged();
					}
				),
				new Predicate<Insulation>(
					delegate(Insulation i) {
						// An entry matches only when all six fields equal the current values; a
						// different name or certificate alone is enough to prevent a match.
						return i.InsulationType == this.InsulationType &&
							i.Depth == this.InsulationDepth &&
							i.ElasticityModulus == this.InsulationElasticityModulus &&
							i.CompressiveStrength == this.InsulationCompressiveStrength &&
							i.Name == this.InsulationName &&
							i.CertificateName == this.InsulationCertificate;
					}
				),
				new Insulation { Name = LocalizedString.GetByIDS("1_Standard_3217 EPS") }, 
				new Action<object>(delegate(object o) { this.InsulationSave(); }),
				new Func<bool>(() => this.InsulationName != string.Empty));

			// When the shared insulation library changes, RIFControlModel_InsulationsChanged
			// refreshes this model's items; Dispose removes the handler.
			InsulationsLibraries.Current.Libraries[0].InsulationsChanged += new EventHandler(this.RIFControlModel_InsulationsChanged);

			#endregion

			#region Counter batten

			// A material is kept only if it is not of the AluFactor type and has at least one
			// grade, so a material with an empty grade list never appears.
			this.counterBattenMaterials = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.AluFactor).Where(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0).ToList();
			// Reads this.CounterBatten, so rif must already hold a counter batten when the model
			// is built.
			this.counterBattenGrades = MemberMaterialProperties.FindAvailableGradesByMaterial(this.CounterBatten.Material);
			// Only entries whose material is in the material list and whose grade is in the
			// current material's grade list are offered; the same filter is repeated in both
			// counter batten refresh paths.
			this.counterBattenLibraryModel = new ItemLibraryModel<CounterBatten>(
				CounterBattensLibraries.Current.Libraries[0].CounterBattens.Where(cb => this.counterBattenMaterials.Contains(cb.Material) && this.counterBattenGrades.Contains(cb.Grade)).ToList(),
				new Action<CounterBatten>(
					delegate(CounterBatten c) {
						// Copies material, grade, length, width and depth into the assembly's
						// counter batten and raises CounterBatten once at the end rather than once
						// per field.
						this.CounterBatten.Material = c.Material;
						this.CounterBatten.Grade = c.Grade;
						this.CounterBatten.Length = c.Length;
						this.CounterBatten.Width = c.Width;
						this.CounterBatten.Depth = c.Depth;
						this.RaiseCounterBattenChanged();
					}
				),
				new Predicate<CounterBatten>(
					delegate(CounterBatten c) {
						// Matches on five fields, including Length; CounterBattenLength is
						// declared to depend on BuildingWidth and RafterLength, which is why those
						// setters reselect the counter batten library entry.
						return c.Material == this.SelectedCounterBattenMaterial && c.Grade == this.SelectedCounterBattenGrade && c.Length == this.CounterBattenLength && c.Width == this.CounterBattenWidth && c.Depth == this.CounterBattenDepth;
					}
				),
				new CounterBatten { Name = LocalizedString.GetByIDS("8_Not_Defined") }, 
				new Action<object>(delegate(object o) { this.CounterBattenNameRequest.Raise(new AskForNameWindowModel { Title = LocalizedString.GetByIDS("11_Add"), Label = LocalizedString.GetByIDS("12_Name") }, this.CounterBattenSave); })
			);
			// Keeps the filtered counter batten list in step with edits to the shared library;
			// Dispose removes the handler.
			CounterBattensLibraries.Current.Libraries[0].CounterBattensChanged += new EventHandler(this.RIFControlModel_CounterBattensChanged);

			#endregion

			#region Rafter

			// Same material query as for counter battens, run again for the rafter list.
			this.rafterMaterials = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.AluFactor).Where(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0).ToList();
			this.rafterGrades = MemberMaterialProperties.FindAvailableGradesByMaterial(this.Rafter.Material);
			this.rafterLibraryModel = new ItemLibraryModel<Rafter>(
				RaftersLibraries.Current.Libraries[0].Rafters.Where(r => this.rafterMaterials.Contains(r.Material) && this.rafterGrades.Contains(r.Grade)).ToList(),
				new Action<Rafter>(
					delegate(Rafter r) {
						// Rafter entries carry no length, so only material, grade, width and depth
						// are copied before Rafter is raised.
						this.Rafter.Material = r.Material;
						this.Rafter.Grade = r.Grade;
						this.Rafter.Width = r.Width;
						this.Rafter.Depth = r.Depth;
						this.RaiseRafterChanged();
					}
				),
				new Predicate<Rafter>(
					delegate(Rafter c) {
						// Four-field match; rafter length does not take part.
						return c.Material == this.SelectedRafterMaterial && c.Grade == this.SelectedRafterGrade && c.Width == this.RafterWidth && c.Depth == this.RafterDepth;
					}
				),
				new Rafter { Name = LocalizedString.GetByIDS("32_Not_Defined") }, 
				new Action<object>(delegate(object o) { this.RafterNameRequest.Raise(new AskForNameWindowModel { Title = LocalizedString.GetByIDS("30_Add"), Label = LocalizedString.GetByIDS("31_Name") }, this.RafterSave); })
			);
			// Keeps the filtered rafter list in step with the shared library.
			RaftersLibraries.Current.Libraries[0].RaftersChanged += new EventHandler(this.RIFControlModel_RaftersChanged);

			#endregion

			#region Wizards

			// Opens the dead load wizard with the current type and load; the callback runs only
			// when the request invokes it with the wizard model.
			this.deadLoadWizardCommand = new DelegateCommand(
				o => this.DeadWizardRequest.Raise(
					new DeadLoadWizardWindowModel(this.DeadLoadType, this.DeadLoad), 
					m => { 
						// The type is stored first. A user-defined dead load is stored as its
						// absolute value, so -0.8 becomes 0.8, and any other type takes its own
						// DefaultValue, which the catalogue gives in N/m².
						this.DeadLoadType = m.Type;
						// Worked example: for a catalogue type whose DefaultValue is 800, DeadLoad
						// becomes 800 / 1000 = 0.8, and any user-defined value previously stored
						// is replaced by that default.
						if (m.Type == DeadLoadType.UserDefined)
							if ((double)m.UserDefinedLoad < 0)
								this.DeadLoad = -m.UserDefinedLoad;
							else
								this.DeadLoad = m.UserDefinedLoad;
						else
							this.DeadLoad = m.Type.DefaultValue / 1000;
						// DeadLoadType and DeadLoad were written through their own setters, which
						// raise them already; raising them here again also covers an unchanged
						// value.
						this.RaisePropertyChanged("DeadLoadType", "DeadLoad", "IsSnowLoadWizardCommandVisible");
					}
				)
			);

			// Picks the wind wizard by country: Germany, France, Austria and Italy each get their
			// own wizard model, and for any other country code no branch matches and nothing
			// opens.
			this.windLoadWizardCommand = new DelegateCommand(
				o => {
					// The German wizard receives the stored wind type, the location and zone
					// choices, the user-defined wind and the project altitude.
					if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) 
						EC5GermanyWindWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_Germany.WindLoadWizardWindowModel(
								rif.Loads.EC5_Germany_WindLoadType,
								rif.Project.EC5_Germany_Location,
								rif.Project.EC5_Germany_WindLoadLocationSubZone,
								rif.Project.EC5_Germany_WindLoadSubZone,
								rif.Project.EC5_Germany_WindLoadRegion,
								rif.Project.EC5_Germany_WindLoadRegionSubZone,	
								rif.Loads.UserDefinedWind,
								rif.Project.Altitude
							),
							m => {
								// The callback writes every wizard choice back to Loads and
								// Project before normalising the user load, so a returned -0.6 is
								// stored as 0.6.
								this.rif.Loads.EC5_Germany_WindLoadType = m.Type;
								rif.Project.EC5_Germany_Location = m.Location;
								rif.Project.EC5_Germany_WindLoadLocationSubZone = m.LocationSubZone;
								rif.Project.EC5_Germany_WindLoadSubZone = m.SubZone;
								rif.Project.EC5_Germany_WindLoadRegion = m.Region;
								rif.Project.EC5_Germany_WindLoadRegionSubZone = m.RegionSubZone;
								rif.Loads.UserDefinedWind = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedWind < 0)
									rif.Loads.UserDefinedWind = -rif.Loads.UserDefinedWind;
								// WindLoad and IsWindLoadEnabled both depend on the wind type just
								// written, so the view has to re-read them.
								this.RaisePropertyChanged("WindLoad", "IsWindLoadEnabled");
							}
						);
					else if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) 
						EC5FranceWindWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_France.WindLoadWizardWindowModel(
								rif.Loads.EC5_France_WindLoadType,
								rif.Project.EC5_France_Town,
								rif.Project.EC5_France_WindLoadECZone,
								rif.Project.EC5_France_WindLoadECCategory,
								rif.Project.EC5_France_OrographyFactor,
								(Length)rif.Project.EC5_France_RefRoughnessLength,
								rif.Project.EC5_France_TurbulenceFactor,
								rif.Loads.UserDefinedWind,
								rif.RidgeHeight
							),
							m => {
								// The French wizard takes the ridge height rather than the
								// altitude and holds the roughness length as a Length, while the
								// project stores it as a double, hence the casts in both
								// directions.
								this.rif.Loads.EC5_France_WindLoadType = m.Type;
								rif.Project.EC5_France_Town = m.Town;
								rif.Project.EC5_France_WindLoadECZone = m.ECZone;
								rif.Project.EC5_France_WindLoadECCategory = m.TerrainCategory;
								rif.Project.EC5_France_OrographyFactor = m.OrographyFactor;
								// Stored as a plain double, matching the (Length) cast used when
								// the wizard is opened.
								rif.Project.EC5_France_RefRoughnessLength = (double)m.RefRoughnessLength;
								rif.Project.EC5_France_TurbulenceFactor = m.TurbulenceFactor;
								rif.Loads.UserDefinedWind = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedWind < 0)
									rif.Loads.UserDefinedWind = -rif.Loads.UserDefinedWind;
								this.RaisePropertyChanged("WindLoad", "IsWindLoadEnabled");
							}
						);
					else if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) 
						EC5AustriaWindWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_Austria.WindLoadWizardWindowModel(
								rif.Loads.EC5_Austria_WindLoadType,
								rif.Project.EC5_Austria_WindLoadLocation,
								rif.Project.EC5_Austria_WindLoadLocationType,
								rif.Project.EC5_Austria_WindLoadECCategory,
								rif.Project.EC5_Austria_OrographyFactor,
								(Length)rif.Project.EC5_Austria_RefRoughnessLength,
								rif.Loads.UserDefinedWind,
								rif.Project.Altitude,
								rif.RidgeHeight
							),
							m => {
								// The Austrian wizard receives both the altitude and the ridge
								// height.
								this.rif.Loads.EC5_Austria_WindLoadType = m.Type;
								rif.Project.EC5_Austria_WindLoadLocation = m.Location;
								rif.Project.EC5_Austria_WindLoadLocationType = m.LocationType;
								rif.Project.EC5_Austria_WindLoadECCategory = m.TerrainCategory;
								rif.Project.EC5_Austria_OrographyFactor = m.OrographyFactor;
								rif.Project.EC5_Austria_RefRoughnessLength = (double)m.RefRoughnessLength;
								rif.Loads.UserDefinedWind = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedWind < 0)
									rif.Loads.UserDefinedWind = -rif.Loads.UserDefinedWind;
								// Austria is the only wind branch that writes the altitude back to
								// the project; the other wind branches leave it untouched.
								rif.Project.Altitude = m.Altitude;
								this.RaisePropertyChanged("WindLoad", "IsWindLoadEnabled");
							}
						);
					else if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy)
						EC5ItalyWindWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_Italy.WindLoadWizardWindowModel(
								rif.Loads.EC5_Italy_WindLoadType,
								rif.Project.EC5_Italy_WindLoadZone,
								rif.Project.EC5_Italy_WindLoadECCategory,
								rif.Loads.UserDefinedWind,
								rif.Project.Altitude,
								rif.RidgeHeight
							),
							m => {
								// The Italian wizard keeps only its zone and terrain category on
								// the project, besides the wind type and user load.
								this.rif.Loads.EC5_Italy_WindLoadType = m.Type;
								rif.Project.EC5_Italy_WindLoadZone = m.ECZone;
								rif.Project.EC5_Italy_WindLoadECCategory= m.TerrainCategory;
								rif.Loads.UserDefinedWind = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedWind < 0)
									rif.Loads.UserDefinedWind = -rif.Loads.UserDefinedWind;
								this.RaisePropertyChanged("WindLoad", "IsWindLoadEnabled");
							}
						);
				}
			);

			// Picks the snow wizard by country; the Czech Republic is handled here in addition to
			// the four wind countries, and any other code opens nothing.
			this.snowLoadWizardCommand = new DelegateCommand(
				o => {
					// Only the German snow wizard receives and returns a separate accidental snow
					// load type; the others carry only the user-defined accidental value.
					if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany)
						EC5GermanySnowWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_Germany.SnowLoadWizardWindowModel(
								this.rif.Loads.EC5_Germany_SnowLoadType,
								rif.Project.EC5_Germany_Location,
								rif.Project.EC5_Germany_SnowLoadZone,
								rif.Project.EC5_Germany_SnowLoadRegion,
								rif.Loads.UserDefinedSnow,
								rif.Loads.EC5_Germany_AccidentalSnowLoadType,
								rif.Loads.UserDefinedSnowAccidental,
								rif.Loads.SnowObstruction,
								rif.Project.Altitude
							), 
							m => {
								// Both the ordinary and the accidental user-defined snow loads are
								// stored as absolute values, so -1.2 becomes 1.2 in either field.
								this.rif.Loads.EC5_Germany_SnowLoadType = m.Type;
								rif.Project.EC5_Germany_Location = m.Location;
								rif.Project.EC5_Germany_SnowLoadZone = m.Zone;
								rif.Project.EC5_Germany_SnowLoadRegion = m.Region;
								rif.Loads.UserDefinedSnow = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedSnow < 0)
									rif.Loads.UserDefinedSnow = -rif.Loads.UserDefinedSnow;
								rif.Loads.EC5_Germany_AccidentalSnowLoadType = m.AccidentalType;
								rif.Loads.UserDefinedSnowAccidental = m.UserDefinedAccidentalLoad;
								if ((double)rif.Loads.UserDefinedSnowAccidental < 0)
									rif.Loads.UserDefinedSnowAccidental = -rif.Loads.UserDefinedSnowAccidental;
								// The obstruction setting is written back for every snow country.
								rif.Loads.SnowObstruction = m.SnowObstruction;
								// These five properties all derive from the snow inputs just
								// written, so the view is told to re-read each of them.
								this.RaisePropertyChanged("SnowLoad", "IsSnowLoadEnabled", "AccidentalSnowLoad", "IsAccidentalSnowLoadVisible", "IsAccidentalSnowLoadEnabled"); 
							});
					else if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) 
						EC5FranceSnowWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_France.SnowLoadWizardWindowModel(
								this.rif.Loads.EC5_France_SnowLoadType,
								rif.Project.EC5_France_Town,
								rif.Project.EC5_France_SnowLoadZone,
								rif.Loads.UserDefinedSnow,
								rif.Loads.UserDefinedSnowAccidental,
								rif.Loads.SnowObstruction,
								rif.Project.Altitude,
								rif.RoofPitch
							),
							m => {
								// The French snow wizard is the only one that receives the roof
								// pitch, which is why RoofPitchChanged re-raises the snow loads.
								this.rif.Loads.EC5_France_SnowLoadType = m.Type;
								rif.Project.EC5_France_Town = m.Town;
								rif.Project.EC5_France_SnowLoadZone = m.Zone;
								rif.Loads.UserDefinedSnow = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedSnow < 0)
									rif.Loads.UserDefinedSnow = -rif.Loads.UserDefinedSnow;
								rif.Loads.UserDefinedSnowAccidental = m.UserDefinedAccidentalLoad;
								if ((double)rif.Loads.UserDefinedSnowAccidental < 0)
									rif.Loads.UserDefinedSnowAccidental = -rif.Loads.UserDefinedSnowAccidental;
								rif.Loads.SnowObstruction = m.SnowObstruction;
								this.RaisePropertyChanged("SnowLoad", "IsSnowLoadEnabled", "AccidentalSnowLoad", "IsAccidentalSnowLoadVisible", "IsAccidentalSnowLoadEnabled"); 
							});
					else if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) 
						EC5AustriaSnowWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_Austria.SnowLoadWizardWindowModel(
								this.rif.Loads.EC5_Austria_SnowLoadType,
								rif.Project.EC5_Austria_SnowLoadZone,
								rif.Project.EC5_Austria_SnowLoadLocation,
								rif.Loads.UserDefinedSnow,
								rif.Loads.UserDefinedSnowAccidental,
								rif.Loads.SnowObstruction,
								rif.Project.Altitude
							),
							m => {
								// The Austrian snow wizard stores zone and location on the
								// project.
								this.rif.Loads.EC5_Austria_SnowLoadType = m.Type;
								rif.Project.EC5_Austria_SnowLoadZone = m.Zone;
								rif.Project.EC5_Austria_SnowLoadLocation = m.Location;
								rif.Loads.UserDefinedSnow = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedSnow < 0)
									rif.Loads.UserDefinedSnow = -rif.Loads.UserDefinedSnow;
								rif.Loads.UserDefinedSnowAccidental = m.UserDefinedAccidentalLoad;
								if ((double)rif.Loads.UserDefinedSnowAccidental < 0)
									rif.Loads.UserDefinedSnowAccidental = -rif.Loads.UserDefinedSnowAccidental;
								rif.Loads.SnowObstruction = m.SnowObstruction;
								this.RaisePropertyChanged("SnowLoad", "IsSnowLoadEnabled", "AccidentalSnowLoad", "IsAccidentalSnowLoadVisible", "IsAccidentalSnowLoadEnabled");
							}
						);
					else if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy)
						EC5ItalySnowWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_Italy.SnowLoadWizardWindowModel(
								this.rif.Loads.EC5_Italy_SnowLoadType,
								rif.Project.EC5_Italy_SnowLoadZone,
								rif.Project.EC5_Italy_SnowLoadLocation,
								rif.Loads.UserDefinedSnow,
								rif.Loads.UserDefinedSnowAccidental,
								rif.Loads.SnowObstruction,
								rif.Project.Altitude
							), 
							m => {
								// The Italian snow wizard stores zone and location on the project,
								// in the same pattern as Austria.
								this.rif.Loads.EC5_Italy_SnowLoadType = m.Type;
								rif.Project.EC5_Italy_SnowLoadZone = m.Zone;
								rif.Project.EC5_Italy_SnowLoadLocation = m.Location;
								rif.Loads.UserDefinedSnow = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedSnow < 0)
									rif.Loads.UserDefinedSnow = -rif.Loads.UserDefinedSnow;
								rif.Loads.UserDefinedSnowAccidental = m.UserDefinedAccidentalLoad;
								if ((double)rif.Loads.UserDefinedSnowAccidental < 0)
									rif.Loads.UserDefinedSnowAccidental = -rif.Loads.UserDefinedSnowAccidental;
								rif.Loads.SnowObstruction = m.SnowObstruction;
								this.RaisePropertyChanged("SnowLoad", "IsSnowLoadEnabled", "AccidentalSnowLoad", "IsAccidentalSnowLoadVisible", "IsAccidentalSnowLoadEnabled"); 
							});
					else if (rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_CzechRepublic) {
						// The Czech wizard receives no altitude; it carries an extra custom load
						// for zone 8, which the callback writes back last.
						EC5CzechRepublicSnowWizardRequest.Raise(
							new TellaRa.iProSuite.LoadWizards.EC5_CzechRepublic.SnowLoadWizardWindowModel(
								this.rif.Loads.EC5_CzechRepublic_SnowLoadType,
								rif.Project.EC5_CzechRepublic_SnowLoadZone,
								rif.Project.EC5_CzechRepublic_SnowLoadZone8CustomLoad,
								rif.Loads.UserDefinedSnow,
								rif.Loads.UserDefinedSnowAccidental,
								rif.Loads.SnowObstruction
							),
							m => {
								this.rif.Loads.EC5_CzechRepublic_SnowLoadType = m.Type;
								rif.Project.EC5_CzechRepublic_SnowLoadZone = m.Zone;
								rif.Loads.UserDefinedSnow = m.UserDefinedLoad;
								if ((double)rif.Loads.UserDefinedSnow < 0)
									rif.Loads.UserDefinedSnow = -rif.Loads.UserDefinedSnow;
								rif.Loads.UserDefinedSnowAccidental = m.UserDefinedAccidentalLoad;
								if ((double)rif.Loads.UserDefinedSnowAccidental < 0)
									rif.Loads.UserDefinedSnowAccidental = -rif.Loads.UserDefinedSnowAccidental;
								rif.Loads.SnowObstruction = m.SnowObstruction;
								rif.Project.EC5_CzechRepublic_SnowLoadZone8CustomLoad = m.Zone8CustomLoad;
								this.RaisePropertyChanged("SnowLoad", "IsSnowLoadEnabled", "AccidentalSnowLoad", "IsAccidentalSnowLoadVisible", "IsAccidentalSnowLoadEnabled");
							});
					}
				}
			);

			#endregion 

			// attach service
			this.rif.RidgeHeightChanged += new EventHandler(this.rif_RidgeHeightChanged);
			// Each assembly event only re-raises the view properties that derive from it; see the
			// handlers at the end of the class.
			this.rif.RoofPitchChanged += new EventHandler(this.rif_RoofPitchChanged);
			this.rif.Project.AltitudeChanged += new EventHandler(this.Project_AltitudeChanged);
			this.rif.Loads.WizardDefinedWindChanged += new EventHandler(this.Loads_WizardDefinedWindChanged);
			this.rif.Loads.WizardDefinedSnowChanged += new EventHandler(this.Loads_WizardDefinedSnowChanged);
			this.rif.Loads.WizardDefinedSnowAccidentalChanged += new EventHandler(this.Loads_WizardDefinedSnowAccidentalChanged);

			// A change in design status re-raises IsDesigned together with the width and rafter
			// length.
			this.rif.IsDesignedChanged += new EventHandler(this.rif_IsDesignedChanged);

			// Exposed as UpdateResults so the view can start a design from a command binding.
			this.updateResults = new DelegateCommand(
				o => { this.Design(); }
			);
		}

		/// <summary>
		/// Gets the RIF.
		/// </summary>
		public RoofInsulationFixing RoofInsulationFixing {
			get {
				return this.rif;
			}
		}

		/// <summary>
		/// Gets or sets the update drawing request.
		/// </summary>
		/// <value>The update drawing request.</value>
		public InteractionRequest<RoofInsulationFixing> UpdateDrawingRequest {
			get {
				return this.updateDrawingRequest;
			}
			private set {
				this.updateDrawingRequest = value;
			}
		}

		/// <summary>
		/// Gets or sets the replace confirmation request.
		/// </summary>
		/// <value>The replace confirmation request.</value>
		public InteractionRequest<ShowMessageBoxContext> ReplaceConfirmationRequest {
			get {
				return this.replaceConfirmationRequest;
			}
			private set {
				this.replaceConfirmationRequest = value;
			}
		}

		public InteractionRequest<AskForNameWindowModel> CounterBattenNameRequest {
			get {
				return this.counterBattenNameRequest;
			}
			private set {
				this.counterBattenNameRequest = value;
			}
		}

		public InteractionRequest<AskForNameWindowModel> RafterNameRequest {
			get {
				return this.rafterNameRequest;
			}
			private set {
				this.rafterNameRequest = value;
			}
		}

		public InteractionRequest<DeadLoadWizardWindowModel> DeadWizardRequest {
			get {
				return this.deadWizardRequest;
			}
			private set {
				this.deadWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Germany.WindLoadWizardWindowModel> EC5GermanyWindWizardRequest {
			get {
				return this.ec5GermanyWindWizardRequest;
			}
			private set {
				this.ec5GermanyWindWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Germany.SnowLoadWizardWindowModel> EC5GermanySnowWizardRequest {
			get {
				return this.ec5GermanySnowWizardRequest;
			}
			private set {
				this.ec5GermanySnowWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_France.WindLoadWizardWindowModel> EC5FranceWindWizardRequest {
			get {
				return this.ec5FranceWindWizardRequest;
			}
			private set {
				this.ec5FranceWindWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_France.SnowLoadWizardWindowModel> EC5FranceSnowWizardRequest {
			get {
				return this.ec5FranceSnowWizardRequest;
			}
			private set {
				this.ec5FranceSnowWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Austria.SnowLoadWizardWindowModel> EC5AustriaSnowWizardRequest {
			get {
				return this.ec5AustriaSnowWizardRequest;
			}
			private set {
				this.ec5AustriaSnowWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Austria.WindLoadWizardWindowModel> EC5AustriaWindWizardRequest {
			get {
				return this.ec5AustriaWindWizardRequest;
			}
			private set {
				this.ec5AustriaWindWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Italy.SnowLoadWizardWindowModel> EC5ItalySnowWizardRequest {
			get {
				return this.ec5ItalySnowWizardRequest;
			}
			private set {
				this.ec5ItalySnowWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_Italy.WindLoadWizardWindowModel> EC5ItalyWindWizardRequest {
			get {
				return this.ec5ItalyWindWizardRequest;
			}
			private set {
				this.ec5ItalyWindWizardRequest = value;
			}
		}

		public InteractionRequest<TellaRa.iProSuite.LoadWizards.EC5_CzechRepublic.SnowLoadWizardWindowModel> EC5CzechRepublicSnowWizardRequest {
			get {
				return this.ec5CzechRepublicSnowWizardRequest;
			}
			private set {
				this.ec5CzechRepublicSnowWizardRequest = value;
			}
		}

		public WaitInteractionRequest WaitRequest {
			get {
				return this.waitRequest;
			}
			private set {
				this.waitRequest = value;
			}
		}

		/// <summary>
		/// Designs this instance.
		/// </summary>
		public override void Design() {
			// Wait and Resume on WaitRequest bracket the assembly's own Design; the calculation
			// itself happens inside RoofInsulationFixing.
			this.WaitRequest.Wait();
			this.RoofInsulationFixing.Design();
			this.WaitRequest.Resume();
		}

		/// <summary>
		/// Designs when not designed yet, so that the active solution can be printed.
		/// </summary>
		public override void DesignDetail() {
			// Unlike Design, this call is not bracketed by WaitRequest.
			this.RoofInsulationFixing.DesignDetail();
		}

		/// <summary>
		/// Handles the PropertyChanged event of this model.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void RIFControlModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Only RoofPitch is handled here; the drawing request receives the whole assembly as
			// context.
			if (e.PropertyName == "RoofPitch")
			UpdateDrawingRequest.Raise(this.RoofInsulationFixing);
		}

		[DependsOn("RoofPitch", "RoofingThickness", "Insulation", "InsulationType", "InsulationCompressiveStrength", "CounterBatten", "CounterBattenLength", "CounterBattenWidth", "CounterBattenDepth", "Rafter", "RafterWidth", "RafterDepth", "FixingConfig", "Results", "SelectedResult")]
		public bool Drawing {
			// The value is constant; the property carries only the DependsOn list of every input
			// that affects the drawing.
			get {
				return true;
			}
		}

		#region Properties horizontal

		public string Name {
			get {
				return this.rif.Name;
			}
			set {
				// Renaming changes only the assembly's name, not any library entry.
				if (rif.Name != value) {
					rif.Name = value;
					this.RaisePropertyChanged("Name");
				}
			}
		}

		public List<ServiceClass> ServiceClasses {
			get {
				// A new list is built on every read and holds only the Permanent and Temporary
				// service classes.
				return ServiceClass.All.Where(a => a.ID == (Int32)ServiceClassID.Permanent || a.ID == (Int32)ServiceClassID.Temporary).ToList();
			}
		}

		public ServiceClass ServiceClass {
			get {
				return this.rif.ServiceClass;
			}
			set {
				if (rif.ServiceClass != value) {
					rif.ServiceClass = value;
					this.RaisePropertyChanged("ServiceClass");
				}
			}
		}

		public bool IsServiceClassEnabled {
			get {
				// Enabled or not according to the project's country code flag, recomputed on every
				// read.
				return this.rif.Project.CountryCode.ShowServiceClass;
			}
		}

		public RoofType RoofType {
			get {
				return this.rif.RoofType;
			}
			set {
				if (rif.RoofType != value) {
					rif.RoofType = value;
					this.RaisePropertyChanged("RoofType");
				}
			}
		}

		/// <summary>
		/// Any write, true or false, selects DuoPitch; the same holds for IsRoofTypeMonoPitch
		/// below, so the pair works only when a view writes true to the chosen one.
		/// </summary>
		[DependsOn("RoofType")]
		public bool IsRoofTypeDuoPitch {
			get {
				return this.RoofType == RoofType.DuoPitch;
			}
			set {
				this.RoofType = RoofType.DuoPitch;
			}
		}

		[DependsOn("RoofType")]
		public bool IsRoofTypeMonoPitch {
			get {
				return this.RoofType == RoofType.MonoPitch;
			}
			set {
				this.RoofType = RoofType.MonoPitch;
			}
		}

		/// <summary>
		/// Listed as depending on RoofType, so a change of roof type makes the view re-read the
		/// pitch.
		/// </summary>
		[DependsOn("RoofType")]
		public Angle RoofPitch {
			get {
				return this.rif.RoofPitch;
			}
			set {
				if (rif.RoofPitch != value) {
					rif.RoofPitch = value;
					this.RaisePropertyChanged("RoofPitch");
				}
			}
		}

		public ValidationResult ValidateRoofPitch() {
			// The check itself is the assembly's RoofPitchValidity; the numbers only build the
			// message, with a lower bound of 0 for a mono-pitch roof and 5 otherwise, and 75 as
			// the upper bound.
			if (this.rif.RoofPitchValidity == ValidityEnum.Error)
				return ValidationError(LocalizedString.GetByIDS("1_Pitch", "10_Error_Range", new Angle(this.rif.RoofType == RoofType.MonoPitch ? 0 : 5).ToString(), new Angle(75).ToString()), true);
			return null;
		}

		public Length BuildingLength {
			get {
				return this.rif.BuildingLength;
			}
			set {
				if (this.rif.BuildingLength != value) {
					rif.BuildingLength = value;
					this.RaisePropertyChanged("BuildingLength");
				}
			}
		}

		/// <summary>
		/// Turning the flag on switches the assembly to WidthInput mode; turning it off does not
		/// change the mode.
		/// </summary>
		public bool IsBuildingWidthInputEnabled {
			get {
				return this.isBuildingWidthInputEnabled;
			}
			set {
				if (this.isBuildingWidthInputEnabled != value) {
					this.isBuildingWidthInputEnabled = value;
					if (value) this.rif.BuildingWidthInputMode = RoofInsulationFixing.BuildingWidthInputModeEnum.WidthInput;
					this.RaisePropertyChanged("IsBuildingWidthInputEnabled");
				}
			}
		}

		/// <summary>
		/// Listed as depending on RafterLength, since entering one of the two inputs can change the
		/// other.
		/// </summary>
		[DependsOn("RafterLength")]
		public Length BuildingWidth {
			get {
				return this.rif.BuildingWidth;
			}
			set {
				// Cleared on every write, even when the value is unchanged, so validation reports
				// width or rafter length errors from the first edit on.
				this.rif.FirstInput = false;
				// The mode is forced to WidthInput before the comparison, so even an equal value
				// marks building width as the chosen input.
				this.rif.BuildingWidthInputMode = RoofInsulationFixing.BuildingWidthInputModeEnum.WidthInput;
				if (rif.BuildingWidth != value) {
					this.BeginPropertyChange("BuildingWidth");

					rif.BuildingWidth = value;
					// Worked example: entering 8000 disables rafter length input; clearing the
					// width to null re-enables it, and that setter then switches the mode to
					// RafterLengthInput.
					this.IsRafterLengthInputEnabled = (value == null);

					// The counter batten match includes Length, which depends on this input, so
					// the library entry is reselected inside the same change bracket.
					CounterBattenLibraryModel.SelectItemFromCurrentValues();
					this.EndPropertyChange();
				}
			}
		}

		public ValidationResult ValidateBuildingWidth() {
			// Width and rafter length share one validity, so both fields show the same error; the
			// second argument is true only once FirstInput has been cleared by a write.
			if (this.rif.BuildingWidthOrRafterLengthValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("6_Building"), this.rif.FirstInput == false);
			return null;
		}

		public bool IsRafterLengthInputEnabled {
			get {
				return this.isRafterLengthInputEnabled;
			}
			set {
				if (this.isRafterLengthInputEnabled != value) {
					this.isRafterLengthInputEnabled = value;
					// Turning this flag on is how clearing the building width hands the input mode
					// over to rafter length.
					if (value) this.rif.BuildingWidthInputMode = RoofInsulationFixing.BuildingWidthInputModeEnum.RafterLengthInput;
					this.RaisePropertyChanged("IsRafterLengthInputEnabled");
				}
			}
		}

		[DependsOn("BuildingWidth", "RoofPitch", "RoofType")]
		public Length RafterLength {
			get {
				return this.rif.RafterLength;
			}
			set {
				// Unlike BuildingWidth, this setter does not force an input mode; the mode changes
				// only through the flag setters.
				this.rif.FirstInput = false;
				if (rif.RafterLength != value) {
					this.BeginPropertyChange("RafterLength");

					rif.RafterLength = value;
					// Mirror of BuildingWidth: a non-null rafter length disables width input, and
					// null re-enables it, which switches the mode back to WidthInput.
					this.IsBuildingWidthInputEnabled = (value == null);

					CounterBattenLibraryModel.SelectItemFromCurrentValues();
					this.EndPropertyChange();
				}
			}
		}

		public ValidationResult ValidateRafterLength() {
			// Same shared validity and the same message as ValidateBuildingWidth, so an error
			// shows on both fields at once.
			if (this.rif.BuildingWidthOrRafterLengthValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("6_Building"), this.rif.FirstInput == false);
			return null;
		}

		public Spacing RafterSpacing {
			get {
				return this.rif.RafterSpacing;
			}
			set {
				if (this.rif.RafterSpacing != value) {
					rif.RafterSpacing = value;
					this.RaisePropertyChanged("RafterSpacing");
				}
			}
		}

		public ValidationResult ValidateRafterSpacing() {
			// The 250 and 1300 values only build the range message; the test is the assembly's
			// RafterSpacingValidity.
			if (this.rif.RafterSpacingValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("22_Rafter_Spacing", "10_Error_Range", new Spacing(250).ToString(), new Spacing(1300).ToString()), true);
			return null;
		}

		public Spacing BattenSpacing {
			get {
				return this.rif.BattenSpacing;
			}
			set {
				if (this.rif.BattenSpacing != value) {
					rif.BattenSpacing = value;
					this.RaisePropertyChanged("BattenSpacing");
				}
			}
		}

		public ValidationResult ValidateBattenSpacing() {
			// Never returns null: without an error the field always shows an information result,
			// so the maximum hint stays visible.
			if (this.rif.BattenSpacingValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("23_Batten_Spacing", "10_Error_Range", new Spacing(0).ToString()), true);
			return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS("2_Max"), false);
		}

		public WidthDepth RoofingThickness {
			get {
				return this.rif.RoofingThickness;
			}
			set {
				if (this.rif.RoofingThickness != value) {
					rif.RoofingThickness = value;
					this.RaisePropertyChanged("RoofingThickness");
				}
			}
		}

		public Area RoofOpeningsTotalArea {
			get {
				return this.rif.RoofOpeningsTotalArea;
			}
			set {
				if (this.rif.RoofOpeningsTotalArea != value) {
					rif.RoofOpeningsTotalArea = value;
					this.RaisePropertyChanged("RoofOpeningsTotalArea");
				}
			}
		}

		/// <summary>
		/// Read-only; the gross area is the assembly's RoofArea, re-read when length, rafter length
		/// or roof type change.
		/// </summary>
		[DependsOn("BuildingLength", "RafterLength", "RoofType")]
		public Area RoofGrossArea {
			get {
				return this.rif.RoofArea;
			}
		}

		public Area RoofInsulatedArea {
			get {
				return this.rif.RoofInsulatedArea;
			}
			set {
				if (this.rif.RoofInsulatedArea != value) {
					rif.RoofInsulatedArea = value;
					// A value of zero is stored as null, so entering 0 clears the insulated area
					// instead of keeping a zero area.
					if ((double)rif.RoofInsulatedArea == 0) rif.RoofInsulatedArea = null;
					this.RaisePropertyChanged("RoofInsulatedArea");
				}
			}
		}

		/// <summary>
		/// Listed as depending on RoofPitch, so a pitch change makes the view re-read the ridge
		/// height.
		/// </summary>
		[DependsOn("RoofPitch")]
		public Length RidgeHeight {
			get {
				return this.rif.RidgeHeight;
			}
			set {
				if (this.rif.RidgeHeight != value) {
					rif.RidgeHeight = value;
					this.RaisePropertyChanged("RidgeHeight");
				}
			}
		}

		public ValidationResult ValidateRidgeHeight() {
			// The lower bound in the message is RafterLength × sin(pitch); for a 5000 rafter at
			// 30° that is 2500, with 25000 as the upper bound.
			if (this.rif.RidgeHeightValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("4_RidgeHtLow", "10_Error_Range", new Length((double)rif.RafterLength * Math.Sin(rif.RoofPitch.Radian)).ToString(), new Length(25000).ToString()), true);
			return null;
		}
		#endregion

		#region Void Space

		/// <summary>
		/// Used by the insulation library's apply delegate after the fields are copied, so a single
		/// notification covers the whole pick.
		/// </summary>
		private void RaiseInsulationChanged() {
			this.RaisePropertyChanged("Insulation");
		}

		public RIFInsulation Insulation {
			get {
				return this.rif.Insulation;
			}
			set {
				if (this.rif.Insulation != value) {
					rif.Insulation = value;
					// Assigning a new insulation object reselects the library entry that matches
					// its values before the change is announced.
					insulationLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("Insulation");
				}
			}
		}

		[DependsOn("Insulation")]
		public InsulationType InsulationType {
			get {
				return this.Insulation.InsulationType;
			}
			set {
				if (this.Insulation.InsulationType != value) {
					this.Insulation.InsulationType = value;

					// Incompressible insulation allows only config A and compressible allows B or
					// C, matching the IsFixingConfigXEnabled flags. Example: from compressible
					// with C, switching to incompressible sets A; switching back sets B, not C.
					if (this.Insulation.InsulationType == InsulationType.IncompressibleInsulation && (this.FixingConfig == RIFFixingConfig.B || this.FixingConfig == RIFFixingConfig.C))
						this.FixingConfig = RIFFixingConfig.A;
					else if (this.Insulation.InsulationType == InsulationType.CompressibleInsulation && this.FixingConfig == RIFFixingConfig.A)
						this.FixingConfig = RIFFixingConfig.B;

					insulationLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("InsulationType");
				}
			}
		}

		[DependsOn("InsulationType")]
		public bool IsInsulationTypeIncompressibleInsulation {
			get {
				return this.InsulationType == InsulationType.IncompressibleInsulation;
			}
			// Writing false does nothing, so only the selected radio option changes the type.
			set {
				if (value) 
					this.InsulationType = InsulationType.IncompressibleInsulation;
			}
		}

		[DependsOn("InsulationType")]
		public bool IsInsulationTypeCompressibleInsulation {
			get {
				return this.InsulationType == InsulationType.CompressibleInsulation;
			}
			set {
				if (value) 
					this.InsulationType = InsulationType.CompressibleInsulation;
			}
		}

		[DependsOn("Insulation")]
		public WidthDepth InsulationDepth {
			get {
				return this.Insulation.Depth;
			}
			set {
				if (this.Insulation.Depth != value) {
					this.Insulation.Depth = value;
					insulationLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("InsulationDepth");
				}
			}
		}

		/// <summary>
		/// The test is the insulation's DepthValidity; the 0 to 400 range only builds the message.
		/// </summary>
		public ValidationResult ValidateInsulationDepth() {
			if (this.Insulation.DepthValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("3_Insulation_Thickness", "10_Error_Range", new WidthDepth(0).ToString(), new WidthDepth(400).ToString()), true);
			return null;
		}

		[DependsOn("Insulation")]
		public Stress InsulationElasticityModulus {
			get {
				return this.Insulation.ElasticityModulus;
			}
			set {
				if (this.Insulation.ElasticityModulus != value) {
					this.Insulation.ElasticityModulus = value;
					insulationLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("InsulationElasticityModulus");
				}
			}
		}

		/// <summary>
		/// The elasticity modulus field is shown only for incompressible insulation.
		/// </summary>
		[DependsOn("InsulationType")]
		public Boolean IsInsulationElasticityModulusVisible {
			get {
				return this.InsulationType == InsulationType.IncompressibleInsulation;
			}
		}

		/// <summary>
		/// Listed as depending on InsulationType, since its validation message changes with the
		/// type.
		/// </summary>
		[DependsOn("InsulationType")]
		public Stress InsulationCompressiveStrength {
			get {
				return this.Insulation.CompressiveStrength;
			}
			set {
				if (this.Insulation.CompressiveStrength != value) {
					this.Insulation.CompressiveStrength = value;
					insulationLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("InsulationCompressiveStrength");
				}
			}
		}

		public ValidationResult ValidateInsulationCompressiveStrength() {
			if (this.Insulation.CompressiveStrengthValidity == ValidityEnum.Error) {
				// The same validity flag gets two messages: incompressible insulation states a
				// minimum of 0.05, and compressible insulation states a range from 0 to 0.05.
				if (this.Insulation.InsulationType == InsulationType.IncompressibleInsulation)
					return ViewModelBase.ValidationError(LocalizedString.GetByIDS("4_Insulation_Comp_Strength", "10_Error_Range_Min", new Stress(0.05).ToString()), true);
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("4_Insulation_Comp_Strength", "10_Error_Range", new Stress(0).ToString(), new Stress(0.05).ToString()), true);
			}
			return null;
		}

		/// <summary>
		/// Shown only for incompressible insulation, like the elasticity modulus.
		/// </summary>
		[DependsOn("InsulationType")]
		public Boolean IsInsulationCompressiveStrengthVisible {
			get {
				return this.InsulationType == InsulationType.IncompressibleInsulation;
			}
		}

		[DependsOn("Insulation")]
		public string InsulationName {
			get {
				return this.Insulation.Name;
			}
			set {
				if (this.Insulation.Name != value) {
					this.Insulation.Name = value;
					insulationLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("InsulationName");
				}
			}
		}

		public ValidationResult ValidateInsulationName() {
			// An empty name is only a warning, but the library's save delegate stays false until a
			// name is entered.
			if (InsulationName == string.Empty)
				return ViewModelBase.ValidationWarning(LocalizedString.GetByIDS("1_Warning", "13_Name_Not_Present"), false);
			return null;
		}

		[DependsOn("Insulation")]
		public string InsulationCertificate {
			get {
				return this.Insulation.CertificateName;
			}
			set {
				if (this.Insulation.CertificateName != value) {
					this.Insulation.CertificateName = value;
					insulationLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("InsulationCertificate");
				}
			}
		}

		public ValidationResult ValidateInsulationCertificate() {
			// Never returns null, so the certificate field always carries the same information
			// text.
			return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS("5_Empty"), false);
		}
		#endregion

		/// <summary>
		/// Gets the library model.
		/// </summary>
		public ItemLibraryModel<Insulation> InsulationLibraryModel {
			get {
				return this.insulationLibraryModel;
			}
		}

		private void InsulationSave() {
			// Duplicates are found by name alone among the library model's items; other field
			// differences do not matter.
			var list = this.InsulationLibraryModel.Items.Where(i => i.Name == this.Insulation.Name);
			// With a duplicate, nothing is saved until the confirmation callback runs, and that
			// callback overwrites the first entry with this name.
			if (list.Count() > 0) {
				ReplaceConfirmationRequest.Raise(
					new ShowMessageBoxContext {
						Text = LocalizedString.GetByIDS("15_Replace_1", "15_Replace_2"),
						Caption = App.ApplicationName_ShortName,
						Button = MessageBoxButton.YesNo,
						CallbackResult = MessageBoxResult.Yes,
						DefaultResult = MessageBoxResult.No,
						Icon = MessageBoxImage.Exclamation
					},
					a => this.InsulationSaveNameOK(list.First()));
				return;
			}

			// ok continue
			this.InsulationSaveNameOK();
		}

		/// <summary>
		/// Overwrites the given entry, or creates a new one and adds it to the first insulations
		/// library, and in both cases copies all six fields from the assembly's insulation.
		/// </summary>
		private void InsulationSaveNameOK(Insulation i = null) {
			Insulation insulation;
			if (i != null) {
				insulation = i;
			}
			else {
				insulation = new Insulation();
				// The new entry is added to the library before its fields are filled, so it
				// briefly has default values.
				InsulationsLibraries.Current.Libraries[0].Insulations.Add(insulation);
			}


			insulation.Name = this.rif.Insulation.Name;
			insulation.InsulationType = this.rif.Insulation.InsulationType;
			insulation.Depth = this.rif.Insulation.Depth;
			insulation.ElasticityModulus = this.rif.Insulation.ElasticityModulus;
			insulation.CompressiveStrength = this.rif.Insulation.CompressiveStrength;
			insulation.CertificateName = this.rif.Insulation.CertificateName;

			// Finally hands the entry to the library model so that it is listed and becomes the
			// selected entry.
			insulationLibraryModel.AddAndSelectItem(insulation);
		}

		/// <summary>
		/// Handles the InsulationsChanged event of the insulations library.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void RIFControlModel_InsulationsChanged(object sender, EventArgs e) {
			// The insulation list is not filtered, so the items are refreshed from the existing
			// source without rebuilding it.
			this.insulationLibraryModel.UpdateItemsFromSource();
		}

		#region Counter batten parameters
		/// <summary>
		/// Used by the counter batten apply delegate after all five fields are copied.
		/// </summary>
		private void RaiseCounterBattenChanged() {
			this.RaisePropertyChanged("CounterBatten");
		}

		public RIFCounterBatten CounterBatten {
			get {
				return this.rif.CounterBatten;
			}
			set {
				if (this.rif.CounterBatten != value) {
					rif.CounterBatten = value;
					counterBattenLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("CounterBatten");
				}
			}
		}

		/// <summary>
		/// A new collection is built on every read from the current material list.
		/// </summary>
		public ObservableCollection<MemberMaterial> CounterBattenMaterials {
			get {
				return new ObservableCollection<MemberMaterial>(this.counterBattenMaterials);
			}
		}

		[DependsOn("CounterBatten")]
		public MemberMaterial SelectedCounterBattenMaterial {
			get {
				return this.CounterBatten.Material;
			}
			set {
				if (this.CounterBatten.Material != value) {
					this.CounterBatten.Material = value;
					// A new material has its own grades, so the grade list is replaced first and
					// the first grade, or null if there is none, is selected before the library
					// match is rerun.
					this.CounterBattenGrades = new ObservableCollection<MemberGrade>(MemberMaterialProperties.FindAvailableGradesByMaterial(this.CounterBatten.Material));
					this.SelectedCounterBattenGrade = this.CounterBattenGrades.FirstOrDefault();
					CounterBattenLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("SelectedCounterBattenMaterial");
				}
			}
		}

		[DependsOn("CounterBatten")]
		public ObservableCollection<MemberGrade> CounterBattenGrades {
			get {
				return new ObservableCollection<MemberGrade>(this.counterBattenGrades);
			}
			// Takes any sequence and stores it as a list; it does not rebuild the library model's
			// ItemsSource.
			set {
				this.counterBattenGrades = value.ToList();
				CounterBattenLibraryModel.SelectItemFromCurrentValues();
				this.RaisePropertyChanged("CounterBattenGrades");
			}
 		}

		[DependsOn("CounterBatten")]
		public MemberGrade SelectedCounterBattenGrade {
			get {
				// Reads rif.CounterBatten directly, which is the same object as
				// this.CounterBatten.
				return this.rif.CounterBatten.Grade;
			}
			set {
				if (this.CounterBatten.Grade != value) {
					this.CounterBatten.Grade = value;
					CounterBattenLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("SelectedCounterBattenGrade");
				}
			}
		}

		/// <summary>
		/// Listed as depending on BuildingWidth and RafterLength as well as CounterBatten, so the
		/// view re-reads the length when either input changes.
		/// </summary>
		[DependsOn("CounterBatten", "BuildingWidth", "RafterLength")]
		public Length CounterBattenLength {
			get {
				return this.CounterBatten.Length;
			}
			set {
				if (this.CounterBatten.Length != value) {
					this.CounterBatten.Length = value;
					CounterBattenLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("CounterBattenLength");
				}
			}
		}

		public ValidationResult ValidateCounterBattenLength() {
			// An error shows the elongation message; failing that, a Horizontal validity gives a
			// warning naming a 1200 minimum, but only while width and rafter length are themselves
			// valid.
			if (this.CounterBatten.LengthValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("4_Length", "3_Error_Elongation"), true);
			if (rif.BuildingWidthOrRafterLengthValidity == ValidityEnum.OK && rif.CounterBatten.LengthValidity == ValidityEnum.Horizontal)
				return ViewModelBase.ValidationWarning(LocalizedString.GetByIDS("4_Length", "4_Error_Min_Length", new Length(1200).ToString()), true);
			return null;
		}

		[DependsOn("CounterBatten")]
		public WidthDepth CounterBattenWidth {
			get {
				return this.CounterBatten.Width;
			}
			set {
				if (this.CounterBatten.Width != value) {
					this.CounterBatten.Width = value;
					CounterBattenLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("CounterBattenWidth");
				}
			}
		}

		public ValidationResult ValidateCounterBattenWidth() {
			// Message minimum of 60 for the counter batten width; the test is the batten's
			// WidthValidity.
			if (this.CounterBatten.WidthValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("1_Width", "10_Error_Range_Min", new WidthDepth(60).ToString()), true);
			return null;
		}

		[DependsOn("CounterBatten")]
		public WidthDepth CounterBattenDepth {
			get {
				return this.CounterBatten.Depth;
			}
			set {
				if (this.CounterBatten.Depth != value) {
					this.CounterBatten.Depth = value;
					CounterBattenLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("CounterBattenDepth");
				}
			}
		}

		public ValidationResult ValidateCounterBattenDepth() {
			// Message minimum of 40 for the counter batten depth; the test is the batten's
			// DepthValidity.
			if (this.CounterBatten.DepthValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("5_Height", "10_Error_Range_Min", new WidthDepth(40).ToString()), true);
			return null;
		}

		/// <summary>
		/// Gets the library model.
		/// </summary>
		public ItemLibraryModel<CounterBatten> CounterBattenLibraryModel {
			get {
				return this.counterBattenLibraryModel;
			}
		}

		private void CounterBattenSave(AskForNameWindowModel m) {
			// The name comes from the name dialog, not from the assembly, and duplicates are found
			// among the filtered items only.
			var list = this.CounterBattenLibraryModel.Items.Where(c => c.Name == m.Name);
			if (list.Count() > 0) {
				ReplaceConfirmationRequest.Raise(
					new ShowMessageBoxContext {
						Text = LocalizedString.GetByIDS("15_Replace_1", "15_Replace_2"),
						Caption = App.ApplicationName_ShortName,
						Button = MessageBoxButton.YesNo,
						CallbackResult = MessageBoxResult.Yes,
						DefaultResult = MessageBoxResult.No,
						Icon = MessageBoxImage.Exclamation
					},
					a => this.CounterBattenSaveNameOK(m.Name, list.First()));
				return;
			}

			// ok continue
			this.CounterBattenSaveNameOK(m.Name);
		}

		/// <summary>
		/// Like InsulationSaveNameOK, but the name argument is stored and all five measured fields
		/// are copied, including Length.
		/// </summary>
		private void CounterBattenSaveNameOK(String name, CounterBatten c = null) {
			CounterBatten counterBatten;
			if (c != null) {
				counterBatten = c;
			}
			else {
				counterBatten = new CounterBatten();
				CounterBattensLibraries.Current.Libraries[0].CounterBattens.Add(counterBatten);
			}


			// The dialog name overwrites any earlier name when an existing entry is replaced.
			counterBatten.Name = name;
			counterBatten.Material = this.rif.CounterBatten.Material;
			counterBatten.Grade = this.rif.CounterBatten.Grade;
			counterBatten.Width = this.rif.CounterBatten.Width;
			counterBatten.Depth = this.rif.CounterBatten.Depth;
			counterBatten.Length = this.rif.CounterBatten.Length;

			counterBattenLibraryModel.AddAndSelectItem(counterBatten);
		}

		/// <summary>
		/// Handles the CounterBattensChanged event of the counter battens library.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void RIFControlModel_CounterBattensChanged(object sender, EventArgs e) {
			// The filter is rebuilt from the shared library with the current material and grade
			// lists, then the model refreshes its items from the new source.
			this.counterBattenLibraryModel.ItemsSource = CounterBattensLibraries.Current.Libraries[0].CounterBattens.Where(cb => this.counterBattenMaterials.Contains(cb.Material) && this.counterBattenGrades.Contains(cb.Grade)).ToList();
			this.counterBattenLibraryModel.UpdateItemsFromSource();
		}
		#endregion

		#region Rafter
		/// <summary>
		/// Used by the rafter apply delegate after all four fields are copied.
		/// </summary>
		private void RaiseRafterChanged() {
			this.RaisePropertyChanged("Rafter");
		}

		/// <summary>
		/// Assigning a new rafter object reselects the matching library entry before announcing the
		/// change.
		/// </summary>
		public RIFRafter Rafter {
			get {
				return this.rif.Rafter;
			}
			set {
				if (this.rif.Rafter != value) {
					rif.Rafter = value;
					rafterLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("Rafter");
				}
			}
		}

		public ObservableCollection<MemberMaterial> RafterMaterials {
			get {
				return new ObservableCollection<MemberMaterial>(this.rafterMaterials);
			}
		}

		[DependsOn("Rafter")]
		public MemberMaterial SelectedRafterMaterial {
			get {
				return this.Rafter.Material;
			}
			set {
				if (this.Rafter.Material != value) {
					this.Rafter.Material = value;
					// Same order as for counter battens: replace the grade list, select its first
					// grade or null, then reselect the library entry.
					this.RafterGrades = new ObservableCollection<MemberGrade>(MemberMaterialProperties.FindAvailableGradesByMaterial(this.Rafter.Material));
					this.SelectedRafterGrade = this.RafterGrades.FirstOrDefault();
					RafterLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("SelectedRafterMaterial");
				}
			}
		}

		[DependsOn("Rafter")]
		public ObservableCollection<MemberGrade> RafterGrades {
			get {
				return new ObservableCollection<MemberGrade>(this.rafterGrades);
			}
			set {
				// Stores the list without rebuilding the rafter library's ItemsSource.
				this.rafterGrades = value.ToList();
				RafterLibraryModel.SelectItemFromCurrentValues();
				this.RaisePropertyChanged("RafterGrades");
			}
 		}

		[DependsOn("Rafter")]
		public MemberGrade SelectedRafterGrade {
			get {
				return this.rif.Rafter.Grade;
			}
			set {
				if (this.Rafter.Grade != value) {
					this.Rafter.Grade = value;
					RafterLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("SelectedRafterGrade");
				}
			}
		}

		[DependsOn("Rafter")]
		public WidthDepth RafterWidth {
			get {
				return this.Rafter.Width;
			}
			set {
				if (this.Rafter.Width != value) {
					this.Rafter.Width = value;
					RafterLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("RafterWidth");
				}
			}
		}

		public ValidationResult ValidateRafterWidth() {
			// Message minimum of 60 for the rafter width; the test is the rafter's WidthValidity.
			if (this.Rafter.WidthValidity == ValidityEnum.Error)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("03_Width", "10_Error_Range_Min", new WidthDepth(60).ToString()), true);
			return null;
		}

		[DependsOn("Rafter")]
		public WidthDepth RafterDepth {
			get {
				return this.Rafter.Depth;
			}
			set {
				if (this.Rafter.Depth != value) {
					this.Rafter.Depth = value;
					RafterLibraryModel.SelectItemFromCurrentValues();
					this.RaisePropertyChanged("RafterDepth");
				}
			}
		}

		public ValidationResult ValidateRafterDepth() {
			// Never returns null: the depth field always shows this information text.
			return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS("1_Warning", "6_Depth_Is_Important"), false);
		}

		/// <summary>
		/// Gets the library model.
		/// </summary>
		public ItemLibraryModel<Rafter> RafterLibraryModel {
			get {
				return this.rafterLibraryModel;
			}
		}

		private void RafterSave(AskForNameWindowModel m) {
			// Duplicate lookup by the dialog's name among the filtered rafter items.
			var list = this.RafterLibraryModel.Items.Where(r => r.Name == m.Name);
			if (list.Count() > 0) {
				ReplaceConfirmationRequest.Raise(
					new ShowMessageBoxContext {
						Text = LocalizedString.GetByIDS("15_Replace_1", "15_Replace_2"),
						Caption = App.ApplicationName_ShortName,
						Button = MessageBoxButton.YesNo,
						CallbackResult = MessageBoxResult.Yes,
						DefaultResult = MessageBoxResult.No,
						Icon = MessageBoxImage.Exclamation
					},
					a => this.RafterSaveNameOK(m.Name, list.First()));
				return;
			}

			// ok continue
			this.RafterSaveNameOK(m.Name);
		}

		/// <summary>
		/// Copies name, material, grade, width and depth; rafter entries store no length.
		/// </summary>
		private void RafterSaveNameOK(String name, Rafter r = null) {
			Rafter rafter;
			if (r != null) {
				rafter = r;
			} else {
				rafter = new Rafter();
				RaftersLibraries.Current.Libraries[0].Rafters.Add(rafter);
			}
			
			rafter.Name = name;
			rafter.Material = this.rif.Rafter.Material;
			rafter.Grade = this.rif.Rafter.Grade;
			rafter.Width = this.rif.Rafter.Width;
			rafter.Depth = this.rif.Rafter.Depth;

			rafterLibraryModel.AddAndSelectItem(rafter);
		}

		/// <summary>
		/// Handles the RaftersChanged event of the rafters library.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void RIFControlModel_RaftersChanged(object sender, EventArgs e) {
			// Same refresh pattern as for counter battens, using the rafter lists.
			this.rafterLibraryModel.ItemsSource = RaftersLibraries.Current.Libraries[0].Rafters.Where(r => this.rafterMaterials.Contains(r.Material) && this.rafterGrades.Contains(r.Grade)).ToList();
			this.rafterLibraryModel.UpdateItemsFromSource();
		}
		#endregion

		#region Project altitude

		public Altitude ProjectAltitude {
			get {
				return this.rif.Project.Altitude;
			}
			set {
				if (this.rif.Project.Altitude != value) {
					// Writes the project altitude, which the wizards read and which
					// Project_AltitudeChanged also reacts to.
					this.rif.Project.Altitude = value;
					this.RaisePropertyChanged("ProjectAltitude");
				}
			}
		}

		#endregion

		#region Dead Load

		public DeadLoadType DeadLoadType {
			get {
				return this.rif.Loads.DeadLoadType;
			}
			set {
				if (this.rif.Loads.DeadLoadType != value) {
					this.rif.Loads.DeadLoadType = value;
					this.RaisePropertyChanged("DeadLoadType");
				}
			}
		}

		[DependsOn("DeadLoadType")]
		public bool IsDeadLoadTypeUserDefined {
			get {
				return this.DeadLoadType == DeadLoadType.UserDefined;
			}
		}

		public AreaLoad DeadLoad {
			get {
				return this.rif.Loads.Dead;
			}
			set {
				if (this.rif.Loads.Dead != value) {
					this.rif.Loads.Dead = value;
					this.RaisePropertyChanged("DeadLoad");
				}
			}
		}
		
		public ValidationResult ValidateDeadLoad() {
			// Never returns null: the dead load field always shows this information text.
			return ValidationInformation(LocalizedString.GetByIDS("11_Weight_Of_Roofing", "12_Information_Roofing"), false);
		}

		public ICommand DeadLoadWizardCommand {
			get {
				return this.deadLoadWizardCommand;
			}
		}
		#endregion
		
		#region Wind Load
		public AreaLoad WindLoad {
			get {
				// Reads the effective Wind value but writes only UserDefinedWind, and compares
				// against UserDefinedWind, so writing the stored user value again raises nothing.
				return this.rif.Loads.Wind;
			}
			set {
				if (this.rif.Loads.UserDefinedWind != value) {
					this.rif.Loads.UserDefinedWind = value;
					this.RaisePropertyChanged("WindLoad");
				}
			}
		}

		public ValidationResult ValidateWindLoad() {
			// A null wind load is reported as an error; any non-null value passes.
			if (WindLoad == null)
				return ViewModelBase.ValidationError(LocalizedString.GetByIDS("1_Warning", "2_Wind_Load"), true);
			return null;
		}

		/// <summary>
		/// The wind load depends on the ridge height, so its change makes the view re-read
		/// WindLoad.
		/// </summary>
		private void rif_RidgeHeightChanged(object sender, EventArgs e) {
			this.RaisePropertyChanged("WindLoad");
		}

		public Boolean IsWindLoadEnabled {
			get {
				// True when the country's wind type is UserDefined, or when the country is none of
				// the four wind countries. Example: Germany with a wizard type gives false, and
				// the Czech Republic gives true.
				return	((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) && (rif.Loads.EC5_Germany_WindLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Germany.WindLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) && (rif.Loads.EC5_France_WindLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_France.WindLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) && (rif.Loads.EC5_Austria_WindLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Austria.WindLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy) && (rif.Loads.EC5_Italy_WindLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Italy.WindLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) || (this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) || (this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) || (this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy)) == false;

			}
		}

		public ICommand WindLoadWizardCommand {
			get {
				return this.windLoadWizardCommand;
			}
		}

		public Boolean IsWindLoadWizardCommandVisible {
			get {
				// The wind wizard button applies to Germany, France, Austria and Italy, which are
				// exactly the countries the wind command handles.
				return
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) ||
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) ||
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) ||
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy);
			}
		}
		#endregion

		#region Snow Load
		public AreaLoad SnowLoad {
			get {
				// Reads the effective Snow value but writes and compares only UserDefinedSnow, as
				// WindLoad does.
				return this.rif.Loads.Snow;
			}
			set {
				if (this.rif.Loads.UserDefinedSnow != value) {
					this.rif.Loads.UserDefinedSnow = value;
					this.RaisePropertyChanged("SnowLoad");
				}
			}
		}

		public ValidationResult ValidateSnowLoad() {
			// A null snow load is an error; any non-null value passes.
			if (this.SnowLoad == null)
				return ValidationError(LocalizedString.GetByIDS("1_Warning", "3_Snow_Load"), true);
			return null;
		}

		private void Project_AltitudeChanged(object sender, EventArgs e) {
			// Altitude feeds the wizard-defined loads, so the altitude, both loads, their enabled
			// flags and the accidental snow load are re-raised.
			this.RaisePropertyChanged("ProjectAltitude");
			this.RaisePropertyChanged("WindLoad", "IsWindLoadEnabled");
			this.RaisePropertyChanged("SnowLoad", "IsSnowLoadEnabled", "AccidentalSnowLoad");
		}

		public Boolean IsSnowLoadEnabled {
			get {
				// Same rule as IsWindLoadEnabled across five snow countries: true for a
				// UserDefined snow type, or for a country outside these five.
				return
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) && (rif.Loads.EC5_Germany_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Germany.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) && (rif.Loads.EC5_France_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_France.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) && (rif.Loads.EC5_Austria_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Austria.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy) && (rif.Loads.EC5_Italy_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Italy.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_CzechRepublic) && (rif.Loads.EC5_CzechRepublic_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_CzechRepublic.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) || (this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) || (this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) || (this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy) || (this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_CzechRepublic)) == false;
			}
		}

		public ICommand SnowLoadWizardCommand {
			get {
				return this.snowLoadWizardCommand;
			}
		}

		public Boolean IsSnowLoadWizardCommandVisible {
			get {
				// Visible for the same five countries that the snow command handles.
				return
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) ||
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) ||
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) ||
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy) ||
					(this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_CzechRepublic);
			}
		}

		[DependsOn("SnowLoad")]
		public AreaLoad AccidentalSnowLoad {
			get {
				// Reads SnowAccidental but writes and compares UserDefinedSnowAccidental.
				return this.rif.Loads.SnowAccidental;
			}
			set {
				if (this.rif.Loads.UserDefinedSnowAccidental != value) {
					this.rif.Loads.UserDefinedSnowAccidental = value;
					this.RaisePropertyChanged("AccidentalSnowLoad");
				}
			}
		}

		public Boolean IsAccidentalSnowLoadEnabled {
			get {
				// Germany uses its separate accidental type; the other four countries use their
				// ordinary snow type. Unlike IsSnowLoadEnabled, any other country gives false.
				return
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Germany) && (rif.Loads.EC5_Germany_AccidentalSnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Germany.AccidentalSnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_France) && (rif.Loads.EC5_France_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_France.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Austria) && (rif.Loads.EC5_Austria_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Austria.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_Italy) && (rif.Loads.EC5_Italy_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_Italy.SnowLoadType.UserDefined)) ||
					((this.rif.Project.CountryCode.ID == (Int32)CountryCodeID.EC5_CzechRepublic) && (rif.Loads.EC5_CzechRepublic_SnowLoadType == TellaRa.iProSuite.LoadWizards.Data.EC5_CzechRepublic.SnowLoadType.UserDefined));
			}
		}

		[DependsOn("AccidentalSnowLoad")]
		public Boolean IsAccidentalSnowLoadVisible {
			get {
				// False only when the accidental snow load is a non-null zero; a null value keeps
				// the field visible.
				return ((double)this.rif.Loads.SnowAccidental != 0) || (this.rif.Loads.SnowAccidental == null);
			}
		}
		#endregion

		#region Concentrated Load
		public PointLoad ConcentratedLoad {
			get {
				return this.rif.Loads.Conc;
			}
			set {
				if (this.rif.Loads.Conc != value) {
					this.rif.Loads.Conc = value;
					this.RaisePropertyChanged("ConcentratedLoad");
				}
			}
		}

		public ValidationResult ValidateConcentratedLoad() {
			// Never returns null: the concentrated load field always shows this information text.
			return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS("4_Concentrated_Load", "5_Information"), false);
		}
		#endregion

		/// <summary>
		/// Listed as depending on InsulationType because the InsulationType setter can force a
		/// different config.
		/// </summary>
		[DependsOn("InsulationType")]
		public RIFFixingConfig FixingConfig {
			get {
				return this.rif.FixingConfig;
			}
			set {
				if (this.rif.FixingConfig != value) {
					this.rif.FixingConfig = value;
					this.RaisePropertyChanged("FixingConfig");
				}
			}
		}

		/// <summary>
		/// Any write, true or false, selects the config; the same holds for B and C.
		/// </summary>
		[DependsOn("FixingConfig")]
		public bool IsFixingConfigA {
			get {
				return this.FixingConfig == RIFFixingConfig.A;
			}
			set {
				this.FixingConfig = RIFFixingConfig.A;
			}
		}

		[DependsOn("FixingConfig")]
		public bool IsFixingConfigB {
			get {
				return this.FixingConfig == RIFFixingConfig.B;
			}
			set {
				this.FixingConfig = RIFFixingConfig.B;
			}
		}

		[DependsOn("FixingConfig")]
		public bool IsFixingConfigC {
			get {
				return this.FixingConfig == RIFFixingConfig.C;
			}
			set {
				this.FixingConfig = RIFFixingConfig.C;
			}
		}

		/// <summary>
		/// Config A is enabled only for incompressible insulation, and B and C only for
		/// compressible insulation, matching the forcing rule in the InsulationType setter.
		/// </summary>
		[DependsOn("InsulationType")]
		public bool IsFixingConfigAEnabled {
			get {
				return this.InsulationType == InsulationType.IncompressibleInsulation;
			}
		}

		[DependsOn("InsulationType")]
		public bool IsFixingConfigBEnabled {
			get {
				return this.InsulationType == InsulationType.CompressibleInsulation;
			}
		}

		[DependsOn("InsulationType")]
		public bool IsFixingConfigCEnabled {
			get {
				return this.InsulationType == InsulationType.CompressibleInsulation;
			}
		}


		public ICommand UpdateResults {
			get { return this.updateResults; }
		}

		public override bool IsDesigned {
			get {
				// Only the Designed status counts; any other DesignStatus reads as not designed.
				return this.RoofInsulationFixing.IsDesigned == DesignStatus.Designed;
			}
		}

		private void rif_IsDesignedChanged(object sender, EventArgs e) {
			// Besides IsDesigned, width and rafter length are re-raised, so both inputs and their
			// shared validation are re-read after the design status changes.
			this.RaisePropertyChanged("IsDesigned");
			this.RaisePropertyChanged("BuildingWidth");
			this.RaisePropertyChanged("RafterLength");
		}

		#region Results

		[DependsOn("IsDesigned")]
		public ObservableCollection<RIFResult> Results {
			get {
				// Returns null rather than an empty collection when there are no results at all.
				if (this.rif.Results == null || this.rif.Results.AllResults == null || this.rif.Results.AllResults.Count == 0)
					return null;

				// Solutions whose screw model is not available are left out, so this can still
				// produce an empty collection, not null. A new collection is built on every read.
				return new ObservableCollection<RIFResult>(this.rif.Results.AllResults.Where(a => a.Screw.Model.Available).ToList());
			}
		}

		[DependsOn("Results")]
		public RIFResult SelectedResult {
			get {
				// Reads the active solution directly from the assembly's results.
				return this.rif.Results.ActiveSolution;
			}
			set {
				if (this.rif.Results.ActiveSolution != value) {
					this.rif.Results.ActiveSolution = value;
					this.RaisePropertyChanged("SelectedResult");
				}
			}
		}

		[DependsOn("SelectedResult")]
		public bool IsSelectedResultValid {
			get {
				// Only an active solution whose DesignResult is Pass counts as valid; with none
				// selected the result is false.
				if (this.rif.Results.ActiveSolution != null)
					return this.rif.Results.ActiveSolution.DesignResult == DesignResult.Pass;
				return false;
			}
		}

		[DependsOn("SelectedResult")]
		public ObservableCollection<NamedScrewResults> DetailedResults {
			get {
				if (this.rif.Results.ActiveSolution != null) {
					List<NamedScrewResults> results = new List<NamedScrewResults>();

					// Config A yields four rows, normal and zone 1 to 3 uplift, all without notes;
					// B and C yield a normal row plus, unless positional screws are disabled, one
					// uplift row with a note.
					if (this.rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig == RIFFixingConfig.A) {
						results.Add(new NamedScrewResults(LocalizedString.GetByIDS("1_Normal"), this.rif.Results.ActiveSolution.CurrentFixingConfig.NormalScrewsResults, this.rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig, string.Empty));
						results.Add(new NamedScrewResults(LocalizedString.GetByIDS("11_Zone_1_Uplift"), this.rif.Results.ActiveSolution.CurrentFixingConfig.Zone1UpliftScrewsResults, this.rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig, string.Empty));
						results.Add(new NamedScrewResults(LocalizedString.GetByIDS("21_Zone_2_Uplift"), this.rif.Results.ActiveSolution.CurrentFixingConfig.Zone2UpliftScrewsResults, this.rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig, string.Empty));
						results.Add(new NamedScrewResults(LocalizedString.GetByIDS("01_Zone_3_Uplift"), this.rif.Results.ActiveSolution.CurrentFixingConfig.Zone3UpliftScrewsResults, this.rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig, string.Empty));
					} else {
						results.Add(new NamedScrewResults(LocalizedString.GetByIDS("1_Normal"), this.rif.Results.ActiveSolution.CurrentFixingConfig.NormalScrewsResults, this.rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig, string.Empty));
						// Example: config B with positional screws disabled gives a single normal
						// row.
						if (!this.rif.DisablePositionalScrews) {
							results.Add(new NamedScrewResults(LocalizedString.GetByIDS("02_Uplift"), this.rif.Results.ActiveSolution.CurrentFixingConfig.UpliftScrewsResults, this.rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig, LocalizedString.GetByIDS("18_Detached_From_Roofing")));
						}
					}

					return new ObservableCollection<NamedScrewResults>(results);
				}
				return null;
			}
		}

		/// <summary>
		/// Adds a title, notes and the fixing config to a copy of the screw results, and derives
		/// the per-config figures from the base values.
		/// </summary>
		public class NamedScrewResults : RIFScrewResults {
			private String title;
			private String notes;
			private RIFFixingConfig fixingConfig;

			/// <summary>
			/// The base is built from the given results, so the row exposes the same values as the
			/// solution it was made from.
			/// </summary>
			public NamedScrewResults(String title, RIFScrewResults results, RIFFixingConfig fixingConfig, String notes)
				: base(results) {
				this.title = title;
				this.fixingConfig = fixingConfig;
				this.notes = notes;
			}

			public String Title {
				get {
					return this.title;
				}
				set {
					this.title = value;
				}
			}

			public String Notes {
				get {
					return this.notes;
				}
				set {
					this.notes = value;
				}
			}

			public Int32 NbOfScrewsPerCounterBatten {
				get {
					// Configs B and C double the screw count: with N_Screw 3, config A gives 3 and
					// B or C gives 6.
					return base.N_Screw * (this.fixingConfig == RIFFixingConfig.A ? 1 : 2);
				}
			}

			public Spacing ScrewsSpacing {
				get {
					// Only config C halves the spacing: a MaxSpacing_S of 600 shows as 300 for C
					// and as 600 for A and B.
					if (this.fixingConfig != RIFFixingConfig.C)
						return base.MaxSpacing_S;
					return new Spacing((double)base.MaxSpacing_S / 2);
				}
			}

			public AreaDensity ScrewsDensity {
				get {
					// Density doubles for both B and C, so B keeps the full spacing but doubles
					// the density; a Dens_screw of 2.5 shows as 5.
					if (this.fixingConfig != RIFFixingConfig.A)
						return new AreaDensity((double)base.Dens_screw * 2);
					return base.Dens_screw;
				}
			}
		}

		#endregion

		#region IDisposable Members

		public void Dispose() {
			// Detaches each of the twelve handlers attached in the constructor; new delegates of
			// the same target and method compare equal, so the removal succeeds.
			this.rif.Project.ConfigChanged -= new EventHandler(this.Project_ConfigChanged);
			this.PropertyChanged -= new PropertyChangedEventHandler(this.RIFControlModel_PropertyChanged);
			InsulationsLibraries.Current.Libraries[0].InsulationsChanged -= new EventHandler(this.RIFControlModel_InsulationsChanged);
			CounterBattensLibraries.Current.Libraries[0].CounterBattensChanged -= new EventHandler(this.RIFControlModel_CounterBattensChanged);
			RaftersLibraries.Current.Libraries[0].RaftersChanged -= new EventHandler(this.RIFControlModel_RaftersChanged);
			this.rif.RidgeHeightChanged -= new EventHandler(this.rif_RidgeHeightChanged);
			this.rif.RoofPitchChanged -= new EventHandler(this.rif_RoofPitchChanged);
			this.rif.Project.AltitudeChanged -= new EventHandler(this.Project_AltitudeChanged);
			this.rif.IsDesignedChanged -= new EventHandler(this.rif_IsDesignedChanged);
			this.rif.Loads.WizardDefinedWindChanged -= new EventHandler(this.Loads_WizardDefinedWindChanged);
			this.rif.Loads.WizardDefinedSnowChanged -= new EventHandler(this.Loads_WizardDefinedSnowChanged);
			this.rif.Loads.WizardDefinedSnowAccidentalChanged -= new EventHandler(this.Loads_WizardDefinedSnowAccidentalChanged);

		}

		#endregion

		/// <summary>
		/// Rebuilds the counter batten lists first, then the rafter lists, keeping the previous
		/// material and grade when the rebuilt lists still contain them.
		/// </summary>
		private void Project_ConfigChanged(object sender, EventArgs e) {
            // Captured before the list is replaced so that the choice can be found again by ID in
            // the rebuilt list.
            MemberMaterial counterBattenOldMaterial = this.SelectedCounterBattenMaterial;
			MemberGrade counterBattenOldGrade = this.SelectedCounterBattenGrade;

			this.counterBattenMaterials = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.AluFactor).Where(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0).ToList();
			this.RaisePropertyChanged("CounterBattenMaterials");

			// The material is looked up by ID rather than by reference; if it is gone, the first
			// material, or null for an empty list, is selected.
			if (counterBattenMaterials.Count(m => m.ID == counterBattenOldMaterial.ID) <= 0)
				this.SelectedCounterBattenMaterial = counterBattenMaterials.FirstOrDefault();
			else
				this.SelectedCounterBattenMaterial = counterBattenMaterials.FirstOrDefault(m => m.ID == counterBattenOldMaterial.ID);

			// Assigning the material setter may already have rebuilt the grades and picked the
			// first one, so the grades are rebuilt here and the old grade is restored by ID when
			// it is still present.
			this.CounterBattenGrades = new ObservableCollection<MemberGrade>(MemberMaterialProperties.FindAvailableGradesByMaterial(this.SelectedCounterBattenMaterial));
			this.RaisePropertyChanged("CounterBattenGrades");

			if (counterBattenGrades.Count(g => g.ID == counterBattenOldGrade.ID) <= 0)
				this.SelectedCounterBattenGrade = counterBattenGrades.FirstOrDefault();
			else
				this.SelectedCounterBattenGrade = counterBattenGrades.FirstOrDefault(g => g.ID == counterBattenOldGrade.ID);

			// Filtering uses the final material and grade lists, so the library source is rebuilt
			// only after both selections are settled.
			counterBattenLibraryModel.ItemsSource = CounterBattensLibraries.Current.Libraries[0].CounterBattens.Where(cb => this.counterBattenMaterials.Contains(cb.Material) && this.counterBattenGrades.Contains(cb.Grade)).ToList();
			counterBattenLibraryModel.UpdateItemsFromSource();

			// The rafter choice is captured only after the counter batten work, and the same
			// rebuild steps follow for the rafter lists.
			MemberMaterial rafterOldMaterial = this.SelectedRafterMaterial;
			MemberGrade rafterOldGrade = this.SelectedRafterGrade;

			this.rafterMaterials = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.AluFactor).Where(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0).ToList();
			this.RaisePropertyChanged("RafterMaterials");

			if (rafterMaterials.Count(m => m.ID == rafterOldMaterial.ID) <= 0)
				this.SelectedRafterMaterial = rafterMaterials.FirstOrDefault();
			else
				this.SelectedRafterMaterial = rafterMaterials.FirstOrDefault(m => m.ID == rafterOldMaterial.ID);

			this.RafterGrades = new ObservableCollection<MemberGrade>(MemberMaterialProperties.FindAvailableGradesByMaterial(this.SelectedRafterMaterial));
			this.RaisePropertyChanged("RafterGrades");

			if (rafterGrades.Count(g => g.ID == rafterOldGrade.ID) <= 0)
				this.SelectedRafterGrade = rafterGrades.FirstOrDefault();
			else
				this.SelectedRafterGrade = rafterGrades.FirstOrDefault(g => g.ID == rafterOldGrade.ID);

			rafterLibraryModel.ItemsSource = RaftersLibraries.Current.Libraries[0].Rafters.Where(r => this.rafterMaterials.Contains(r.Material) && this.rafterGrades.Contains(r.Grade)).ToList();
			rafterLibraryModel.UpdateItemsFromSource();
		}

		/// <summary>
		/// The snow loads depend on the pitch, so a pitch change makes the view re-read both.
		/// </summary>
		private void rif_RoofPitchChanged(object sender, EventArgs e) {
			this.RaisePropertyChanged("SnowLoad", "AccidentalSnowLoad");
		}

		/// <summary>
		/// Fired when the wizard-defined accidental snow value changes, so the displayed accidental
		/// load is re-read.
		/// </summary>
		private void Loads_WizardDefinedSnowAccidentalChanged(object sender, EventArgs e) {
			this.RaisePropertyChanged("AccidentalSnowLoad");
		}

		/// <summary>
		/// Fired when the wizard-defined snow value changes, so the displayed snow load is re-read.
		/// </summary>
		private void Loads_WizardDefinedSnowChanged(object sender, EventArgs e) {
			this.RaisePropertyChanged("SnowLoad");
		}

		/// <summary>
		/// Fired when the wizard-defined wind value changes, so the displayed wind load is re-read.
		/// </summary>
		private void Loads_WizardDefinedWindChanged(object sender, EventArgs e) {
			this.RaisePropertyChanged("WindLoad");
		}



	}
}
