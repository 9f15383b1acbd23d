using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// Screw reinforcement of 1 to 3 holes in a beam on two bearings. Per hole and zone (A: main
	/// body overlap, B: over flange overlap) the screws take up the design tension perpendicular to
	/// grain F_t,90,d = V_d·h_d/(4h)·(3 − h_d²/h²) + 0.008·M_d/h_r (DIN EN 1995-1-1/NA, NA.6.7;
	/// h_d = 0.7·d and h_r = min(h_ro, h_ru) + 0.15·d for a circular hole). V_d and M_d are the
	/// larger of the hole's left and right design values, or come from the characteristic loads on
	/// a simple span. The engine designs each zone for every available screw that fits in the
	/// height, with 1 to MaxNbScrews screws.
	/// </summary>
	public class HoleReinforcement : Assembly
	{
		/// <summary>
		/// The largest number of screws per zone that is designed.
		/// </summary>
		public const int MaxNbScrews = 4;

		private AssemblyMember beam;
		private List<HoleLoads> holeLoads = new List<HoleLoads>();
		private WidthDepth bearingLength = new WidthDepth();
		private WidthDepth beamOverhang = new WidthDepth();
		private WidthDepth beamOverhangRight = new WidthDepth();
		private ScrewPosition screwPosition;
		private WidthDepth drillingDepth = new WidthDepth();
		private bool useCustomLengthScrews;
		private WidthDepth customLengthScrewsMinLength = new WidthDepth();
		private WidthDepth customLengthScrewsMaxLength = new WidthDepth();
		private WidthDepth customLengthScrewsLengthIncrement = new WidthDepth();

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public HoleReinforcement()
		{
		}

		/// <summary>
		/// A new hole reinforcement in the project: a 120 x 400 beam over a span of 5 m on 100 mm
		/// bearings, custom-length screws from h/2 to h in steps of 50 mm.
		/// </summary>
		public HoleReinforcement(Project project)
			: base(project)
		{
			Beam = new AssemblyMember() { Width = new WidthDepth(120), Height = new WidthDepth(400) };
			BeamSpan = new Length(5000);
			bearingLength = new WidthDepth(100);
			customLengthScrewsMinLength = new WidthDepth(Math.Min(400 / 2.0, 3000));
			customLengthScrewsMaxLength = new WidthDepth(Math.Min(400.0, 3000));
			customLengthScrewsLengthIncrement = new WidthDepth(50);
		}

		public AssemblyMember Beam
		{
			get { return beam; }
			set
			{
				beam = value;
				beam.Assembly = this;
				foreach (AssemblyMemberHole hole in beam.Holes)
					hole.Member = beam;
			}
		}

		/// <summary>
		/// The loads at each hole, index-aligned with Beam.Holes.
		/// </summary>
		[XmlArrayItem("Hole")]
		public List<HoleLoads> HoleLoads
		{
			get
			{
				foreach (HoleLoads loads in holeLoads)
					loads.Assembly = this;
				return holeLoads;
			}
		}

		public WidthDepth BearingLength
		{
			get { return bearingLength; }
			set { if (bearingLength != value) { bearingLength = value; Invalidate(); } }
		}

		public WidthDepth BeamOverhang
		{
			get { return beamOverhang; }
			set { if (beamOverhang != value) { beamOverhang = value; Invalidate(); } }
		}

		public WidthDepth BeamOverhangRight
		{
			get { return beamOverhangRight; }
			set { if (beamOverhangRight != value) { beamOverhangRight = value; Invalidate(); } }
		}

		[XmlAttribute]
		public ScrewPosition ScrewPosition
		{
			get { return screwPosition; }
			set { if (screwPosition != value) { screwPosition = value; Invalidate(); } }
		}

		public WidthDepth DrillingDepth
		{
			get { return drillingDepth; }
			set { if (drillingDepth != value) { drillingDepth = value; Invalidate(); } }
		}

		[XmlAttribute]
		public bool UseCustomLengthScrews
		{
			get { return useCustomLengthScrews; }
			set { if (useCustomLengthScrews != value) { useCustomLengthScrews = value; Invalidate(); } }
		}

		public WidthDepth CustomLengthScrewsMinLength
		{
			get { return customLengthScrewsMinLength; }
			set { if (customLengthScrewsMinLength != value) { customLengthScrewsMinLength = value; Invalidate(); } }
		}

		public WidthDepth CustomLengthScrewsMaxLength
		{
			get { return customLengthScrewsMaxLength; }
			set { if (customLengthScrewsMaxLength != value) { customLengthScrewsMaxLength = value; Invalidate(); } }
		}

		public WidthDepth CustomLengthScrewsLengthIncrement
		{
			get { return customLengthScrewsLengthIncrement; }
			set { if (customLengthScrewsLengthIncrement != value) { customLengthScrewsLengthIncrement = value; Invalidate(); } }
		}

		/// <summary>
		/// Makes the set's optimum its active solution (the first product with no layout when
		/// nothing passes); the same for the paired set, when given.
		/// </summary>
		public void SelectDefaultActiveSolution(AssemblyScrewDesignResultSet resultSet, AssemblyScrewDesignResultSet pairedResultSet = null)
		{
			foreach (AssemblyScrewDesignResultSet set in new[] { resultSet, pairedResultSet }.Where(s => s != null))
			{
				set.ActiveSolutionProduct = set.OptimumSolutionProduct ?? set.Results.FirstOrDefault();
				set.ActiveSolutionNbScrews = set.OptimumSolutionNbScrews;
			}
		}

		/// <summary>
		/// Designs when not designed yet, then gives each active layout its load case in
		/// ResultDetails.
		/// </summary>
		public override void DesignDetail()
		{
			if (IsDesigned != DesignStatus.Designed)
				Design();
			if (Results != null)
				foreach (AssemblyDesignResult result in Results.Sets.Select(s => s.ActiveSolutionNbScrews).Where(r => r != null))
				{
					result.ResultDetails = new ResultDetails();
					result.ResultDetails.LoadCases.Add(new LoadCase() { ID = result.GoverningLoadCase, CLCNumber = result.GoverningLoadCase, Withdrawal = new LoadCaseCheck() { Max = result.Action, Control = result.Resistance } });
				}
			base.DesignDetail();
		}

		/// <summary>
		/// The screws designed: every available one no longer than the beam is high and, with
		/// custom-length screws, those of each custom-length model and diameter from the minimum to
		/// the maximum length in steps of the increment.
		/// </summary>
		private List<Screw> Screws()
		{
			double h = (double)beam.Height;
			List<Screw> screws = Screw.AllAvailalable.Where(s => s.Length <= h).ToList();
			if (useCustomLengthScrews && (double)customLengthScrewsLengthIncrement > 0)
				foreach (Screw screw in Screw.AllAvailalable.Where(s => s.Model.CustomLength).GroupBy(s => new { s.Model, s.Diameter }).Select(g => g.First()).ToList())
					for (double length = (double)customLengthScrewsMinLength; length <= Math.Min((double)customLengthScrewsMaxLength, h); length += (double)customLengthScrewsLengthIncrement)
					{
						Screw custom = Screw.FindCustomLengthScrew(screw, length);
						if (!screws.Contains(custom))
							screws.Add(custom);
					}
			return screws;
		}

		/// <summary>
		/// The check of a hole's zone, e.g. Hole1A.
		/// </summary>
		private static string Check(int hole, char zone)
		{
			return "Hole" + hole + zone;
		}

		protected internal override void WriteDesignInput(DesignFile input)
		{
			double h = (double)beam.Height;
			DesignFile.Section section = input.Add("input").Add("width", (double)beam.Width).Add("height", h)
				.Add("span", (double)BeamSpan).Add("bearing", (double)bearingLength).Add("overhang", (double)beamOverhang)
				.Add("overhangRight", (double)beamOverhangRight).Add("screwPosition", screwPosition).Add("drillingDepth", (double)drillingDepth)
				.Add("holes", beam.Holes.Count);
			for (int i = 0; i < beam.Holes.Count; i++)
			{
				AssemblyMemberHole hole = beam.Holes[i];
				string n = "hole" + (i + 1) + ".";
				section.Add(n + "shape", hole.Shape).Add(n + "position", (double)hole.Position).Add(n + "length", (double)hole.Length)
					.Add(n + "height", (double)hole.Height).Add(n + "verticalOffset", (double)hole.VerticalOffset);
			}

			DesignFile.Section loadCase = input.Add("loadcase").Add("id", 1);
			double x = 0;
			for (int i = 0; i < beam.Holes.Count; i++)
			{
				AssemblyMemberHole hole = beam.Holes[i];
				x += (double)hole.Position;
				double shear, moment;
				DesignShearAndMoment(i, x, out shear, out moment);
				bool circular = hole.Shape == MemberHoleType.Circular;
				double hd = circular ? 0.7 * (double)hole.Height : (double)hole.Height;
				double hro = h / 2 - (double)hole.VerticalOffset - (double)hole.Height / 2;
				double hru = h / 2 + (double)hole.VerticalOffset - (double)hole.Height / 2;
				double hr = Math.Min(hro, hru) + (circular ? 0.15 * (double)hole.Height : 0);
				// N from kN and kNm, with lengths in mm.
				double ft90 = 1000 * shear * hd / (4 * h) * (3 - hd * hd / (h * h)) + (hr > 0 ? 0.008 * moment * 1e6 / hr : 0);
				loadCase.Add("action." + Check(i + 1, 'A'), ft90).Add("action." + Check(i + 1, 'B'), ft90);
			}

			// The load-duration class of the loads as entered: the shortest load present.
			DesignDOL dol;
			DesignAction(out dol);
			double kmod = dol != null ? dol.Kmod : DesignDOL.FindByID(1).Kmod;
			double gammaM = ScrewGammaM(Project.CustomSFSGammaMTax, SFSGammaM.Tax);
			int id = 0;
			foreach (Screw screw in Screws())
				for (int count = 1; count <= MaxNbScrews; count++)
				{
					DesignFile.Section candidate = input.Add("candidate").Add("id", ++id).Add("model", screw.Model.ID).Add("length", screw.Length)
						.Add("count", count).Add("kmod", kmod).Add("gammaM", gammaM);
					for (int i = 0; i < beam.Holes.Count; i++)
						candidate.Add("capacity." + Check(i + 1, 'A'), screw.AxialCapacity).Add("capacity." + Check(i + 1, 'B'), screw.AxialCapacity);
				}
		}

		/// <summary>
		/// The design shear (kN) and moment (kNm) at hole i, x mm from the beam's end: the larger
		/// of the hole's left and right values; with characteristic linear or area loads, those of
		/// a simple span under γG × dead + γQ × the largest variable load, with the loads' factors.
		/// </summary>
		private void DesignShearAndMoment(int i, double x, out double shear, out double moment)
		{
			if (Loads.LoadsInputMode == LoadsInputMode.Characteristic)
			{
				double q = Loads.PermanentFactor * Loads.Dead + Loads.VariableFactor * new[] { Loads.Floor, Loads.Roof, Loads.Snow, Loads.Wind }.Max();
				if (Loads.LoadType == AssemblyLoads.LoadTypeEnum.AreaLoad)
					q *= BeamSpacing.ValueIn(SpacingUnit.Meters);
				else if (Loads.LoadType != AssemblyLoads.LoadTypeEnum.LinearLoad)
					q = 0;
				double l = BeamSpan.ValueIn(LengthUnit.Meters);
				double a = (x - (double)beamOverhang - (double)bearingLength / 2) / 1000;
				shear = Math.Abs(q * (l / 2 - a));
				moment = Math.Abs(q * a * (l - a) / 2);
				return;
			}
			HoleLoads loads = HoleLoads[i];
			shear = Math.Max(Math.Abs((double)loads.LeftDesignShear), Math.Abs((double)loads.RightDesignShear));
			moment = Math.Max(Math.Abs((double)loads.LeftDesignMoment), Math.Abs((double)loads.RightDesignMoment));
		}

		/// <summary>
		/// One result set per hole and zone A and B, one product per screw with a layout per
		/// screw count, the set's optimum as its active solution, unless the last results had
		/// chosen a product and count that are designed again.
		/// </summary>
		protected internal override DesignResult ReadDesignOutput(DesignFile output)
		{
			List<Screw> screws = Screws();
			AssemblyScrewDesignResults previous = Results;
			AssemblyScrewDesignResults results = new AssemblyScrewDesignResults();
			double limit = Project.UseCustomPassFailLimit ? Project.CustomPassFailLimit : 1;
			DesignResult summary = DesignResult.Pass;
			for (int i = 0; i < beam.Holes.Count; i++)
			{
				HRHoleResult holeResult = new HRHoleResult() { ResultSetID = i + 1, HoleNumber = (HoleNumber)i };
				foreach (char zone in "AB")
				{
					HRHoleZoneResult zoneResult = new HRHoleZoneResult() { ResultSubsetID = zone - 'A' + 1 };
					AssemblyScrewDesignResultSet set = new AssemblyScrewDesignResultSet() { DataSubsetID = (i + 1) + "." + zone };
					foreach (DesignFile.Section result in output["result"].Where(r => r["check"] == Check(i + 1, zone)))
					{
						int candidate = int.Parse(result["candidate"]) - 1;
						Screw screw = screws[candidate / MaxNbScrews];
						AssemblyScrewDesignResult product = set.Results.FirstOrDefault(p => p.ProductID == screw.ID);
						if (product == null)
							set.Results.Add(product = new AssemblyScrewDesignResult() { ProductID = screw.ID });
						double ratio = result.GetDouble("ratio");
						AssemblyDesignResult layout = new AssemblyDesignResult()
						{
							NbScrews = candidate % MaxNbScrews + 1,
							Dist_a1_cG_Mbr1 = new WidthDepth(), Dist_a2_Mbr1 = new WidthDepth(), Dist_a2_cG_Mbr1 = new WidthDepth(),
							IsSuitable = ratio <= 1,
							IsWarning = ratio > 1 && ratio <= limit,
							DesignResult = ratio <= 1 ? DesignResult.Pass : ratio <= limit ? DesignResult.Warning : DesignResult.Fail,
							MaxStressRatio = ratio,
							GoverningLoadCase = int.Parse(result["loadcase"]),
							Action = result.GetDouble("action") / 1000,
							Resistance = result.GetDouble("resistance") / 1000
						};
						layout.DesignSolutions.Add(new AssemblyDesignSolution() { DesignSolution = new DesignSolution() { ScrewsInUseCount = layout.NbScrews } });
						product.DesignResults.Add(layout);
						zoneResult.Max_F_t90_d = layout.Action;
					}
					results.Sets.Add(set);
					zoneResult.ResultSet = set;
					if (zone == 'A') holeResult.ZoneA = zoneResult; else holeResult.ZoneB = zoneResult;
				}
				results.HoleResults.Add(holeResult);
			}
			Results = results;
			foreach (AssemblyScrewDesignResultSet set in results.Sets)
			{
				set.OptimumSolutionNbScrews = set.Results.SelectMany(p => p.DesignResults).Where(r => r.IsPass).OrderBy(r => r.NbScrews).FirstOrDefault();
				set.OptimumSolutionProduct = set.OptimumSolutionNbScrews != null ? set.OptimumSolutionNbScrews.ParentResult : null;
				SelectDefaultActiveSolution(set);
				KeepActiveSolution(set, previous != null ? previous.Sets.FirstOrDefault(s => s.DataSubsetID == set.DataSubsetID) : null);
				DesignResult active = set.ActiveSolutionNbScrews != null ? set.ActiveSolutionNbScrews.DesignResult : DesignResult.Fail;
				if (active > summary)
					summary = active;
			}
			return summary;
		}
	}
}
