using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// Hole 1 is the Middle hole, hole 2 the Last and hole 3 the EndCustom one.
	/// </summary>
	public enum HoleNumber
	{
		Middle,
		Last,
		EndCustom
	}

	/// <summary>
	/// What a hole reinforcement adds to the results: one HRHoleResult per hole, whose zones hold
	/// their result sets (kept in Sets).
	/// </summary>
	public partial class AssemblyScrewDesignResults
	{
		private readonly List<HRHoleResult> holeResults = new List<HRHoleResult>();

		[XmlArrayItem("Hole")]
		public List<HRHoleResult> HoleResults
		{
			get
			{
				foreach (HRHoleResult holeResult in holeResults)
					holeResult.Link(this);
				return holeResults;
			}
		}
	}

	public partial class AssemblyScrewDesignResultSet
	{
		/// <summary>
		/// The place the set is designed for, e.g. "1.A" for zone A of hole 1.
		/// </summary>
		[XmlAttribute]
		public string DataSubsetID { get; set; }
	}

	public partial class AssemblyScrewDesignResult
	{
		[XmlIgnore]
		public string Name
		{
			get { return ProductID; }
		}

		/// <summary>
		/// Some layout of the product is suitable.
		/// </summary>
		[XmlIgnore]
		public bool PassedDesign
		{
			get { return IsSuitable; }
		}
	}

	public partial class AssemblyDesignResult
	{
		private readonly List<AssemblyDesignSolution> designSolutions = new List<AssemblyDesignSolution>();
		private readonly ScrewLayout layout = new ScrewLayout();

		/// <summary>
		/// The screw arrangements that fit; empty when the screws don't fit the member.
		/// </summary>
		[XmlArrayItem("Solution")]
		public List<AssemblyDesignSolution> DesignSolutions
		{
			get { return designSolutions; }
		}

		[XmlIgnore]
		public ScrewLayout Layout
		{
			get { layout.ScrewCount = NbScrews; return layout; }
		}

		/// <summary>
		/// The "no screws" entry of a set that may stay unreinforced.
		/// </summary>
		[XmlAttribute]
		public bool IsUnreinforcedDesign { get; set; }

		/// <summary>
		/// The layout fits and is strong enough: a pass, or a warning within the project's custom
		/// pass limit.
		/// </summary>
		[XmlIgnore]
		public bool IsPass
		{
			get { return IsReinforcedPass || IsReinforcedWarning; }
		}

		[XmlIgnore]
		public bool IsReinforcedPass
		{
			get { return IsSuitable; }
		}

		[XmlIgnore]
		public bool IsReinforcedWarning
		{
			get { return IsWarning; }
		}

		[XmlIgnore]
		public DesignResult ReinforcedDesignResult
		{
			get { return DesignResult; }
		}

		/// <summary>
		/// What the engine gave for the governing check: its load case, the action and the
		/// resistance in kN.
		/// </summary>
		[XmlAttribute]
		public int GoverningLoadCase { get; set; }

		[XmlAttribute]
		public double Action { get; set; }

		[XmlAttribute]
		public double Resistance { get; set; }
	}

	public class AssemblyDesignSolution
	{
		public DesignSolution DesignSolution { get; set; }
	}

	public class DesignSolution
	{
		[XmlAttribute]
		public int ScrewsInUseCount { get; set; }
	}

	public class ScrewLayout
	{
		public int ScrewCount { get; set; }
	}

	public partial class LoadCase
	{
		/// <summary>
		/// The tension perpendicular to grain that the screws take up, as withdrawal.
		/// </summary>
		public LoadCaseCheck Withdrawal { get; set; }
	}

	/// <summary>
	/// The results of one hole: its geometric check against the limits without and with
	/// reinforcement, and its zones A (main body overlap), B (over flange overlap) and C.
	/// Distances are minimums (value ≥ limit); the length a and the height h_d are maximums.
	/// </summary>
	public class HRHoleResult
	{
		private HRHoleZoneResult zoneA, zoneB, zoneC;

		public HRHoleResult()
		{
			Dist_d = new WidthDepth(); Dist_d_limit = new WidthDepth();
			Dist_L_v = new WidthDepth(); Dist_L_v_limit = new WidthDepth(); Dist_L_v_limit_Reinf = new WidthDepth();
			Dist_L_a = new WidthDepth(); Dist_L_a_limit = new WidthDepth(); Dist_L_a_limit_Reinf = new WidthDepth();
			Dist_L_z_L = new WidthDepth(); Dist_L_z_R = new WidthDepth(); Dist_L_z_limit = new WidthDepth(); Dist_L_z_limit_Reinf = new WidthDepth();
			Dist_h_ro = new WidthDepth(); Dist_h_ro_limit = new WidthDepth(); Dist_h_ro_limit_Reinf = new WidthDepth();
			Dist_h_ru = new WidthDepth(); Dist_h_ru_limit = new WidthDepth(); Dist_h_ru_limit_Reinf = new WidthDepth();
			Dist_a_limit = new WidthDepth(); Dist_a_limit_Reinf = new WidthDepth();
			Dist_h_d_limit = new WidthDepth(); Dist_h_d_limit_Reinf = new WidthDepth();
		}

		[XmlIgnore]
		public AssemblyScrewDesignResults Parent { get; private set; }

		/// <summary>
		/// The hole's number, 1 to 3.
		/// </summary>
		[XmlAttribute]
		public int ResultSetID { get; set; }

		[XmlAttribute]
		public HoleNumber HoleNumber { get; set; }

		/// <summary>
		/// The hole of the beam that the result is for.
		/// </summary>
		[XmlIgnore]
		public AssemblyMemberHole Hole
		{
			get
			{
				HoleReinforcement hr = Parent != null ? Parent.ParentAssembly as HoleReinforcement : null;
				return hr != null && ResultSetID <= hr.Beam.Holes.Count ? hr.Beam.Holes[ResultSetID - 1] : null;
			}
		}

		/// <summary>
		/// The hole fails the geometric check without reinforcement.
		/// </summary>
		[XmlAttribute]
		public bool CheckHole { get; set; }

		[XmlAttribute]
		public bool IsReinforcedPass { get; set; }

		[XmlAttribute]
		public bool ReinforcedStaticCheckDone { get; set; }

		/// <summary>
		/// Zone C fails.
		/// </summary>
		[XmlAttribute]
		public bool CheckZoneC { get; set; }

		/// <summary>
		/// No reinforcement is needed: the geometry and zones A and B pass unreinforced.
		/// </summary>
		[XmlIgnore]
		public bool UnreinforcedPassed
		{
			get { return !CheckHole && ZoneA != null && ZoneA.IsUnreinforced_Pass && ZoneB != null && ZoneB.IsUnreinforced_Pass; }
		}

		public WidthDepth Dist_d { get; set; }
		public WidthDepth Dist_d_limit { get; set; }
		public WidthDepth Dist_L_v { get; set; }
		public WidthDepth Dist_L_v_limit { get; set; }
		public WidthDepth Dist_L_v_limit_Reinf { get; set; }
		public WidthDepth Dist_L_a { get; set; }
		public WidthDepth Dist_L_a_limit { get; set; }
		public WidthDepth Dist_L_a_limit_Reinf { get; set; }
		public WidthDepth Dist_L_z_L { get; set; }
		public WidthDepth Dist_L_z_R { get; set; }
		public WidthDepth Dist_L_z_limit { get; set; }
		public WidthDepth Dist_L_z_limit_Reinf { get; set; }
		public WidthDepth Dist_h_ro { get; set; }
		public WidthDepth Dist_h_ro_limit { get; set; }
		public WidthDepth Dist_h_ro_limit_Reinf { get; set; }
		public WidthDepth Dist_h_ru { get; set; }
		public WidthDepth Dist_h_ru_limit { get; set; }
		public WidthDepth Dist_h_ru_limit_Reinf { get; set; }
		public WidthDepth Dist_a_limit { get; set; }
		public WidthDepth Dist_a_limit_Reinf { get; set; }
		public WidthDepth Dist_h_d_limit { get; set; }
		public WidthDepth Dist_h_d_limit_Reinf { get; set; }

		public HRHoleZoneResult ZoneA { get { return zoneA; } set { zoneA = value; } }
		public HRHoleZoneResult ZoneB { get { return zoneB; } set { zoneB = value; } }
		public HRHoleZoneResult ZoneC { get { return zoneC; } set { zoneC = value; } }

		/// <summary>
		/// The zones that exist, in the order A, B, C.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<HRHoleZoneResult> ZoneResults
		{
			get { return new HRHoleZoneResult[] { zoneA, zoneB, zoneC }.Where(z => z != null); }
		}

		/// <summary>
		/// Gives the result and its zones their parents and sets, also after loading.
		/// </summary>
		internal void Link(AssemblyScrewDesignResults parent)
		{
			Parent = parent;
			foreach (HRHoleZoneResult zone in ZoneResults)
			{
				zone.Parent = this;
				zone.ResultSet = parent.Sets.FirstOrDefault(s => s.DataSubsetID == ResultSetID + "." + (char)('A' + zone.ResultSubsetID - 1));
			}
		}
	}

	/// <summary>
	/// One zone of a hole: the design tension perpendicular to grain (Max_F_t90_d, kN) against
	/// the unreinforced resistance (Control_F_t90_d), and the reinforcement options (ResultSet,
	/// null when there are none). ResultSubsetID is 1, 2 or 3 for zones A, B and C.
	/// </summary>
	public class HRHoleZoneResult
	{
		[XmlIgnore]
		public HRHoleResult Parent { get; internal set; }

		[XmlAttribute]
		public int ResultSubsetID { get; set; }

		[XmlIgnore]
		public AssemblyScrewDesignResultSet ResultSet { get; internal set; }

		[XmlAttribute]
		public bool IsUnreinforced_Pass { get; set; }

		[XmlAttribute]
		public bool IsUnreinforced_Warning { get; set; }

		[XmlAttribute]
		public double StressRatio { get; set; }

		[XmlAttribute]
		public double Max_F_t90_d { get; set; }

		[XmlAttribute]
		public double Control_F_t90_d { get; set; }
	}
}
