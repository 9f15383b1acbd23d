using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A roof insulation fixing: counter battens screwed through the insulation laid on the
	/// rafters. The screws carry the roof load along the slope (normal screws) and the wind
	/// suction (uplift screws). Design finds, for every screw of the catalogue, the screws per
	/// counter batten of the fixing configuration.
	/// </summary>
	public class RoofInsulationFixing : Assembly
	{
		public enum BuildingWidthInputModeEnum
		{
			WidthInput,
			RafterLengthInput
		}

		/// <summary>
		/// The most screws per counter batten and row that Design tries.
		/// </summary>
		private const int MaxScrews = 20;

		private DesignApplication mainApplication;
		private ServiceClass serviceClass;
		private RoofType roofType;
		private Angle roofPitch;
		private Length buildingLength;
		private Length buildingWidth;
		private Length rafterLength;
		private BuildingWidthInputModeEnum buildingWidthInputMode;
		private Spacing rafterSpacing;
		private Spacing battenSpacing;
		private WidthDepth roofingThickness;
		private Area roofOpeningsTotalArea = new Area();
		private Area roofInsulatedArea;
		private Length ridgeHeight;
		private RIFInsulation insulation;
		private RIFCounterBatten counterBatten;
		private RIFRafter rafter;
		private RIFFixingConfig fixingConfig;
		private bool disablePositionalScrews;
		private RIFLoads loads;
		private RIFResults results;
		private List<KeyValuePair<Screw, int>> candidates = new List<KeyValuePair<Screw, int>>();

		public event EventHandler RidgeHeightChanged;
		public event EventHandler RoofPitchChanged;

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public RoofInsulationFixing()
		{
			FirstInput = true;
			Insulation = new RIFInsulation();
			CounterBatten = new RIFCounterBatten();
			Rafter = new RIFRafter();
			Loads = new RIFLoads();
			Results = new RIFResults();
		}

		/// <summary>
		/// A new fixing, added to the project, with the defaults of the main application.
		/// </summary>
		public RoofInsulationFixing(Project project)
			: base(project)
		{
			FirstInput = true;
			Insulation = new RIFInsulation();
			CounterBatten = new RIFCounterBatten();
			Rafter = new RIFRafter();
			Loads = new RIFLoads();
			Results = new RIFResults();
			SetApplicationDefaults(false);
			SetLevelLoadsDefaults();
		}

		[XmlIgnore]
		public DesignApplication MainApplication
		{
			get { return mainApplication; }
			set { if (mainApplication != value) { mainApplication = value; Invalidate(); } }
		}

		/// <summary>
		/// The IDs of MainApplication and ServiceClass, as the project file keeps them.
		/// </summary>
		[XmlAttribute("MainApplication")]
		public int MainApplicationID
		{
			get { return mainApplication != null ? mainApplication.ID : 0; }
			set { mainApplication = DesignApplication.FindByID(value); }
		}

		[XmlIgnore]
		public ServiceClass ServiceClass
		{
			get { return serviceClass; }
			set { if (serviceClass != value) { serviceClass = value; Invalidate(); } }
		}

		[XmlAttribute("ServiceClass")]
		public int ServiceClassID
		{
			get { return serviceClass != null ? serviceClass.ID : 0; }
			set { serviceClass = ServiceClass.FindByID(value); }
		}

		[XmlAttribute]
		public RoofType RoofType
		{
			get { return roofType; }
			set { if (roofType != value) { roofType = value; Invalidate(); } }
		}

		public Angle RoofPitch
		{
			get { return roofPitch; }
			set
			{
				if (roofPitch != value)
				{
					roofPitch = value;
					Invalidate();
					RoofPitchChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// 0° (mono pitch) or 5° (duo pitch) to 75°.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum RoofPitchValidity
		{
			get
			{
				double min = roofType == RoofType.MonoPitch ? 0 : 5;
				return roofPitch != null && roofPitch.Value >= min && roofPitch.Value <= 75 ? ValidityEnum.OK : ValidityEnum.Error;
			}
		}

		public Length BuildingLength
		{
			get { return buildingLength; }
			set { if (buildingLength != value) { buildingLength = value; Invalidate(); } }
		}

		/// <summary>
		/// Which of BuildingWidth and RafterLength was entered last; the other follows from it and
		/// the pitch.
		/// </summary>
		[XmlAttribute]
		public BuildingWidthInputModeEnum BuildingWidthInputMode
		{
			get { return buildingWidthInputMode; }
			set { if (buildingWidthInputMode != value) { buildingWidthInputMode = value; Invalidate(); } }
		}

		/// <summary>
		/// True until the building width or the rafter length is entered.
		/// </summary>
		[XmlAttribute]
		public bool FirstInput { get; set; }

		/// <summary>
		/// Entering it makes it the input; the rafter length is then (width / 2) / cos(pitch) for a
		/// duo pitch roof and width / cos(pitch) for a mono pitch roof.
		/// </summary>
		[XmlIgnore]
		public Length BuildingWidth
		{
			get
			{
				if (buildingWidthInputMode == BuildingWidthInputModeEnum.WidthInput)
					return buildingWidth;
				return rafterLength == null ? null : new Length(rafterLength.Value * Math.Cos(PitchRadian) * Slopes);
			}
			set
			{
				BuildingWidthInputMode = BuildingWidthInputModeEnum.WidthInput;
				if (buildingWidth != value)
				{
					buildingWidth = value;
					Invalidate();
				}
			}
		}

		[XmlIgnore]
		public Length RafterLength
		{
			get
			{
				if (buildingWidthInputMode == BuildingWidthInputModeEnum.RafterLengthInput)
					return rafterLength;
				return buildingWidth == null ? null : new Length(buildingWidth.Value / Slopes / Math.Cos(PitchRadian));
			}
			set
			{
				BuildingWidthInputMode = BuildingWidthInputModeEnum.RafterLengthInput;
				if (rafterLength != value)
				{
					rafterLength = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The one of BuildingWidth and RafterLength that was entered, as the project file keeps
		/// it.
		/// </summary>
		[XmlElement("BuildingWidthOrRafterLength")]
		public Length EnteredBuildingWidthOrRafterLength
		{
			get { return buildingWidthInputMode == BuildingWidthInputModeEnum.WidthInput ? buildingWidth : rafterLength; }
			set
			{
				if (buildingWidthInputMode == BuildingWidthInputModeEnum.WidthInput)
					buildingWidth = value;
				else
					rafterLength = value;
			}
		}

		/// <summary>
		/// Error when the one entered is missing or not positive.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum BuildingWidthOrRafterLengthValidity
		{
			get
			{
				Length entered = EnteredBuildingWidthOrRafterLength;
				return entered != null && entered.Value > 0 ? ValidityEnum.OK : ValidityEnum.Error;
			}
		}

		public Spacing RafterSpacing
		{
			get { return rafterSpacing; }
			set { if (rafterSpacing != value) { rafterSpacing = value; Invalidate(); } }
		}

		/// <summary>
		/// 250 to 1300 mm.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum RafterSpacingValidity
		{
			get { return rafterSpacing != null && rafterSpacing.Value >= 250 && rafterSpacing.Value <= 1300 ? ValidityEnum.OK : ValidityEnum.Error; }
		}

		public Spacing BattenSpacing
		{
			get { return battenSpacing; }
			set { if (battenSpacing != value) { battenSpacing = value; Invalidate(); } }
		}

		/// <summary>
		/// More than 0.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum BattenSpacingValidity
		{
			get { return battenSpacing != null && battenSpacing.Value > 0 ? ValidityEnum.OK : ValidityEnum.Error; }
		}

		public WidthDepth RoofingThickness
		{
			get { return roofingThickness; }
			set { if (roofingThickness != value) { roofingThickness = value; Invalidate(); } }
		}

		public Area RoofOpeningsTotalArea
		{
			get { return roofOpeningsTotalArea; }
			set { if (roofOpeningsTotalArea != value) { roofOpeningsTotalArea = value; Invalidate(); } }
		}

		/// <summary>
		/// The gross roof area: building length x rafter length, on both slopes of a duo pitch
		/// roof.
		/// </summary>
		[XmlIgnore]
		public Area RoofArea
		{
			get { return new Area((double)buildingLength * (double)RafterLength * Slopes / 1e6); }
		}

		/// <summary>
		/// Null when not given.
		/// </summary>
		public Area RoofInsulatedArea
		{
			get { return roofInsulatedArea; }
			set { if (roofInsulatedArea != value) { roofInsulatedArea = value; Invalidate(); } }
		}

		public Length RidgeHeight
		{
			get { return ridgeHeight; }
			set
			{
				if (ridgeHeight != value)
				{
					ridgeHeight = value;
					Invalidate();
					RidgeHeightChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// From the rise of the rafter, rafter length x sin(pitch), to 25 m.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum RidgeHeightValidity
		{
			get
			{
				double rise = (double)RafterLength * Math.Sin(PitchRadian);
				return ridgeHeight != null && ridgeHeight.Value >= rise && ridgeHeight.Value <= 25000 ? ValidityEnum.OK : ValidityEnum.Error;
			}
		}

		public RIFInsulation Insulation
		{
			get { return insulation; }
			set { insulation = value; insulation.RoofInsulationFixing = this; Invalidate(); }
		}

		public RIFCounterBatten CounterBatten
		{
			get { return counterBatten; }
			set { counterBatten = value; counterBatten.RoofInsulationFixing = this; Invalidate(); }
		}

		public RIFRafter Rafter
		{
			get { return rafter; }
			set { rafter = value; rafter.RoofInsulationFixing = this; Invalidate(); }
		}

		[XmlIgnore]
		public RIFFixingConfig FixingConfig
		{
			get { return fixingConfig; }
			set { if (fixingConfig != value) { fixingConfig = value; Invalidate(); } }
		}

		/// <summary>
		/// The code of FixingConfig, as the project file keeps it.
		/// </summary>
		[XmlAttribute("FixingConfig")]
		public string FixingConfigCode
		{
			get { return fixingConfig != null ? fixingConfig.Code : null; }
			set { fixingConfig = RIFFixingConfig.FindByCode(value); }
		}

		/// <summary>
		/// In configurations B and C, leaves out the uplift screws.
		/// </summary>
		[XmlAttribute]
		public bool DisablePositionalScrews
		{
			get { return disablePositionalScrews; }
			set { if (disablePositionalScrews != value) { disablePositionalScrews = value; Invalidate(); } }
		}

		/// <summary>
		/// The angles of the compression screws (AlphaC) and of the tension screws (AlphaT) to the
		/// roof plane.
		/// </summary>
		[XmlIgnore]
		public Angle AlphaC
		{
			get { return new Angle(60); }
		}

		[XmlIgnore]
		public Angle AlphaT
		{
			get { return new Angle(60); }
		}

		[XmlIgnore]
		public new RIFLoads Loads
		{
			get { return loads; }
			set { loads = value; loads.RoofInsulationFixing = this; }
		}

		/// <summary>
		/// Loads, as the project file keeps them (the name Loads is the base's).
		/// </summary>
		[XmlElement("RIFLoads")]
		public RIFLoads RoofLoads
		{
			get { return Loads; }
			set { Loads = value; }
		}

		[XmlIgnore]
		public new RIFResults Results
		{
			get { return results; }
			set { results = value; results.RoofInsulationFixing = this; }
		}

		/// <summary>
		/// Results, as the project file keeps them (the name Results is the base's).
		/// </summary>
		[XmlElement("RIFResults")]
		public RIFResults RoofResults
		{
			get { return Results; }
			set { Results = value; }
		}

		/// <summary>
		/// An input of an error validity is not designed.
		/// </summary>
		[XmlIgnore]
		public bool IsInputValid
		{
			get
			{
				return new[] { RoofPitchValidity, BuildingWidthOrRafterLengthValidity, RafterSpacingValidity, BattenSpacingValidity, RidgeHeightValidity,
					insulation.DepthValidity, insulation.CompressiveStrengthValidity, counterBatten.LengthValidity, counterBatten.WidthValidity,
					counterBatten.DepthValidity, rafter.WidthValidity }.All(v => v != ValidityEnum.Error)
					&& fixingConfig != null && loads.Wind != null && loads.Snow != null;
			}
		}

		private double PitchRadian
		{
			get { return (double)roofPitch * Math.PI / 180; }
		}

		private int Slopes
		{
			get { return roofType == RoofType.DuoPitch ? 2 : 1; }
		}

		/// <summary>
		/// Sets the roof build-up and the dead load of the main application to their defaults;
		/// with overwrite false, only the inputs not set yet.
		/// </summary>
		public void SetApplicationDefaults(bool overwrite)
		{
			if (mainApplication == null)
				MainApplication = DesignApplication.FindByID(1);
			if (overwrite || serviceClass == null)
				ServiceClass = ServiceClass.FindByID((int)iProXpress.Data.ServiceClassID.Permanent);
			if (overwrite || roofPitch == null)
			{
				RoofType = RoofType.DuoPitch;
				RoofPitch = new Angle(30);
			}
			if (overwrite || buildingLength == null)
				BuildingLength = new Length(10000);
			if (overwrite || EnteredBuildingWidthOrRafterLength == null)
				BuildingWidth = new Length(10000);
			if (overwrite || ridgeHeight == null)
				RidgeHeight = new Length(8000);
			if (overwrite || rafterSpacing == null)
				RafterSpacing = new Spacing(800);
			if (overwrite || battenSpacing == null)
				BattenSpacing = new Spacing(350);
			if (overwrite || roofingThickness == null)
				RoofingThickness = new WidthDepth(30);
			if (overwrite || insulation.InsulationType == null)
			{
				insulation.InsulationType = InsulationType.IncompressibleInsulation;
				insulation.Depth = new WidthDepth(140);
				insulation.ElasticityModulus = new Stress(5);
				insulation.CompressiveStrength = new Stress(0.1);
				FixingConfig = RIFFixingConfig.A;
			}
			MemberMaterial timber = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.AluFactor).FirstOrDefault(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0);
			if (overwrite || counterBatten.Material == null)
			{
				counterBatten.Material = timber;
				counterBatten.Grade = MemberMaterialProperties.FindAvailableGradesByMaterial(timber).FirstOrDefault();
				counterBatten.EnteredLength = null;
				counterBatten.Width = new WidthDepth(60);
				counterBatten.Depth = new WidthDepth(40);
			}
			if (overwrite || rafter.Material == null)
			{
				rafter.Material = timber;
				rafter.Grade = MemberMaterialProperties.FindAvailableGradesByMaterial(timber).FirstOrDefault();
				rafter.Width = new WidthDepth(80);
				rafter.Depth = new WidthDepth(200);
			}
			if (overwrite || loads.DeadLoadType == null)
			{
				// The catalogue gives the roofings' weights in N/m².
				loads.DeadLoadType = DeadLoadType.TilesSlate;
				loads.Dead = new AreaLoad(DeadLoadType.TilesSlate.DefaultValue / 1000);
			}
		}

		/// <summary>
		/// Sets wind, snow and accidental snow back to user-defined loads of 0 and clears the
		/// concentrated load: the loads of the site, which the user or the design code's wizards
		/// give.
		/// </summary>
		public void SetLevelLoadsDefaults()
		{
			loads.EC5_Germany_WindLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_Germany.WindLoadType.UserDefined;
			loads.EC5_Germany_SnowLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_Germany.SnowLoadType.UserDefined;
			loads.EC5_Germany_AccidentalSnowLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_Germany.AccidentalSnowLoadType.UserDefined;
			loads.EC5_France_WindLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_France.WindLoadType.UserDefined;
			loads.EC5_France_SnowLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_France.SnowLoadType.UserDefined;
			loads.EC5_Austria_WindLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_Austria.WindLoadType.UserDefined;
			loads.EC5_Austria_SnowLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_Austria.SnowLoadType.UserDefined;
			loads.EC5_Italy_WindLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_Italy.WindLoadType.UserDefined;
			loads.EC5_Italy_SnowLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_Italy.SnowLoadType.UserDefined;
			loads.EC5_CzechRepublic_SnowLoadType = TellaRa.iProSuite.LoadWizards.Data.EC5_CzechRepublic.SnowLoadType.UserDefined;
			loads.UserDefinedWind = new AreaLoad(0);
			loads.UserDefinedSnow = new AreaLoad(0);
			loads.UserDefinedSnowAccidental = new AreaLoad(0);
			loads.Conc = new PointLoad(0);
		}

		/// <summary>
		/// Designs when the input is valid, after clearing the former results; their chosen screw
		/// is kept for the new ones.
		/// </summary>
		public override void Design()
		{
			string chosen = results.ActiveSolutionScrewID;
			results.Clear();
			results.ActiveSolutionScrewID = chosen;
			IsValid = IsInputValid;
			base.Design();
		}

		/// <summary>
		/// One load case with the design actions on the screws of one counter batten (in N): the
		/// roof load along the slope, γG dead + γQ snow, for the normal screws and γQ wind for the
		/// uplift screws, with the partial factors of the assembly's loads. One candidate per screw
		/// and count of screws per row, 1 to MaxScrews, each with the screw's axial capacity and the
		/// smaller kmod of the two checks: the catalogue's for the load duration of the shortest
		/// load of each (in the service classes 1 and 2 that a fixing offers).
		/// </summary>
		protected internal override void WriteDesignInput(DesignFile input)
		{
			AssemblyLoads factors = base.Loads;
			double kmod = Math.Min(((double)loads.Snow != 0 ? factors.SnowDOL : factors.DeadDOL).Kmod, factors.WindUpliftDOL.Kmod);
			double area = CounterBattenLength / 1000 * (double)rafterSpacing / 1000;
			input.Add("input").Add("roofType", roofType).Add("roofPitch", (double)roofPitch).Add("rafterLength", (double)RafterLength)
				.Add("rafterSpacing", (double)rafterSpacing).Add("counterBattenLength", CounterBattenLength).Add("insulationDepth", (double)insulation.Depth)
				.Add("fixingConfig", fixingConfig.Code).Add("dead", (double)loads.Dead).Add("snow", (double)loads.Snow).Add("wind", (double)loads.Wind);
			input.Add("loadcase").Add("id", 1)
				.Add("action.Normal", (factors.PermanentFactor * (double)loads.Dead + factors.VariableFactor * (double)loads.Snow) * Math.Sin(PitchRadian) * area * 1000)
				.Add("action.Uplift", factors.VariableFactor * (double)loads.Wind * area * 1000);

			candidates.Clear();
			foreach (Screw screw in Config.RoofInsulationFixingDisableScrewModelFilter ? Screw.All : Screw.AllAvailalable)
				for (int count = 1; count <= MaxScrews; count++)
				{
					candidates.Add(new KeyValuePair<Screw, int>(screw, count));
					input.Add("candidate").Add("id", candidates.Count).Add("model", screw.Model.ID).Add("length", screw.Length).Add("count", count)
						.Add("kmod", kmod).Add("gammaM", ScrewGammaM(Project.CustomSFSGammaMTax, SFSGammaM.Tax)).Add("capacity.Normal", screw.AxialCapacity).Add("capacity.Uplift", screw.AxialCapacity);
				}
		}

		/// <summary>
		/// Per screw, the fewest normal and uplift screws that pass; a screw for which either
		/// fails even with MaxScrews is not fixable, and its failing rows stay empty. The result of
		/// the screw chosen before, while there is one, else the best becomes the active solution.
		/// </summary>
		protected internal override DesignResult ReadDesignOutput(DesignFile output)
		{
			List<DesignFile.Section> rows = output["result"].ToList();
			foreach (Screw screw in candidates.Select(c => c.Key).Distinct())
			{
				DesignFile.Section normal = FirstPassing(rows, screw, "Normal");
				DesignFile.Section uplift = FirstPassing(rows, screw, "Uplift");
				RIFResult result = new RIFResult { Screw = screw, RoofInsulationFixing = this };
				result.DesignResult = normal != null && uplift != null ? DesignResult.Pass : DesignResult.Fail;
				result.MaxStressRatio = Math.Max(Ratio(rows, screw, "Normal", normal), Ratio(rows, screw, "Uplift", uplift));
				RIFScrewResults upliftScrews = Row(uplift);
				result.CurrentFixingConfig = new RIFFixingConfigResults { FixingConfig = fixingConfig, NormalScrewsResults = Row(normal), UpliftScrewsResults = upliftScrews };
				if (fixingConfig == RIFFixingConfig.A)
				{
					// The engine designs the uplift screws of zone 1; zones 2 and 3 it gives none.
					result.CurrentFixingConfig.Zone1UpliftScrewsResults = upliftScrews;
					result.CurrentFixingConfig.Zone2UpliftScrewsResults = new RIFScrewResults();
					result.CurrentFixingConfig.Zone3UpliftScrewsResults = new RIFScrewResults();
				}
				results.AllResults.Add(result);
			}
			results.ActiveSolution = results.ActiveSolution ?? results.BestResult;
			return results.AllResults.Any(r => r.DesignResult == DesignResult.Pass) ? DesignResult.Pass : DesignResult.Fail;
		}

		/// <summary>
		/// In mm.
		/// </summary>
		private double CounterBattenLength
		{
			get { return counterBatten.Length; }
		}

		/// <summary>
		/// The passing row of the check with the fewest screws of this screw, or null.
		/// </summary>
		private DesignFile.Section FirstPassing(List<DesignFile.Section> rows, Screw screw, string check)
		{
			return rows.Where(r => r["check"] == check && r["status"] == "Pass").Select(r => new { Row = r, Candidate = candidates[int.Parse(r["candidate"]) - 1] })
				.Where(r => r.Candidate.Key == screw).OrderBy(r => r.Candidate.Value).Select(r => r.Row).FirstOrDefault();
		}

		/// <summary>
		/// The ratio of the passing row, or with none the ratio at MaxScrews.
		/// </summary>
		private double Ratio(List<DesignFile.Section> rows, Screw screw, string check, DesignFile.Section passing)
		{
			DesignFile.Section row = passing ?? rows.Where(r => r["check"] == check).Last(r => candidates[int.Parse(r["candidate"]) - 1].Key == screw);
			return row.GetDouble("ratio");
		}

		/// <summary>
		/// The number of screws of a passing row; empty for no row. The engine gives no spacings or
		/// density: they stay at 0.
		/// </summary>
		private RIFScrewResults Row(DesignFile.Section passing)
		{
			RIFScrewResults row = new RIFScrewResults();
			if (passing == null)
				return row;
			int count = candidates[int.Parse(passing["candidate"]) - 1].Value;
			row.N_Screw = count;
			return row;
		}
	}
}
