using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A: end bearing (pitched when PitchAngle is not 0), B: intermediate bearing, C: top load
	/// plate alone, no bearing.
	/// </summary>
	public enum CPRConfig
	{
		A,
		B,
		C
	}

	/// <summary>
	/// Reinforcement of a beam against compression perpendicular to the grain by screws: at a
	/// bearing (BottomResults) and under a top load plate that takes the additional loads
	/// (TopResults). Each place is checked without screws first; screw layouts are designed only
	/// where that check fails.
	/// </summary>
	public class CompressionPerpReinforcement : Assembly
	{
		/// <summary>
		/// Spacings and distances of axially loaded screws in multiples of d (EN 1995-1-1:2004+A2:2014,
		/// Table 8.6): a1, a2, a1,CG and a2,CG. The candidate layouts have at most MaxRows rows and
		/// columns.
		/// </summary>
		private const double A1 = 5, A2 = 5, A1CG = 5, A2CG = 3;
		private const int MaxRows = 5;

		/// <summary>
		/// Effective length added on each side of a bearing or a plate (EN 1995-1-1, 6.1.5).
		/// </summary>
		private const double EffectiveLengthAdd = 30;

		private CPRConfig config = CPRConfig.A;
		private Angle pitchAngle = new Angle(0);
		private AssemblyMember beam;
		private WidthDepth bearingLength = new WidthDepth(100);
		private WidthDepth bearingWidth = new WidthDepth(100);
		private WidthDepth beamOverhang = new WidthDepth(0);
		private WidthDepth minDistA1End = new WidthDepth(0);
		private WidthDepth plEndDist = new WidthDepth(0);
		private WidthDepth plOffset = new WidthDepth(0);
		private WidthDepth plLength = new WidthDepth(100);
		private WidthDepth plWidth = new WidthDepth(100);
		private double userDefinedKc90;
		private double userDefinedKc90Top;

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public CompressionPerpReinforcement()
		{
		}

		/// <summary>
		/// A new end bearing of a 120 x 240 beam of the first material and grade, added to the
		/// project. The minimum end distance is a1,CG of the default screw.
		/// </summary>
		public CompressionPerpReinforcement(Project project)
			: base(project)
		{
			Beam = new AssemblyMember();
			MemberMaterial material = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.FactorC).FirstOrDefault(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0);
			beam.Material = material;
			beam.Grade = material != null ? MemberMaterialProperties.FindAvailableGradesByMaterial(material).First() : null;
			beam.Width = new WidthDepth(120);
			beam.Height = new WidthDepth(240);
			if (Screw.Default != null)
				minDistA1End = new WidthDepth(A1CG * Screw.Default.Diameter);
		}

		[XmlAttribute]
		public CPRConfig Config
		{
			get { return config; }
			set { if (config != value) { config = value; Invalidate(); } }
		}

		/// <summary>
		/// The pitch of the beam at an end bearing; 0 except in A2.
		/// </summary>
		public Angle PitchAngle
		{
			get { return pitchAngle; }
			set { if (pitchAngle != value) { pitchAngle = value; Invalidate(); } }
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

		public WidthDepth BearingWidth
		{
			get { return bearingWidth; }
			set { Set(ref bearingWidth, value); }
		}

		/// <summary>
		/// Length of the beam beyond an end bearing.
		/// </summary>
		public WidthDepth BeamOverhang
		{
			get { return beamOverhang; }
			set { Set(ref beamOverhang, value); }
		}

		/// <summary>
		/// The smallest distance of the screws from the ends of the bearing or the plate; never less
		/// than a1,CG of the screw.
		/// </summary>
		public WidthDepth MinDistA1End
		{
			get { return minDistA1End; }
			set { Set(ref minDistA1End, value); }
		}

		/// <summary>
		/// The top load plate: its distance to the beam end (A1), its offset from the bearing axis
		/// (B and C), length and width.
		/// </summary>
		public WidthDepth PLEndDist
		{
			get { return plEndDist; }
			set { Set(ref plEndDist, value); }
		}

		public WidthDepth PLOffset
		{
			get { return plOffset; }
			set { Set(ref plOffset, value); }
		}

		public WidthDepth PLLength
		{
			get { return plLength; }
			set { Set(ref plLength, value); }
		}

		public WidthDepth PLWidth
		{
			get { return plWidth; }
			set { Set(ref plWidth, value); }
		}

		/// <summary>
		/// kc,90 at the bearing and under the plate as the user gives it; 0 for the standard 1.0.
		/// </summary>
		[XmlAttribute]
		public double UserDefinedKc90
		{
			get { return userDefinedKc90; }
			set { if (userDefinedKc90 != value) { userDefinedKc90 = value; Invalidate(); } }
		}

		[XmlAttribute]
		public double UserDefinedKc90Top
		{
			get { return userDefinedKc90Top; }
			set { if (userDefinedKc90Top != value) { userDefinedKc90Top = value; Invalidate(); } }
		}

		[XmlIgnore]
		public double Kc90
		{
			get { return userDefinedKc90 > 0 ? userDefinedKc90 : 1; }
		}

		[XmlIgnore]
		public double Kc90Top
		{
			get { return userDefinedKc90Top > 0 ? userDefinedKc90Top : 1; }
		}

		/// <summary>
		/// The bearing is designed except in C; the plate in C, and in A1 and B when additional
		/// loads are given.
		/// </summary>
		[XmlIgnore]
		public bool HasBottom
		{
			get { return config != CPRConfig.C; }
		}

		[XmlIgnore]
		public bool HasTop
		{
			get { return config == CPRConfig.C || ((double)pitchAngle == 0 && Loads.HasAddPointLoad); }
		}

		[XmlIgnore]
		public AssemblyScrewDesignResultSet BottomResults
		{
			get { return Results != null ? Results.Sets.FirstOrDefault(s => !s.IsTop) : null; }
		}

		[XmlIgnore]
		public AssemblyScrewDesignResultSet TopResults
		{
			get { return Results != null ? Results.Sets.FirstOrDefault(s => s.IsTop) : null; }
		}

		/// <summary>
		/// Unreinforced when the check without screws passes; otherwise the first product with a
		/// passing layout, with its fewest screws; otherwise none.
		/// </summary>
		public void SelectDefaultActiveSolution(AssemblyScrewDesignResultSet rs)
		{
			AssemblyDesignResult unreinforced = rs.Results.Where(r => r.IsRejected).SelectMany(r => r.DesignResults).FirstOrDefault();
			rs.ActiveSolutionIsUnreinforced = unreinforced != null && unreinforced.IsValid;
			AssemblyScrewDesignResult product = rs.ActiveSolutionIsUnreinforced ? null : rs.Results.FirstOrDefault(r => r.IsValid && !r.IsInvalidForProduct && !r.IsRejected);
			AssemblyDesignResult layout = product != null ? product.DesignResults.Where(d => d.IsValid).OrderBy(d => d.NbScrews).First() : null;
			rs.OptimumSolutionProduct = product;
			rs.OptimumSolutionNbScrews = layout;
			rs.ActiveSolutionProduct = product;
			rs.ActiveSolutionNbScrews = layout;
		}

		/// <summary>
		/// Input: the geometry; one load case per combination with the design action at the bearing
		/// (check Bottom) and at the plate (check Top) in N; candidate 0 is the member without screws
		/// (capacity kc,90 fc,90,k Aef), the others a layout of N_0 x N_90 screws of a product
		/// (capacity of one screw: its axial capacity).
		/// </summary>
		protected internal override void WriteDesignInput(DesignFile input)
		{
			input.Add("input").Add("config", config).Add("pitch", pitchAngle.Value).Add("width", beam.Width.Value).Add("height", beam.Height.Value)
				.Add("bearingLength", bearingLength.Value).Add("bearingWidth", bearingWidth.Value).Add("overhang", beamOverhang.Value)
				.Add("plEndDist", plEndDist.Value).Add("plOffset", plOffset.Value).Add("plLength", plLength.Value).Add("plWidth", plWidth.Value)
				.Add("kc90", Kc90).Add("kc90Top", Kc90Top);

			// A candidate takes one kmod: the smallest of the combinations', each that of its shortest load.
			List<double> kmods = new List<double>();
			int id = 1;
			foreach (KeyValuePair<double[], DesignDOL[]> lc in LoadCombinations())
			{
				DesignFile.Section section = input.Add("loadcase").Add("id", id++);
				if (HasBottom) section.Add("action.Bottom", lc.Key[0] * 1000);
				if (HasTop) section.Add("action.Top", lc.Key[1] * 1000);
				kmods.Add(lc.Value.Where(d => d != null).Select(d => d.Kmod).DefaultIfEmpty(0).Max());
			}
			double kmod = kmods.Min();

			MemberMaterialGammaM gammaM = beam.Material != null ? beam.Material.GetGammaM() : null;
			double fc90k = beam.Grade != null ? beam.Grade.Fc90k : 0;
			input.Add("candidate").Add("id", 0).Add("model", "none").Add("length", 0).Add("count", 1).Add("kmod", kmod)
				.Add("gammaM", gammaM != null ? gammaM.Value : 0)
				.Add("capacity.Bottom", Kc90 * fc90k * bearingWidth.Value * BottomEffectiveLength())
				.Add("capacity.Top", Kc90Top * fc90k * plWidth.Value * TopEffectiveLength());

			id = 1;
			foreach (Screw screw in Screws())
				foreach (int[] layout in Layouts(screw))
					input.Add("candidate").Add("id", id++).Add("model", screw.Model.ID).Add("length", screw.Length).Add("count", layout[0] * layout[1])
						.Add("kmod", kmod).Add("gammaM", ScrewGammaM(Project.CustomSFSGammaMTax, SFSGammaM.Tax)).Add("capacity.Bottom", screw.AxialCapacity).Add("capacity.Top", screw.AxialCapacity);
		}

		/// <summary>
		/// One set of results per place the engine checked, candidate 0 as the unreinforced
		/// product, then the screw products in the order of the input.
		/// </summary>
		protected internal override DesignResult ReadDesignOutput(DesignFile output)
		{
			double limit = Project.UseCustomPassFailLimit ? Project.CustomPassFailLimit : 1;
			AssemblyScrewDesignResults results = new AssemblyScrewDesignResults();
			foreach (bool top in new bool[] { false, true })
			{
				if (top ? !HasTop : !HasBottom)
					continue;
				string check = top ? "Top" : "Bottom";
				Dictionary<int, DesignFile.Section> byCandidate = output["result"].Where(r => r["check"] == check).ToDictionary(r => int.Parse(r["candidate"]));
				AssemblyScrewDesignResultSet set = new AssemblyScrewDesignResultSet() { IsTop = top };

				AssemblyScrewDesignResult none = new AssemblyScrewDesignResult() { IsRejected = true };
				none.DesignResults.Add(NewLayout(byCandidate[0], 0, 0, null, limit));
				none.IsValid = none.DesignResults[0].IsValid;
				set.Results.Add(none);

				int id = 1;
				foreach (Screw screw in Screws())
				{
					AssemblyScrewDesignResult product = new AssemblyScrewDesignResult() { ProductID = screw.ID };
					foreach (int[] layout in Layouts(screw))
						product.DesignResults.Add(NewLayout(byCandidate[id++], layout[0], layout[1], screw, limit));
					product.IsValid = product.DesignResults.Any(d => d.IsValid);
					product.IsInvalidForProduct = product.DesignResults.Count == 0;
					set.Results.Add(product);
				}
				results.Sets.Add(set);
			}
			AssemblyScrewDesignResults previous = Results;
			Results = results;
			foreach (AssemblyScrewDesignResultSet set in results.Sets)
			{
				SelectDefaultActiveSolution(set);
				KeepActiveSolution(set, previous.Sets.FirstOrDefault(s => s.IsTop == set.IsTop));
			}

			IEnumerable<DesignResult> chosen = results.Sets.Select(s => s.ActiveSolutionIsUnreinforced ? s.Results[0].DesignResults[0].MemberDesignResult
				: s.ActiveSolutionNbScrews != null ? s.ActiveSolutionNbScrews.MemberDesignResult : DesignResult.Fail);
			return chosen.Contains(DesignResult.Fail) ? DesignResult.Fail : chosen.Contains(DesignResult.Warning) ? DesignResult.Warning : DesignResult.Pass;
		}

		/// <summary>
		/// A layout of the bearing or the plate, its ratio against the pass limit: Pass up to 1,
		/// Warning above it up to the project's custom pass/fail limit, Fail above. The engine gives
		/// no spacings or distances: they stay unset.
		/// </summary>
		private AssemblyDesignResult NewLayout(DesignFile.Section result, int n0, int n90, Screw screw, double limit)
		{
			double ratio = result.GetDouble("ratio");
			AssemblyDesignResult layout = new AssemblyDesignResult()
			{
				N_0 = n0,
				N_90 = n90,
				NbScrews = n0 * n90,
				MemberDesignResult = ratio <= 1 ? DesignResult.Pass : ratio <= limit ? DesignResult.Warning : DesignResult.Fail,
				ResultDetails = new ResultDetails()
			};
			layout.DesignResult = layout.MemberDesignResult;
			layout.IsSuitable = layout.MemberDesignResult == DesignResult.Pass;
			layout.IsWarning = layout.MemberDesignResult == DesignResult.Warning;
			layout.IsValid = layout.MemberDesignResult != DesignResult.Fail;
			layout.IsRejected = screw == null;
			layout.ResultDetails.LoadCases.Add(new LoadCase()
			{
				ID = int.Parse(result["loadcase"]),
				CLCNumber = int.Parse(result["loadcase"]),
				AxialCompression = new LoadCaseCheck() { Max = result.GetDouble("action"), Control = result.GetDouble("resistance") }
			});
			return layout;
		}

		/// <summary>
		/// The available screws that fit in the beam's height.
		/// </summary>
		private IEnumerable<Screw> Screws()
		{
			return Screw.AllAvailalable.Where(s => s.Length <= beam.Height.Value);
		}

		/// <summary>
		/// The layouts N_0 x N_90 of a screw that fit in both the bearing and the plate: rows along
		/// the grain at a1 with the ends at least MinDistA1End and a1,CG in, columns across at a2
		/// with the edges at least a2,CG in.
		/// </summary>
		private IEnumerable<int[]> Layouts(Screw screw)
		{
			double d = screw.Diameter;
			double length = Math.Min(HasBottom ? bearingLength.Value : double.MaxValue, HasTop ? plLength.Value : double.MaxValue);
			double width = Math.Min(HasBottom ? bearingWidth.Value : double.MaxValue, HasTop ? plWidth.Value : double.MaxValue);
			int n0 = Math.Min(MaxRows, (int)Math.Floor((length - 2 * Math.Max(A1CG * d, minDistA1End.Value)) / (A1 * d)) + 1);
			int n90 = Math.Min(MaxRows, (int)Math.Floor((width - 2 * A2CG * d) / (A2 * d)) + 1);
			for (int i = 1; i <= n0; i++)
				for (int j = 1; j <= n90; j++)
					yield return new int[] { i, j };
		}

		/// <summary>
		/// Bearing and plate lengths with up to 30 mm on each side that the beam holds.
		/// </summary>
		private double BottomEffectiveLength()
		{
			if (config == CPRConfig.A)
				return bearingLength.Value + EffectiveLengthAdd + ((double)pitchAngle == 0 ? Math.Min(EffectiveLengthAdd, beamOverhang.Value) : 0);
			return bearingLength.Value + 2 * EffectiveLengthAdd;
		}

		private double TopEffectiveLength()
		{
			if (config == CPRConfig.A)
				return plLength.Value + EffectiveLengthAdd + Math.Min(EffectiveLengthAdd, plEndDist.Value);
			return plLength.Value + 2 * EffectiveLengthAdd;
		}

		/// <summary>
		/// The design actions in kN at the bearing and at the plate, with the load-duration
		/// classes of each combination. The additional loads act on the plate and reach the bearing
		/// unless the loads already hold them (IsPLIncluded). Design loads: as given; permanent and
		/// variable: γG G + γQ Q; characteristic: γG G, γG G + γQ Q for each variable load,
		/// G + the accidental snow, each as a point load.
		/// </summary>
		private IEnumerable<KeyValuePair<double[], DesignDOL[]>> LoadCombinations()
		{
			AssemblyLoads l = Loads;
			bool add = HasTop && config != CPRConfig.C;
			double extra = add && !l.IsPLIncluded ? 1 : 0;
			switch (l.LoadsInputMode)
			{
				case LoadsInputMode.Design:
					yield return Combination((double)l.Design + extra * l.AddDesign, l.AddDesign, l.DesignDOL);
					break;
				case LoadsInputMode.PermVar:
					yield return Combination(l.PermanentFactor * (l.Permanent + extra * l.AddPermanent) + l.VariableFactor * (l.Variable + extra * l.AddVariable),
						l.PermanentFactor * l.AddPermanent + l.VariableFactor * l.AddVariable, DesignDOL.FindByID(1), l.VariableDOL);
					break;
				default:
					double g = PointLoad(l.Dead) + extra * l.AddDead;
					yield return Combination(l.PermanentFactor * g, l.PermanentFactor * l.AddDead, l.DeadDOL);
					foreach (var q in new[] { Tuple.Create(l.Floor, (double)l.AddFloor, l.FloorDOL), Tuple.Create(l.Roof, (double)l.AddRoof, l.RoofDOL), Tuple.Create(l.Snow, (double)l.AddSnow, l.SnowDOL), Tuple.Create(l.Wind, (double)l.AddWind, l.WindDOL) })
						if (q.Item1 != 0 || q.Item2 != 0)
							yield return Combination(l.PermanentFactor * g + l.VariableFactor * (PointLoad(q.Item1) + extra * q.Item2), l.PermanentFactor * l.AddDead + l.VariableFactor * q.Item2, l.DeadDOL, q.Item3);
					if (l.AccidentalSnow != 0 || l.AddAccidentalSnow != 0)
						yield return Combination(g + PointLoad(l.AccidentalSnow) + extra * l.AddAccidentalSnow, l.AddDead + l.AddAccidentalSnow, l.DeadDOL, l.AccidentalSnowDOL);
					break;
			}
		}

		private static KeyValuePair<double[], DesignDOL[]> Combination(double bottom, double top, params DesignDOL[] dols)
		{
			return new KeyValuePair<double[], DesignDOL[]>(new double[] { bottom, top }, dols);
		}
	}
}
