using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// Reinforcement of a beam notched on its bottom side at a bearing: screws beside the notch
	/// corner take the tension perpendicular to grain. The notch is square (angle 90°, no inclined
	/// length) or sloped, given by its angle or its inclined length as NotchAngleInputMode says.
	/// The design offers, per screw that fits in the beam height, 1 to MaxNbScrews screws in a row
	/// across the width, checked in withdrawal against F_t,90,d = 1.3 V_d [3(1 - α)² - 2(1 - α)³],
	/// α = h_ef / h, V_d the bearing's design reaction.
	/// </summary>
	public class NotchReinforcement : Assembly
	{
		public enum NotchAngleInputModeEnum
		{
			FromAngle,
			FromInclinedNotchLength
		}

		/// <summary>
		/// The most screws in a row across the width the design offers.
		/// </summary>
		public const int MaxNbScrews = 5;

		private AssemblyMember beam;
		private WidthDepth bearingLength = new WidthDepth(100);
		private WidthDepth notchLength = new WidthDepth(200);
		private WidthDepth notchDepth = new WidthDepth(100);
		private WidthDepth inclinedNotchLength = new WidthDepth(0);
		private Angle notchAngle = new Angle(90);
		private NotchAngleInputModeEnum notchAngleInputMode;
		private WidthDepth beamOverhang = new WidthDepth(0);
		private bool preDrill;
		private ScrewPosition screwPosition;
		private WidthDepth tappingDepth = new WidthDepth(0);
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
		public NotchReinforcement()
		{
		}

		/// <summary>
		/// A new square notch 200 long and 100 deep in a beam 100 x 400 on a bearing 100 long. The
		/// custom-length screws default to h/2 .. h by 50.
		/// </summary>
		public NotchReinforcement(Project project)
			: base(project)
		{
			Beam = new AssemblyMember() { Width = new WidthDepth(100), Height = new WidthDepth(400) };
			customLengthScrewsMinLength = new WidthDepth(Math.Min(Beam.Height.Value / 2, 3000));
			customLengthScrewsMaxLength = new WidthDepth(Math.Min(Beam.Height.Value, 3000));
		}

		public AssemblyMember Beam
		{
			get { return beam; }
			set { beam = value; beam.Assembly = this; }
		}

		public WidthDepth BearingLength
		{
			get { return bearingLength; }
			set { Set(ref bearingLength, value); }
		}

		public WidthDepth NotchLength
		{
			get { return notchLength; }
			set { Set(ref notchLength, value); }
		}

		public WidthDepth NotchDepth
		{
			get { return notchDepth; }
			set { Set(ref notchDepth, value); }
		}

		public WidthDepth InclinedNotchLength
		{
			get { return inclinedNotchLength; }
			set { Set(ref inclinedNotchLength, value); }
		}

		public Angle NotchAngle
		{
			get { return notchAngle; }
			set { Set(ref notchAngle, value); }
		}

		/// <summary>
		/// Which of NotchAngle and InclinedNotchLength the user gave; the other follows from it.
		/// </summary>
		[XmlAttribute]
		public NotchAngleInputModeEnum NotchAngleInputMode
		{
			get { return notchAngleInputMode; }
			set { Set(ref notchAngleInputMode, value); }
		}

		public WidthDepth BeamOverhang
		{
			get { return beamOverhang; }
			set { Set(ref beamOverhang, value); }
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
		/// One load case with the tension perpendicular to grain at the notch, one check
		/// (Withdrawal) and, per screw that fits in the beam height, a candidate for each number of
		/// screws. With custom-length screws, the screws are those of the custom-length models,
		/// from the minimum to the maximum length by the increment.
		/// </summary>
		protected internal override void WriteDesignInput(DesignFile input)
		{
			DesignDOL dol;
			double reaction = DesignAction(out dol);
			double kmod = dol != null ? dol.Kmod : DesignDOL.FindByID(1).Kmod;
			double alpha = (beam.Height.Value - notchDepth.Value) / beam.Height.Value;

			input.Add("input").Add("beamWidth", beam.Width.Value).Add("beamHeight", beam.Height.Value)
				.Add("bearingLength", bearingLength.Value).Add("notchLength", notchLength.Value).Add("notchDepth", notchDepth.Value)
				.Add("notchAngle", notchAngle.Value).Add("inclinedNotchLength", inclinedNotchLength.Value).Add("beamOverhang", beamOverhang.Value)
				.Add("alpha", alpha).Add("reaction", reaction)
				.Add("screwPosition", screwPosition).Add("tappingDepth", tappingDepth.Value).Add("tappingDirection", tappingDirection).Add("preDrill", preDrill);
			input.Add("loadcase").Add("id", 1).Add("action.Withdrawal", 1.3 * reaction * (3 * Math.Pow(1 - alpha, 2) - 2 * Math.Pow(1 - alpha, 3)));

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
						.Add("count", nb).Add("kmod", kmod).Add("gammaM", ScrewGammaM(Project.CustomSFSGammaMTax, SFSGammaM.Tax))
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
