using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The layouts of a doubled-up beam: A, a new member on the existing beam (a beam, or a deck or
	/// plate); B, three members, the third between them.
	/// </summary>
	public enum DUBConfig
	{
		A,
		B
	}

	/// <summary>
	/// What member 2 is in layout A.
	/// </summary>
	public enum MemberDeck
	{
		Beam,
		DeckOrPlate
	}

	/// <summary>
	/// How a member lies: on its edge (height upright) or flat.
	/// </summary>
	public enum MemberOrientation
	{
		Edge,
		Flat
	}

	/// <summary>
	/// A doubled-up (strengthened) beam: the existing beam (member 1) and a new member (member 2)
	/// screwed on, in layout B with a third member between them, non-structural (an interlayer)
	/// or structural. The screws carry the shear between the members over the span, on two
	/// bearings. Deflection limits and vibration options have defaults unless set as custom.
	/// </summary>
	public class DoubledUpBeam : Assembly
	{
		private AssemblyMember member1;
		private AssemblyMember member2;
		private AssemblyMember member3;
		private AssemblyMember bearing;
		private DUBConfig config = DUBConfig.A;
		private MemberDeck member2Deck = MemberDeck.Beam;
		private bool nonStructMbr3;
		private MemberOrientation mbr2Orientation = MemberOrientation.Edge;
		private MemberOrientation mbr3Orientation = MemberOrientation.Edge;
		private bool preDrill;
		private Angle screwAngle = new Angle(45);
		private ScrewPosition screwPosition = ScrewPosition.Flush;
		private WidthDepth tappingDepth = new WidthDepth(50);

		private bool customDeflectionLimits;
		private Spacing preCamber = new Spacing();
		private double longTermDeflectionRatio;
		private Spacing longTermDeflectionLimit = new Spacing();
		private double preCamberDeflectionRatio;
		private Spacing preCamberDeflectionLimit = new Spacing();
		private double liveLoadDeflectionRatio;
		private Spacing liveLoadDeflectionLimit = new Spacing();
		private double appearanceDeflectionRatio;
		private Spacing appearanceDeflectionLimit = new Spacing();

		private DeckingGrade deckingGrade;
		private WidthDepth deckingThickness = new WidthDepth(22);
		private bool customVibrationOptions;
		private Frequency fundFrequencyLimit = new Frequency();
		private WidthDepth staticDeflectionLimitA = new WidthDepth();
		private double dampingRatio;
		private Length floorWidth = new Length();

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public DoubledUpBeam()
		{
			SetDefaultDeflectionLimitSettings();
			SetDefaultVibrationSettings();
			deckingGrade = DeckingGrade.All.FirstOrDefault();
		}

		/// <summary>
		/// A new doubled-up beam in layout A1, added to the project: two members 90 x 240 of the
		/// first timber material and grade, a bearing of 100, span 4000 and spacing 625, and
		/// permanent and variable loads, a loads input its screen offers.
		/// </summary>
		public DoubledUpBeam(Project project)
			: this()
		{
			MemberMaterial material = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.AluFactor)
				.FirstOrDefault(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0);
			MemberGrade grade = material != null ? MemberMaterialProperties.FindAvailableGradesByMaterial(material)[0] : null;
			Member1 = NewMember(material, grade, 90, 240);
			Member2 = NewMember(material, grade, 90, 240);
			Member3 = NewMember(material, grade, 140, 180);
			Bearing = new AssemblyMember() { Length = new Length(100) };
			BeamSpan = new Length(4000);
			BeamSpacing = new Spacing(625);
			Loads.LoadsInputMode = LoadsInputMode.PermVar;
			project.Assemblies.Add(this);
		}

		private static AssemblyMember NewMember(MemberMaterial material, MemberGrade grade, double width, double height)
		{
			return new AssemblyMember() { Material = material, Grade = grade, Width = new WidthDepth(width), Height = new WidthDepth(height) };
		}

		/// <summary>
		/// The existing beam.
		/// </summary>
		public AssemblyMember Member1
		{
			get { return member1; }
			set { member1 = value; member1.Assembly = this; }
		}

		/// <summary>
		/// The new member: a beam, or in A2 a deck or plate.
		/// </summary>
		public AssemblyMember Member2
		{
			get { return member2; }
			set { member2 = value; member2.Assembly = this; }
		}

		/// <summary>
		/// The third member of layout B.
		/// </summary>
		public AssemblyMember Member3
		{
			get { return member3; }
			set { member3 = value; member3.Assembly = this; }
		}

		/// <summary>
		/// The bearing; only its length is used.
		/// </summary>
		public AssemblyMember Bearing
		{
			get { return bearing; }
			set { bearing = value; bearing.Assembly = this; }
		}

		[XmlAttribute]
		public DUBConfig Config { get { return config; } set { Set(ref config, value); } }

		[XmlAttribute]
		public MemberDeck Member2Deck { get { return member2Deck; } set { Set(ref member2Deck, value); } }

		/// <summary>
		/// True when member 3 of layout B is a non-structural interlayer (B1).
		/// </summary>
		[XmlAttribute]
		public bool NonStructMbr3 { get { return nonStructMbr3; } set { Set(ref nonStructMbr3, value); } }

		[XmlAttribute]
		public MemberOrientation Mbr2Orientation { get { return mbr2Orientation; } set { Set(ref mbr2Orientation, value); } }

		[XmlAttribute]
		public MemberOrientation Mbr3Orientation { get { return mbr3Orientation; } set { Set(ref mbr3Orientation, value); } }

		[XmlAttribute]
		public bool PreDrill { get { return preDrill; } set { Set(ref preDrill, value); } }

		/// <summary>
		/// The screws' angle to the beam axis, 45 or 90 degrees.
		/// </summary>
		public Angle ScrewAngle { get { return screwAngle; } set { Set(ref screwAngle, value); } }

		[XmlAttribute]
		public ScrewPosition ScrewPosition { get { return screwPosition; } set { Set(ref screwPosition, value); } }

		public WidthDepth TappingDepth { get { return tappingDepth; } set { Set(ref tappingDepth, value); } }

		#region deflection limits

		/// <summary>
		/// False: the limits are the defaults of SetDefaultDeflectionLimitSettings.
		/// </summary>
		[XmlAttribute]
		public bool CustomDeflectionLimits { get { return customDeflectionLimits; } set { Set(ref customDeflectionLimits, value); } }

		public Spacing PreCamber { get { return preCamber; } set { Set(ref preCamber, value); } }

		/// <summary>
		/// Each deflection is limited to span / ratio, and to the limit when one is set (not 0).
		/// </summary>
		public double LongTermDeflectionRatio { get { return longTermDeflectionRatio; } set { Set(ref longTermDeflectionRatio, value); } }
		public Spacing LongTermDeflectionLimit { get { return longTermDeflectionLimit; } set { Set(ref longTermDeflectionLimit, value); } }
		public double PreCamberDeflectionRatio { get { return preCamberDeflectionRatio; } set { Set(ref preCamberDeflectionRatio, value); } }
		public Spacing PreCamberDeflectionLimit { get { return preCamberDeflectionLimit; } set { Set(ref preCamberDeflectionLimit, value); } }
		public double LiveLoadDeflectionRatio { get { return liveLoadDeflectionRatio; } set { Set(ref liveLoadDeflectionRatio, value); } }
		public Spacing LiveLoadDeflectionLimit { get { return liveLoadDeflectionLimit; } set { Set(ref liveLoadDeflectionLimit, value); } }
		public double AppearanceDeflectionRatio { get { return appearanceDeflectionRatio; } set { Set(ref appearanceDeflectionRatio, value); } }
		public Spacing AppearanceDeflectionLimit { get { return appearanceDeflectionLimit; } set { Set(ref appearanceDeflectionLimit, value); } }

		/// <summary>
		/// The net final deflection counts only with a pre-camber.
		/// </summary>
		[XmlIgnore]
		public bool UsePreCamberDeflection
		{
			get { return preCamber != null && preCamber.Value > 0; }
		}

		[XmlIgnore]
		public bool UseLiveLoadDeflection
		{
			get { return true; }
		}

		[XmlIgnore]
		public bool UseAppearanceDeflection
		{
			get { return true; }
		}

		/// <summary>
		/// The limits of EN 1995-1-1, 7.2 as DIN EN 1995-1-1/NA sets them: final L/200, net final
		/// L/300 (with a pre-camber), instantaneous (live load) L/300, appearance L/300; no
		/// absolute limits and no pre-camber.
		/// </summary>
		public void SetDefaultDeflectionLimitSettings()
		{
			preCamber = new Spacing(0);
			longTermDeflectionRatio = 200;
			longTermDeflectionLimit = new Spacing(0);
			preCamberDeflectionRatio = 300;
			preCamberDeflectionLimit = new Spacing(0);
			liveLoadDeflectionRatio = 300;
			liveLoadDeflectionLimit = new Spacing(0);
			appearanceDeflectionRatio = 300;
			appearanceDeflectionLimit = new Spacing(0);
			Invalidate();
		}

		#endregion deflection limits

		#region vibration

		[XmlIgnore]
		public DeckingGrade DeckingGrade { get { return deckingGrade; } set { Set(ref deckingGrade, value); } }

		/// <summary>
		/// DeckingGrade's ID, as the project file keeps it.
		/// </summary>
		[XmlAttribute("DeckingGrade")]
		public int DeckingGradeID
		{
			get { return deckingGrade != null ? deckingGrade.ID : 0; }
			set { deckingGrade = DeckingGrade.FindByID(value); }
		}

		public WidthDepth DeckingThickness { get { return deckingThickness; } set { Set(ref deckingThickness, value); } }

		/// <summary>
		/// False: the options are the defaults of SetDefaultVibrationSettings.
		/// </summary>
		[XmlAttribute]
		public bool CustomVibrationOptions { get { return customVibrationOptions; } set { Set(ref customVibrationOptions, value); } }

		public Frequency FundFrequencyLimit { get { return fundFrequencyLimit; } set { Set(ref fundFrequencyLimit, value); } }
		public WidthDepth StaticDeflectionLimitA { get { return staticDeflectionLimitA; } set { Set(ref staticDeflectionLimitA, value); } }
		public double DampingRatio { get { return dampingRatio; } set { Set(ref dampingRatio, value); } }
		public Length FloorWidth { get { return floorWidth; } set { Set(ref floorWidth, value); } }

		/// <summary>
		/// The floor vibration options of EN 1995-1-1, 7.3: fundamental frequency at least 8 Hz,
		/// deflection under 1 kN at most 1.5 mm, damping ratio 0.01; a floor 4000 wide.
		/// </summary>
		public void SetDefaultVibrationSettings()
		{
			fundFrequencyLimit = new Frequency(8);
			staticDeflectionLimitA = new WidthDepth(1.5);
			dampingRatio = 0.01;
			floorWidth = new Length(4000);
			Invalidate();
		}

		#endregion vibration

		/// <summary>
		/// The active solution: the optimum (the suitable layout with the fewest screws), else the
		/// layout with the lowest ratio.
		/// </summary>
		public override void SelectDefaultActiveSolution()
		{
			if (Results == null)
				return;
			AssemblyDesignResult layout = Results.OptimumSolutionNbScrews
				?? Results.Results.SelectMany(r => r.DesignResults).OrderBy(d => d.MaxStressRatio_ULS).FirstOrDefault();
			Results.ActiveSolutionProduct = layout != null ? layout.ParentResult : Results.Results.FirstOrDefault();
			Results.ActiveSolutionNbScrews = layout;
		}

		/// <summary>
		/// The summary of the active solution: Pass when suitable, Warning when it passes the
		/// checks but not the vibration rule (ratio above 1), Fail otherwise.
		/// </summary>
		private DesignResult ActiveSolutionResult()
		{
			AssemblyDesignResult layout = Results != null ? Results.ActiveSolutionNbScrews : null;
			if (layout == null)
				return DesignResult.Fail;
			if (layout.IsSuitable)
				return layout.MaxStressRatio_Vibration <= 1 ? DesignResult.Pass : DesignResult.Warning;
			return layout.IsWarning ? DesignResult.Warning : DesignResult.Fail;
		}

		private void Results_ActiveSolutionChanged(object sender, EventArgs e)
		{
			if (IsDesigned == DesignStatus.Designed)
				DesignResult = ActiveSolutionResult();
		}

		#region design input and output

		/// <summary>
		/// The parallel screw counts and perpendicular rows that are tried for each screw.
		/// </summary>
		private static readonly int[] parallelCounts = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
		private const int maxPerpendicularRows = 3;

		/// <summary>
		/// The candidates of the last input: screw, perpendicular rows, parallel screws.
		/// </summary>
		private readonly List<Tuple<Screw, int, int>> candidates = new List<Tuple<Screw, int, int>>();
		private double lastKmod, lastGammaM;

		/// <summary>
		/// The members' heights the screws cross: the whole stack, and the member (with the
		/// interlayer in B1) that they must pass to reach the next. In B2 the screws go from
		/// each outer member into the middle member 3.
		/// </summary>
		private void ScrewedHeights(out double stack, out double top)
		{
			if (config == DUBConfig.A)
			{
				stack = member1.Height + member2.Height;
				top = member2.Height;
			}
			else if (nonStructMbr3)
			{
				stack = member1.Height + member3.Height + member2.Height;
				top = member2.Height + member3.Height;
			}
			else
			{
				stack = Math.Min(member1.Height, member2.Height) + member3.Height;
				top = Math.Max(member1.Height, member2.Height);
			}
			if (screwPosition == ScrewPosition.Distance)
				stack -= tappingDepth;
		}

		/// <summary>
		/// A load as the point load it puts on one bearing, in kN: a point load as it is, a linear
		/// load (kN/m) over half the span, an area load (kN/m²) over the spacing and half the span.
		/// </summary>
		private double OnBearing(double load, AssemblyLoads.LoadTypeEnum type)
		{
			double halfSpan = BeamSpan.Value / 2000;
			if (type == AssemblyLoads.LoadTypeEnum.LinearLoad)
				return load * halfSpan;
			if (type == AssemblyLoads.LoadTypeEnum.AreaLoad)
				return load * BeamSpacing.Value / 1000 * halfSpan;
			return load;
		}

		/// <summary>
		/// The design action on the screws of one half-span, in N, and its kmod: the design
		/// reaction of the beam (EN 1990, 6.10 with the loads' γG and γQ for characteristic loads),
		/// with the additional point load's share at PLPosition.
		/// </summary>
		private double DesignAction(out double kmod)
		{
			AssemblyLoads loads = Loads;
			double span = BeamSpan.Value;
			double plShare = span > 0 ? Math.Max(0, span - loads.PLPosition.Value) / span : 0;
			double action;
			if (loads.LoadsInputMode == LoadsInputMode.Design)
			{
				action = loads.Design.Value + loads.AddDesign.Value * plShare;
				kmod = loads.DesignDOL.Kmod;
			}
			else if (loads.LoadsInputMode == LoadsInputMode.PermVar)
			{
				action = OnBearing(loads.PermanentFactor * loads.Permanent + loads.VariableFactor * loads.Variable, AssemblyLoads.LoadTypeEnum.LinearLoad)
					+ (loads.PermanentFactor * loads.AddPermanent.Value + loads.VariableFactor * loads.AddVariable.Value) * plShare;
				kmod = loads.VariableDOL.Kmod;
			}
			else
			{
				var variable = new[]
				{
					Tuple.Create(loads.Floor, loads.AddFloor.Value, loads.FloorDOL),
					Tuple.Create(loads.Roof, loads.AddRoof.Value, loads.RoofDOL),
					Tuple.Create(loads.Snow, loads.AddSnow.Value, loads.SnowDOL),
					Tuple.Create(loads.Wind, loads.AddWind.Value, loads.WindDOL)
				}.Where(v => v.Item1 != 0 || v.Item2 != 0).ToList();
				action = loads.PermanentFactor * (OnBearing(loads.Dead, loads.LoadType) + loads.AddDead.Value * plShare)
					+ loads.VariableFactor * variable.Sum(v => OnBearing(v.Item1, loads.LoadType) + v.Item2 * plShare);
				DesignDOL dol = variable.Select(v => v.Item3).Where(d => d != null).OrderByDescending(d => d.ID).FirstOrDefault() ?? loads.DeadDOL;
				kmod = dol.Kmod;
			}
			return 1000 * action;
		}

		/// <summary>
		/// The check of the screws: withdrawal for screws at 45 degrees, shear at 90.
		/// </summary>
		private string Check
		{
			get { return screwAngle.Value == 90 ? "Shear" : "Withdrawal"; }
		}

		/// <summary>
		/// The inputs, one load case, and a candidate for each available screw that reaches into
		/// the next member without passing the stack, with 1 to 3 perpendicular rows and 2 to 12
		/// parallel screws: count = rows x parallel screws.
		/// </summary>
		protected internal override void WriteDesignInput(DesignFile input)
		{
			input.Add("input").Add("config", config).Add("member2Deck", member2Deck).Add("nonStructMbr3", nonStructMbr3)
				.Add("member1.width", member1.Width.Value).Add("member1.height", member1.Height.Value)
				.Add("member2.width", member2.Width.Value).Add("member2.height", member2.Height.Value)
				.Add("member3.width", member3.Width.Value).Add("member3.height", member3.Height.Value)
				.Add("bearing.length", bearing.Length.Value).Add("span", BeamSpan.Value)
				.Add("screwAngle", screwAngle.Value).Add("screwPosition", screwPosition).Add("tappingDepth", tappingDepth.Value)
				.Add("preDrill", preDrill);
			double kmod;
			input.Add("loadcase").Add("id", 1).Add("action." + Check, DesignAction(out kmod));

			double stack, top;
			ScrewedHeights(out stack, out top);
			double sin = Math.Sin(screwAngle.Value * Math.PI / 180);
			bool shear = Check == "Shear";
			double gammaM = shear
				? ScrewGammaM(Project.CustomSFSGammaMV, SFSGammaM.V)
				: ScrewGammaM(Project.CustomSFSGammaMTax, SFSGammaM.Tax);
			candidates.Clear();
			lastKmod = kmod;
			lastGammaM = gammaM;
			foreach (Screw screw in Screw.AllAvailalable.Where(s => s.Length * sin > top && s.Length * sin <= stack))
				for (int perp = 1; perp <= maxPerpendicularRows; perp++)
					foreach (int par in parallelCounts)
					{
						candidates.Add(Tuple.Create(screw, perp, par));
						input.Add("candidate").Add("id", candidates.Count).Add("model", screw.Model.ID).Add("length", screw.Length)
							.Add("count", perp * par).Add("kmod", kmod).Add("gammaM", gammaM)
							.Add("capacity." + Check, shear ? screw.ShearCapacity : screw.AxialCapacity);
					}
		}

		/// <summary>
		/// One product per screw with its layouts in candidate order; a layout is suitable when its
		/// check passes, and its ULS ratio is the engine's. The other ratios and the distances
		/// stay at 0: the engine gives none. Of each row count only the suitable layouts are kept,
		/// or, when none is, the failed one with the most screws.
		/// </summary>
		protected internal override DesignResult ReadDesignOutput(DesignFile output)
		{
			AssemblyScrewDesignResults results = new AssemblyScrewDesignResults();
			foreach (DesignFile.Section section in output["result"])
			{
				Tuple<Screw, int, int> candidate = candidates[int.Parse(section["candidate"], CultureInfo.InvariantCulture) - 1];
				AssemblyScrewDesignResult product = results.Results.Find(r => r.ProductID == candidate.Item1.ID);
				if (product == null)
				{
					product = new AssemblyScrewDesignResult() { ProductID = candidate.Item1.ID };
					foreach (CharacteristicResistances member in new[] { product.Member1CharacteristicResistances, product.Member2CharacteristicResistances })
					{
						member.FTaxRk = candidate.Item1.AxialCapacity;
						member.Ftensk = candidate.Item1.TensileCapacity;
						member.FvRk = candidate.Item1.ShearCapacity;
					}
					results.Results.Add(product);
				}
				bool pass = section["status"] == "Pass";
				product.DesignResults.Add(new AssemblyDesignResult()
				{
					Equations = DetailedEquations(candidate, section),
					NbScrewsPerpendicular = candidate.Item2,
					NbScrewsParallel = candidate.Item3,
					NbScrewsParallelTotal = candidate.Item3,
					NbScrews = candidate.Item2 * candidate.Item3,
					MaxStressRatio_ULS = section.GetDouble("ratio"),
					IsSuitable = pass,
					DesignResult = pass ? DesignResult.Pass : DesignResult.Fail
				});
			}
			foreach (AssemblyScrewDesignResult product in results.Results)
				foreach (IGrouping<int, AssemblyDesignResult> rows in product.DesignResults.GroupBy(d => d.NbScrewsPerpendicular).ToList())
					foreach (AssemblyDesignResult failed in rows.Where(d => !d.IsSuitable).OrderBy(d => d.NbScrews).Reverse().Skip(rows.Any(d => d.IsSuitable) ? 0 : 1))
						product.DesignResults.Remove(failed);
			if (Results != null)
				Results.ActiveSolutionChanged -= Results_ActiveSolutionChanged;
			AssemblyScrewDesignResults previous = Results;
			Results = results;
			results.OptimumSolutionNbScrews = results.Results.SelectMany(r => r.DesignResults).Where(d => d.IsSuitable).OrderBy(d => d.NbScrews).FirstOrDefault();
			results.OptimumSolutionProduct = results.OptimumSolutionNbScrews != null ? results.OptimumSolutionNbScrews.ParentResult : null;
			SelectDefaultActiveSolution();
			KeepActiveSolution(results, previous);
			results.ActiveSolutionChanged += Results_ActiveSolutionChanged;
			return ActiveSolutionResult();
		}

		/// <summary>
		/// The equations of the detailed calculation: the screw's characteristic capacities from
		/// the catalogue (57 for two members: F_ax,Rk, F_ax,Rk,1, F_ax,Rk,2, F_tens,k; 54 to 56
		/// for three), the capacities in each member staying 0; and the engine's check (100: n,
		/// F_Rk, kmod, γM, F_Rd, F_Ed, η) in its load case.
		/// </summary>
		private List<RDEquation> DetailedEquations(Tuple<Screw, int, int> candidate, DesignFile.Section result)
		{
			Screw screw = candidate.Item1;
			List<RDEquation> equations = new List<RDEquation>();
			if (config == DUBConfig.B && !nonStructMbr3)
			{
				equations.Add(new RDEquation() { ID = 54, DataResults = new List<double>() { 0, 0, 0, screw.TensileCapacity } });
				equations.Add(new RDEquation() { ID = 55, DataResults = new List<double>() { 0, 0, 0 } });
				equations.Add(new RDEquation() { ID = 56, DataResults = new List<double>() { screw.AxialCapacity } });
			}
			else
				equations.Add(new RDEquation() { ID = 57, DataResults = new List<double>() { screw.AxialCapacity, 0, 0, screw.TensileCapacity } });
			int loadCase = int.Parse(result["loadcase"], CultureInfo.InvariantCulture);
			ScrewEquation check = ScrewEquation.FindByID(100);
			equations.Add(new RDEquation()
			{
				ID = 100,
				Variables = check != null ? check.Variables.Select(v => v.ID.ToString(CultureInfo.InvariantCulture)).ToList() : null,
				LoadCases = new List<LoadCase>() { new LoadCase() { ID = loadCase, Name = loadCase.ToString(CultureInfo.InvariantCulture) } },
				Results = new Dictionary<int, IList<double>>()
				{
					{ loadCase, new List<double>() { candidate.Item2 * candidate.Item3, Check == "Shear" ? screw.ShearCapacity : screw.AxialCapacity, lastKmod, lastGammaM,
						result.GetDouble("resistance"), result.GetDouble("action"), result.GetDouble("ratio") } }
				}
			});
			return equations;
		}

		#endregion design input and output
	}
}
