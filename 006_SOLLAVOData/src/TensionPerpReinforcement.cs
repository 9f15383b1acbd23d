using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// Reinforcement of a beam against tension perpendicular to grain where a joist hangs from it:
	/// screws beside the connection, on one side or both. The connection is a crossing member with
	/// crossed screw pairs (A), a steel hanger (B) or side members screwed on (C); its top
	/// fastener's height above the beam bottom gives α = a / h. The design offers, per screw, the
	/// numbers of screws per side from 1 to MaxNbScrews, checked in withdrawal against the
	/// design load.
	/// </summary>
	public class TensionPerpReinforcement : Assembly
	{
		public enum ConfigEnum
		{
			A,
			B,
			C
		}

		/// <summary>
		/// The most screws per side the design offers.
		/// </summary>
		public const int MaxNbScrews = 10;

		private ConfigEnum config;
		private AssemblyMember beam;
		private AssemblyMember joist;
		private int xScrewNbHorizontalScrewRows = 2;
		private WidthDepth xScrewCrossSpacing = new WidthDepth(40);
		private WidthDepth xScrewPairSpacing = new WidthDepth(40);
		private WidthDepth xScrewEdgeDistance = new WidthDepth(40);
		private WidthDepth xScrewEndDistanceBottom = new WidthDepth(150);
		private WidthDepth hangerOuterHoleSpacing = new WidthDepth(100);
		private WidthDepth hangerTopHoleDistanceToBottom = new WidthDepth(150);
		private int sideMemberNbVerticalScrewRows = 2;
		private int sideMemberNbHorizontalScrewRows = 2;
		private WidthDepth sideMemberEdgeDistance = new WidthDepth(30);
		private WidthDepth sideMemberEndDistanceTop = new WidthDepth(30);
		private WidthDepth sideMemberEndDistanceBottom = new WidthDepth(30);
		private WidthDepth sideMemberOverlap = new WidthDepth(200);
		private bool bothSides;
		private bool preDrill;
		private ScrewPosition screwPosition;
		private WidthDepth tappingDepth = new WidthDepth();
		private TappingDirection tappingDirection;
		private bool useCustomLengthScrews;
		private WidthDepth customLengthScrewsMinLength;
		private WidthDepth customLengthScrewsMaxLength;
		private WidthDepth customLengthScrewsLengthIncrement = new WidthDepth(50);
		private AssemblyScrewDesignResults designed;
		private readonly List<KeyValuePair<AssemblyScrewDesignResult, int>> candidates = new List<KeyValuePair<AssemblyScrewDesignResult, int>>();

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public TensionPerpReinforcement()
		{
		}

		/// <summary>
		/// A new reinforcement in configuration A: a beam 100 x 400 and a joist 80 x 240. The
		/// custom-length screws default to h/2 .. h by 50.
		/// </summary>
		public TensionPerpReinforcement(Project project)
			: base(project)
		{
			Beam = new AssemblyMember() { Width = new WidthDepth(100), Height = new WidthDepth(400) };
			Joist = new AssemblyMember() { Width = new WidthDepth(80), Height = new WidthDepth(240) };
			customLengthScrewsMinLength = new WidthDepth(Math.Min(Beam.Height.Value / 2, 3000));
			customLengthScrewsMaxLength = new WidthDepth(Math.Min(Beam.Height.Value, 3000));
		}

		[XmlAttribute]
		public ConfigEnum Config
		{
			get { return config; }
			set { Set(ref config, value); }
		}

		public AssemblyMember Beam
		{
			get { return beam; }
			set { beam = value; beam.Assembly = this; }
		}

		/// <summary>
		/// The joist, or the side members in configuration C.
		/// </summary>
		public AssemblyMember Joist
		{
			get { return joist; }
			set { joist = value; joist.Assembly = this; }
		}

		[XmlAttribute]
		public int XScrewNbHorizontalScrewRows
		{
			get { return xScrewNbHorizontalScrewRows; }
			set { Set(ref xScrewNbHorizontalScrewRows, value); }
		}

		public WidthDepth XScrewCrossSpacing
		{
			get { return xScrewCrossSpacing; }
			set { Set(ref xScrewCrossSpacing, value); }
		}

		public WidthDepth XScrewPairSpacing
		{
			get { return xScrewPairSpacing; }
			set { Set(ref xScrewPairSpacing, value); }
		}

		public WidthDepth XScrewEdgeDistance
		{
			get { return xScrewEdgeDistance; }
			set { Set(ref xScrewEdgeDistance, value); }
		}

		public WidthDepth XScrewEndDistanceBottom
		{
			get { return xScrewEndDistanceBottom; }
			set { Set(ref xScrewEndDistanceBottom, value); }
		}

		public WidthDepth HangerOuterHoleSpacing
		{
			get { return hangerOuterHoleSpacing; }
			set { Set(ref hangerOuterHoleSpacing, value); }
		}

		public WidthDepth HangerTopHoleDistanceToBottom
		{
			get { return hangerTopHoleDistanceToBottom; }
			set { Set(ref hangerTopHoleDistanceToBottom, value); }
		}

		[XmlAttribute]
		public int SideMemberNbVerticalScrewRows
		{
			get { return sideMemberNbVerticalScrewRows; }
			set { Set(ref sideMemberNbVerticalScrewRows, value); }
		}

		[XmlAttribute]
		public int SideMemberNbHorizontalScrewRows
		{
			get { return sideMemberNbHorizontalScrewRows; }
			set { Set(ref sideMemberNbHorizontalScrewRows, value); }
		}

		public WidthDepth SideMemberEdgeDistance
		{
			get { return sideMemberEdgeDistance; }
			set { Set(ref sideMemberEdgeDistance, value); }
		}

		public WidthDepth SideMemberEndDistanceTop
		{
			get { return sideMemberEndDistanceTop; }
			set { Set(ref sideMemberEndDistanceTop, value); }
		}

		public WidthDepth SideMemberEndDistanceBottom
		{
			get { return sideMemberEndDistanceBottom; }
			set { Set(ref sideMemberEndDistanceBottom, value); }
		}

		public WidthDepth SideMemberOverlap
		{
			get { return sideMemberOverlap; }
			set { Set(ref sideMemberOverlap, value); }
		}

		/// <summary>
		/// Screws on both sides of the beam: the design's numbers of screws are per side.
		/// </summary>
		[XmlAttribute]
		public bool BothSides
		{
			get { return bothSides; }
			set { Set(ref bothSides, value); }
		}

		[XmlAttribute]
		public bool PreDrill
		{
			get { return preDrill; }
			set { Set(ref preDrill, value); }
		}

		[XmlAttribute]
		public ScrewPosition ScrewPosition
		{
			get { return screwPosition; }
			set { Set(ref screwPosition, value); }
		}

		public WidthDepth TappingDepth
		{
			get { return tappingDepth; }
			set { Set(ref tappingDepth, value); }
		}

		[XmlAttribute]
		public TappingDirection TappingDirection
		{
			get { return tappingDirection; }
			set { Set(ref tappingDirection, value); }
		}

		[XmlAttribute]
		public bool UseCustomLengthScrews
		{
			get { return useCustomLengthScrews; }
			set { Set(ref useCustomLengthScrews, value); }
		}

		public WidthDepth CustomLengthScrewsMinLength
		{
			get { return customLengthScrewsMinLength; }
			set { Set(ref customLengthScrewsMinLength, value); }
		}

		public WidthDepth CustomLengthScrewsMaxLength
		{
			get { return customLengthScrewsMaxLength; }
			set { Set(ref customLengthScrewsMaxLength, value); }
		}

		public WidthDepth CustomLengthScrewsLengthIncrement
		{
			get { return customLengthScrewsLengthIncrement; }
			set { Set(ref customLengthScrewsLengthIncrement, value); }
		}

		/// <summary>
		/// Height of the connection's top fastener above the beam bottom: a of α = a / h.
		/// </summary>
		[XmlIgnore]
		public WidthDepth TopHoleDistanceToBottom
		{
			get
			{
				switch (config)
				{
					case ConfigEnum.A:
						return xScrewEndDistanceBottom;
					case ConfigEnum.B:
						return hangerTopHoleDistanceToBottom;
					default:
						return sideMemberOverlap - sideMemberEndDistanceTop;
				}
			}
		}

		/// <summary>
		/// One load case with the design load, one check (Withdrawal) and, per screw that fits in
		/// the beam height, a candidate for each number of screws per side. With custom-length
		/// screws, the screws are those of the custom-length models, from the minimum to the
		/// maximum length by the increment.
		/// </summary>
		protected internal override void WriteDesignInput(DesignFile input)
		{
			DesignDOL dol;
			double action = DesignAction(out dol);
			double kmod = dol != null ? dol.Kmod : DesignDOL.FindByID(1).Kmod;

			input.Add("input").Add("config", config).Add("bothSides", bothSides)
				.Add("beamWidth", beam.Width.Value).Add("beamHeight", beam.Height.Value)
				.Add("joistWidth", joist.Width.Value).Add("joistHeight", joist.Height.Value)
				.Add("alpha", TopHoleDistanceToBottom.Value / beam.Height.Value)
				.Add("screwPosition", screwPosition).Add("tappingDepth", tappingDepth.Value).Add("tappingDirection", tappingDirection).Add("preDrill", preDrill);
			input.Add("loadcase").Add("id", 1).Add("action.Withdrawal", action);

			designed = new AssemblyScrewDesignResults();
			candidates.Clear();
			foreach (Screw screw in DesignScrews())
			{
				AssemblyScrewDesignResult product = new AssemblyScrewDesignResult() { ProductID = screw.ID };
				designed.Results.Add(product);
				if (screw.Length > beam.Height.Value)
					continue;
				for (int nb = 1; nb <= MaxNbScrews; nb++)
				{
					candidates.Add(new KeyValuePair<AssemblyScrewDesignResult, int>(product, nb));
					input.Add("candidate").Add("id", candidates.Count).Add("model", screw.Model.ID).Add("length", screw.Length)
						.Add("count", nb * (bothSides ? 2 : 1)).Add("kmod", kmod).Add("gammaM", ScrewGammaM(Project.CustomSFSGammaMTax, SFSGammaM.Tax))
						.Add("capacity.Withdrawal", screw.AxialCapacity);
				}
			}
		}

		/// <summary>
		/// Each candidate becomes a design option of its screw: Pass up to ratio 1, Warning up to
		/// the project's custom pass/fail limit when it has one, else Fail. These are the new
		/// results; the former choice, while among them, else their optimum becomes the active
		/// solution, and gives the summary.
		/// </summary>
		protected internal override DesignResult ReadDesignOutput(DesignFile output)
		{
			double limit = Project.UseCustomPassFailLimit ? Project.CustomPassFailLimit : 1;
			foreach (DesignFile.Section result in output["result"])
			{
				KeyValuePair<AssemblyScrewDesignResult, int> candidate = candidates[int.Parse(result["candidate"]) - 1];
				double ratio = result.GetDouble("ratio");
				candidate.Key.DesignResults.Add(new AssemblyDesignResult()
				{
					NbScrews = candidate.Value,
					Dist_a1_Mbr1 = new WidthDepth(),
					Dist_a2_cG_Mbr1 = new WidthDepth(),
					MaxStressRatio = ratio,
					IsSuitable = ratio <= 1,
					IsWarning = ratio > 1 && ratio <= limit,
					DesignResult = ratio <= 1 ? DesignResult.Pass : ratio <= limit ? DesignResult.Warning : DesignResult.Fail,
				});
			}
			AssemblyScrewDesignResults previous = Results;
			Results = designed;
			SelectDefaultActiveSolution();
			KeepActiveSolution(Results, previous);
			return Results.ActiveSolutionNbScrews != null ? Results.ActiveSolutionNbScrews.DesignResult : DesignResult.Fail;
		}

		private IEnumerable<Screw> DesignScrews()
		{
			if (!useCustomLengthScrews)
				return Screw.AllAvailalable;
			List<Screw> screws = new List<Screw>();
			foreach (Screw model in Screw.AllAvailalable.Where(s => s.Model.CustomLength).GroupBy(s => new { s.Model, s.Diameter }).Select(g => g.First()))
				for (double length = customLengthScrewsMinLength.Value; length <= customLengthScrewsMaxLength.Value; length += customLengthScrewsLengthIncrement.Value)
					screws.Add(Screw.FindCustomLengthScrew(model, length));
			return screws;
		}
	}
}
