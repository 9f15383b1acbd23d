using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The results of a roof insulation fixing: one RIFResult per screw, the best of them and the
	/// active solution, which the project file keeps by its screw.
	/// </summary>
	public class RIFResults
	{
		private List<RIFResult> allResults = new List<RIFResult>();
		private RIFResult activeSolution;
		private string activeSolutionScrewID;
		private RoofInsulationFixing roofInsulationFixing;

		public event EventHandler ActiveSolutionChanged;

		[XmlIgnore]
		public RoofInsulationFixing RoofInsulationFixing
		{
			get { return roofInsulationFixing; }
			set
			{
				roofInsulationFixing = value;
				foreach (RIFResult result in allResults)
					result.RoofInsulationFixing = value;
			}
		}

		[XmlArrayItem("Result")]
		public List<RIFResult> AllResults
		{
			get { return allResults; }
			set { allResults = value; }
		}

		[XmlIgnore]
		public RIFResult ActiveSolution
		{
			get
			{
				if (activeSolution == null && activeSolutionScrewID != null)
					activeSolution = allResults.FirstOrDefault(r => r.ScrewID == activeSolutionScrewID);
				return activeSolution;
			}
			set
			{
				if (ActiveSolution != value)
				{
					activeSolution = value;
					activeSolutionScrewID = value != null ? value.ScrewID : null;
					if (roofInsulationFixing != null && roofInsulationFixing.Project != null)
						roofInsulationFixing.Project.Modified = true;
					ActiveSolutionChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The screw of ActiveSolution, as the project file keeps it.
		/// </summary>
		[XmlAttribute("ActiveSolution")]
		public string ActiveSolutionScrewID
		{
			get { return activeSolutionScrewID; }
			set { activeSolutionScrewID = value; activeSolution = null; }
		}

		/// <summary>
		/// The fixable result with the fewest screws, the first of equals; when none is fixable,
		/// the one that comes nearest (the smallest stress ratio). Null without results.
		/// </summary>
		[XmlIgnore]
		public RIFResult BestResult
		{
			get
			{
				List<RIFResult> fixable = allResults.Where(r => r.DesignResult == DesignResult.Pass).ToList();
				if (fixable.Count > 0)
					return fixable.OrderBy(r => r.N_Screw + r.N_Screw_U).First();
				return allResults.OrderBy(r => r.MaxStressRatio).FirstOrDefault();
			}
		}

		internal void Clear()
		{
			allResults.Clear();
			ActiveSolution = null;
		}
	}

	/// <summary>
	/// The fixing of a roof insulation fixing with one screw: the screws per counter batten of
	/// its fixing configuration, and whether it is fixable (Pass) or not (Fail).
	/// </summary>
	public class RIFResult
	{
		private Screw screw;

		[XmlIgnore]
		public RoofInsulationFixing RoofInsulationFixing { get; set; }

		[XmlIgnore]
		public Screw Screw
		{
			get { return screw; }
			set { screw = value; }
		}

		/// <summary>
		/// The ID of Screw, as the project file keeps it.
		/// </summary>
		[XmlAttribute("Screw")]
		public string ScrewID
		{
			get { return screw != null ? screw.ID : null; }
			set { screw = Screw.FindByID(value); }
		}

		[XmlAttribute]
		public DesignResult DesignResult { get; set; }

		/// <summary>
		/// The largest stress ratio of the screws at the counts designed.
		/// </summary>
		[XmlAttribute]
		public double MaxStressRatio { get; set; }

		public RIFFixingConfigResults CurrentFixingConfig { get; set; }

		/// <summary>
		/// The results of configuration A, when that is the one designed.
		/// </summary>
		[XmlIgnore]
		public RIFFixingConfigResults FixingConfigA
		{
			get { return CurrentFixingConfig != null && CurrentFixingConfig.FixingConfig == RIFFixingConfig.A ? CurrentFixingConfig : null; }
		}

		/// <summary>
		/// The screws against the load along the slope (normal) and against uplift (_U).
		/// </summary>
		[XmlIgnore]
		public int N_Screw { get { return CurrentFixingConfig.NormalScrewsResults.N_Screw; } }

		[XmlIgnore]
		public Spacing MaxSpacing_S { get { return CurrentFixingConfig.NormalScrewsResults.MaxSpacing_S; } }

		[XmlIgnore]
		public Spacing EndSpacing_S { get { return CurrentFixingConfig.NormalScrewsResults.EndSpacing_S; } }

		[XmlIgnore]
		public int N_Screw_U { get { return CurrentFixingConfig.UpliftScrewsResults.N_Screw; } }

		[XmlIgnore]
		public Spacing MaxSpacing_S_U { get { return CurrentFixingConfig.UpliftScrewsResults.MaxSpacing_S; } }

		[XmlIgnore]
		public Spacing EndSpacing_S_U { get { return CurrentFixingConfig.UpliftScrewsResults.EndSpacing_S; } }
	}

	/// <summary>
	/// The screws of one fixing configuration: the normal screws and the uplift screws, for
	/// configuration A per wind zone of the roof.
	/// </summary>
	public class RIFFixingConfigResults
	{
		[XmlIgnore]
		public RIFFixingConfig FixingConfig { get; set; }

		/// <summary>
		/// The code of FixingConfig, as the project file keeps it.
		/// </summary>
		[XmlAttribute("FixingConfig")]
		public string FixingConfigCode
		{
			get { return FixingConfig != null ? FixingConfig.Code : null; }
			set { FixingConfig = RIFFixingConfig.FindByCode(value); }
		}

		public RIFScrewResults NormalScrewsResults { get; set; }
		public RIFScrewResults UpliftScrewsResults { get; set; }
		public RIFScrewResults Zone1UpliftScrewsResults { get; set; }
		public RIFScrewResults Zone2UpliftScrewsResults { get; set; }
		public RIFScrewResults Zone3UpliftScrewsResults { get; set; }
	}

	/// <summary>
	/// A row of screws along a counter batten: their number, spacing, end spacing (from the end
	/// of the counter batten to the first screw) and number per m² of roof.
	/// </summary>
	public class RIFScrewResults
	{
		public RIFScrewResults()
		{
		}

		public RIFScrewResults(RIFScrewResults results)
		{
			N_Screw = results.N_Screw;
			MaxSpacing_S = results.MaxSpacing_S;
			EndSpacing_S = results.EndSpacing_S;
			Dens_screw = results.Dens_screw;
		}

		[XmlAttribute]
		public int N_Screw { get; set; }

		public Spacing MaxSpacing_S { get; set; } = new Spacing();
		public Spacing EndSpacing_S { get; set; } = new Spacing();
		public AreaDensity Dens_screw { get; set; } = new AreaDensity();
	}
}
