using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The screws of a joist-beam connection: in crossed pairs (one in tension, one in
	/// compression) or parallel.
	/// </summary>
	public enum ScrewPairOrientation
	{
		Crossed,
		Parallel
	}

	/// <summary>
	/// On a skewed joist, the screws run parallel to the joist (member 2) or perpendicular to the
	/// beam (member 1).
	/// </summary>
	public enum ScrewSkewOrientation
	{
		ParallelToMbr2,
		PerpendicularToMbr1
	}

	/// <summary>
	/// Parallel screws side by side in a vertical or a horizontal pair.
	/// </summary>
	public enum ParallelScrewOption
	{
		Vertical,
		Horizontal
	}

	/// <summary>
	/// The member parallel screws are drilled from: the beam (member 1) or the joist (member 2).
	/// </summary>
	public enum ParallelScrewDrillMember
	{
		Member1,
		Member2
	}

	/// <summary>
	/// The end of a joist (member 2) hung from a beam (member 1) by inclined screws, at a pitch
	/// (slope of the joist) and a skew (plan angle between joist and beam, 90° when square). The
	/// design offers, per screw, every layout of NbScrewsH screws across the joist by NbScrewsV
	/// up it (pairs when crossed), checked in withdrawal (Rax) against the joist's end reaction.
	/// </summary>
	public class JoistBeamConnection : Assembly
	{
		/// <summary>
		/// The most screws (or crossed pairs) across and up the joist the design offers.
		/// </summary>
		public const int MaxNbScrewsH = 5;
		public const int MaxNbScrewsV = 5;

		/// <summary>
		/// The screw angle to the joist axis while DefaultScrewAngle is set.
		/// </summary>
		public const double DefaultScrewAngleValue = 45;

		private AssemblyMember beam;
		private AssemblyMember joist;
		private Angle pitchAngle = new Angle(0);
		private Angle skewAngle = new Angle(90);
		private bool preDrill;
		private ScrewPairOrientation screwPairOrientation;
		private bool defaultScrewAngle = true;
		private Angle screwAngle = new Angle(DefaultScrewAngleValue);
		private ScrewSkewOrientation screwSkewOrientation;
		private ParallelScrewOption parallelScrewOption;
		private ParallelScrewDrillMember parallelScrewDrillMember = ParallelScrewDrillMember.Member2;
		private ScrewPosition screwPosition;
		private WidthDepth drillPointDistance = new WidthDepth();
		private AssemblyScrewDesignResults designed;
		private readonly List<AssemblyDesignResult> candidates = new List<AssemblyDesignResult>();

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public JoistBeamConnection()
		{
		}

		/// <summary>
		/// A new square connection (case A): a beam 120 x 300, a joist 80 x 200, crossed screws
		/// at 45°, flush.
		/// </summary>
		public JoistBeamConnection(Project project)
			: base(project)
		{
			Beam = new AssemblyMember() { Width = new WidthDepth(120), Height = new WidthDepth(300) };
			Joist = new AssemblyMember() { Width = new WidthDepth(80), Height = new WidthDepth(200) };
		}

		public AssemblyMember Beam
		{
			get { return beam; }
			set { beam = value; beam.Assembly = this; }
		}

		public AssemblyMember Joist
		{
			get { return joist; }
			set { joist = value; joist.Assembly = this; }
		}

		public Angle PitchAngle
		{
			get { return pitchAngle; }
			set { Set(ref pitchAngle, value); }
		}

		public Angle SkewAngle
		{
			get { return skewAngle; }
			set { Set(ref skewAngle, value); }
		}

		[XmlAttribute]
		public bool PreDrill
		{
			get { return preDrill; }
			set { Set(ref preDrill, value); }
		}

		[XmlAttribute]
		public ScrewPairOrientation ScrewPairOrientation
		{
			get { return screwPairOrientation; }
			set { Set(ref screwPairOrientation, value); }
		}

		[XmlAttribute]
		public bool DefaultScrewAngle
		{
			get { return defaultScrewAngle; }
			set { Set(ref defaultScrewAngle, value); }
		}

		/// <summary>
		/// The screw angle to the joist axis: 45° while DefaultScrewAngle is set, else the one
		/// entered.
		/// </summary>
		public Angle ScrewAngle
		{
			get { return defaultScrewAngle ? new Angle(DefaultScrewAngleValue) : screwAngle; }
			set { Set(ref screwAngle, value); }
		}

		[XmlAttribute]
		public ScrewSkewOrientation ScrewSkewOrientation
		{
			get { return screwSkewOrientation; }
			set { Set(ref screwSkewOrientation, value); }
		}

		[XmlAttribute]
		public ParallelScrewOption ParallelScrewOption
		{
			get { return parallelScrewOption; }
			set { Set(ref parallelScrewOption, value); }
		}

		[XmlAttribute]
		public ParallelScrewDrillMember ParallelScrewDrillMember
		{
			get { return parallelScrewDrillMember; }
			set { Set(ref parallelScrewDrillMember, value); }
		}

		[XmlAttribute]
		public ScrewPosition ScrewPosition
		{
			get { return screwPosition; }
			set { Set(ref screwPosition, value); }
		}

		public WidthDepth DrillPointDistance
		{
			get { return drillPointDistance; }
			set { Set(ref drillPointDistance, value); }
		}

		/// <summary>
		/// One load case whose withdrawal action (Rax) is the joist's end reaction along the
		/// screws, V / sin α; per available screw, a candidate for each layout of H x V screws
		/// (pairs when crossed).
		/// </summary>
		protected internal override void WriteDesignInput(DesignFile input)
		{
			DesignDOL dol;
			double action = DesignAction(out dol) / Math.Sin(ScrewAngle.Radian);
			double kmod = dol != null ? dol.Kmod : DesignDOL.FindByID(1).Kmod;

			input.Add("input").Add("beamWidth", beam.Width.Value).Add("beamHeight", beam.Height.Value)
				.Add("joistWidth", joist.Width.Value).Add("joistHeight", joist.Height.Value)
				.Add("pitchAngle", pitchAngle.Value).Add("skewAngle", skewAngle.Value).Add("screwAngle", ScrewAngle.Value)
				.Add("screwPairOrientation", screwPairOrientation).Add("screwSkewOrientation", screwSkewOrientation)
				.Add("parallelScrewOption", parallelScrewOption).Add("parallelScrewDrillMember", parallelScrewDrillMember)
				.Add("screwPosition", screwPosition).Add("drillPointDistance", drillPointDistance.Value).Add("preDrill", preDrill);
			input.Add("loadcase").Add("id", 1).Add("action.Rax", action);

			designed = new AssemblyScrewDesignResults();
			candidates.Clear();
			foreach (Screw screw in Screw.AllAvailalable)
			{
				AssemblyScrewDesignResult product = new AssemblyScrewDesignResult() { ProductID = screw.ID };
				designed.Results.Add(product);
				for (int h = 1; h <= MaxNbScrewsH; h++)
					for (int v = 1; v <= MaxNbScrewsV; v++)
					{
						AssemblyDesignResult layout = new AssemblyDesignResult() { NbScrewsH = h, NbScrewsV = v, NbScrews = h * v * (screwPairOrientation == ScrewPairOrientation.Crossed ? 2 : 1) };
						product.DesignResults.Add(layout);
						candidates.Add(layout);
						input.Add("candidate").Add("id", candidates.Count).Add("model", screw.Model.ID).Add("length", screw.Length)
							.Add("count", layout.NbScrews).Add("kmod", kmod).Add("gammaM", ScrewGammaM(Project.CustomSFSGammaMTax, SFSGammaM.Tax))
							.Add("capacity.Rax", screw.AxialCapacity);
					}
			}
		}

		/// <summary>
		/// Each candidate's ratio: Pass up to 1, Warning up to the project's custom pass/fail
		/// limit when it has one, else Fail. These are the new results; the former choice, while
		/// among them, else their optimum becomes the active solution, and gives the summary.
		/// </summary>
		protected internal override DesignResult ReadDesignOutput(DesignFile output)
		{
			double limit = Project.UseCustomPassFailLimit ? Project.CustomPassFailLimit : 1;
			foreach (DesignFile.Section result in output["result"])
			{
				AssemblyDesignResult layout = candidates[int.Parse(result["candidate"]) - 1];
				double ratio = result.GetDouble("ratio");
				layout.MaxStressRatio_Rax = ratio;
				layout.MaxStressRatio = ratio;
				layout.IsSuitable = ratio <= 1;
				layout.IsWarning = ratio > 1 && ratio <= limit;
				layout.DesignResult = ratio <= 1 ? DesignResult.Pass : ratio <= limit ? DesignResult.Warning : DesignResult.Fail;
			}
			AssemblyScrewDesignResults previous = Results;
			Results = designed;
			SelectDefaultActiveSolution();
			KeepActiveSolution(Results, previous);
			return Results.ActiveSolutionNbScrews != null ? Results.ActiveSolutionNbScrews.DesignResult : DesignResult.Fail;
		}
	}
}
