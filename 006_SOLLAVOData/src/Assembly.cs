using System;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// What the assembly kinds share: a name, the project, and the design state. Design runs
	/// the kind's input through SFSDesign and the engine; any change of input clears the design
	/// through Invalidate. A kind needs a public parameterless constructor for the project file.
	/// </summary>
	public abstract class Assembly
	{
		private string name;
		private DesignStatus isDesigned = DesignStatus.Not_Designed;
		private AssemblyScrewDesignResults results;
		private AssemblyLoads loads;
		private Length beamSpan = new Length();
		private Spacing beamSpacing = new Spacing();

		public event EventHandler NameChanged;

		/// <summary>
		/// Raised at the end of Design, DesignDetail and Invalidate, on the caller's thread.
		/// </summary>
		public event EventHandler IsDesignedChanged;

		protected Assembly()
		{
			IsValid = true;
			Loads = new AssemblyLoads();
			Results = new AssemblyScrewDesignResults();
		}

		/// <summary>
		/// A new assembly, added to the project.
		/// </summary>
		protected Assembly(Project project)
			: this()
		{
			project.Assemblies.Add(this);
		}

		public string Name
		{
			get { return name; }
			set
			{
				if (name != value)
				{
					name = value;
					if (Project != null) Project.Modified = true;
					NameChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		[XmlIgnore]
		public Project Project { get; internal set; }

		/// <summary>
		/// The loads; the project file keeps them with the assembly.
		/// </summary>
		[XmlIgnore]
		public AssemblyLoads Loads
		{
			get { return loads; }
			set { loads = value; loads.Assembly = this; }
		}

		/// <summary>
		/// Loads, as the project file keeps them. The serializer reaches them under this name, so
		/// that a kind may have loads of its own type under the name Loads (RoofInsulationFixing).
		/// </summary>
		[XmlElement("Loads")]
		public AssemblyLoads AssemblyLoads
		{
			get { return Loads; }
			set { Loads = value; }
		}

		/// <summary>
		/// Span and spacing of the beam, over which characteristic linear and area loads act.
		/// </summary>
		public Length BeamSpan
		{
			get { return beamSpan; }
			set { if (beamSpan != value) { beamSpan = value; Invalidate(); } }
		}

		public Spacing BeamSpacing
		{
			get { return beamSpacing; }
			set { if (beamSpacing != value) { beamSpacing = value; Invalidate(); } }
		}

		[XmlIgnore]
		public DesignStatus IsDesigned
		{
			get { return isDesigned; }
		}

		/// <summary>
		/// Set by the assembly's model just before Design: an invalid input is not designed.
		/// </summary>
		[XmlIgnore]
		public bool IsValid { get; set; }

		[XmlIgnore]
		public bool IsDetailed { get; protected set; }

		/// <summary>
		/// A designed assembly: the main window's Print menu follows it, and the print details the
		/// design first.
		/// </summary>
		[XmlIgnore]
		public bool IsPrintable { get; protected set; }

		[XmlIgnore]
		public DesignResult DesignResult { get; protected set; }

		/// <summary>
		/// The results of the last design, saved with the project; empty before the first. Those
		/// who listen to the active solution of the results go on listening to the new ones.
		/// </summary>
		[XmlIgnore]
		public AssemblyScrewDesignResults Results
		{
			get { return results; }
			set
			{
				if (results != null && value != null && results != value)
					results.MoveActiveSolutionChangedTo(value);
				results = value;
				if (results != null)
					results.Link(this);
			}
		}

		/// <summary>
		/// Results, as the project file keeps them. The serializer reaches them under this name, so
		/// that a kind may have results of its own type under the name Results
		/// (RoofInsulationFixing).
		/// </summary>
		[XmlElement("Results")]
		public AssemblyScrewDesignResults AssemblyResults
		{
			get { return Results; }
			set { Results = value; }
		}

		/// <summary>
		/// Designs the assembly through the engine. An invalid input, or an engine that fails,
		/// leaves it not designed with an unknown result.
		/// </summary>
		public virtual void Design()
		{
			DesignFile output = null;
			if (IsValid && SFSDesign.Design(this, out output) == 0)
			{
				DesignResult = ReadDesignOutput(output);
				Results.LoadsInfos = Loads.GetLoadsInfos();
				isDesigned = DesignStatus.Designed;
			}
			else
			{
				DesignResult = DesignResult.Unknown;
				isDesigned = DesignStatus.Not_Designed;
			}
			IsDetailed = false;
			IsPrintable = isDesigned == DesignStatus.Designed;
			IsDesignedChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Designs when not designed yet; a designed assembly is then printable.
		/// </summary>
		public virtual void DesignDetail()
		{
			if (isDesigned != DesignStatus.Designed)
				Design();
			IsDetailed = isDesigned == DesignStatus.Designed;
			IsPrintable = IsDetailed;
			IsDesignedChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Clears the design after a change of input and marks the project modified.
		/// </summary>
		public void Invalidate()
		{
			if (Project != null) Project.Modified = true;
			if (isDesigned == DesignStatus.Not_Designed && !IsDetailed)
				return;
			isDesigned = DesignStatus.Not_Designed;
			DesignResult = DesignResult.Unknown;
			IsDetailed = false;
			IsPrintable = false;
			IsDesignedChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Makes the optimum of the results the active solution: the first product with a
		/// suitable or warning layout, with the fewest screws (of equals, the fewest up the
		/// member); with none, the first product's layout of the smallest ratio.
		/// </summary>
		public virtual void SelectDefaultActiveSolution()
		{
			AssemblyScrewDesignResult product = Results.Results.FirstOrDefault(p => p.DesignResults.Any(d => d.IsSuitable || d.IsWarning));
			AssemblyDesignResult design;
			if (product != null)
			{
				design = product.DesignResults.Where(d => d.IsSuitable || d.IsWarning).OrderBy(d => d.NbScrews).ThenBy(d => d.NbScrewsV).First();
			}
			else
			{
				product = Results.Results.FirstOrDefault();
				design = product != null ? product.DesignResults.OrderBy(d => d.MaxStressRatio).FirstOrDefault() : null;
			}
			Results.OptimumSolutionProduct = product;
			Results.OptimumSolutionNbScrews = design;
			Results.ActiveSolutionProduct = product;
			Results.ActiveSolutionNbScrews = design;
		}

		/// <summary>
		/// Carries the active solution of the set's previous results over a redesign when its
		/// product and layout are still among the set's: the same screw, as many screws in the
		/// same rows (each kind sets its own rows, the others stay 0).
		/// </summary>
		protected static void KeepActiveSolution(AssemblyScrewDesignResultSet set, AssemblyScrewDesignResultSet previous)
		{
			AssemblyDesignResult last = previous != null && previous.ActiveSolutionProduct != null ? previous.ActiveSolutionNbScrews : null;
			AssemblyScrewDesignResult product = last != null ? set.Results.FirstOrDefault(p => p.ProductID == previous.ActiveSolutionProduct.ProductID) : null;
			AssemblyDesignResult layout = product != null ? product.DesignResults.FirstOrDefault(d => d.NbScrews == last.NbScrews && d.N_0 == last.N_0 && d.N_90 == last.N_90
				&& d.NbScrewsH == last.NbScrewsH && d.NbScrewsV == last.NbScrewsV && d.NbScrewsPerpendicular == last.NbScrewsPerpendicular) : null;
			if (layout == null)
				return;
			set.ActiveSolutionIsUnreinforced = false;
			set.ActiveSolutionProduct = product;
			set.ActiveSolutionNbScrews = layout;
		}

		/// <summary>
		/// The design reaction at the member's end (the load on the joist's end, the connection or
		/// the bearing) in N and its load-duration class. Permanent and variable loads, and
		/// characteristic ones as point loads, are combined with the loads' partial factors; the
		/// class is that of the shortest load present. Accidental snow and wind uplift are left
		/// out.
		/// </summary>
		protected double DesignAction(out DesignDOL dol)
		{
			AssemblyLoads loads = Loads;
			switch (loads.LoadsInputMode)
			{
				case LoadsInputMode.Design:
					dol = loads.DesignDOL;
					return loads.Design.ValueIn(PointLoadUnit.N);
				case LoadsInputMode.PermVar:
					dol = loads.Variable != 0 ? loads.VariableDOL : DesignDOL.FindByID(1);
					return (loads.PermanentFactor * loads.Permanent + loads.VariableFactor * loads.Variable) * 1000;
				default:
					var variables = new[] { new { Load = loads.Floor, DOL = loads.FloorDOL }, new { Load = loads.Roof, DOL = loads.RoofDOL }, new { Load = loads.Snow, DOL = loads.SnowDOL }, new { Load = loads.Wind, DOL = loads.WindDOL } }.Where(v => v.Load != 0);
					dol = variables.Select(v => v.DOL).Concat(new[] { loads.DeadDOL }).OrderByDescending(d => d != null ? d.ID : 0).First();
					return PointLoad(loads.PermanentFactor * loads.Dead + loads.VariableFactor * variables.Sum(v => v.Load)) * 1000;
			}
		}

		/// <summary>
		/// A characteristic load as the point load on the bearing, in kN: a linear load over half
		/// the span, an area load over the spacing and half the span, in metres.
		/// </summary>
		protected double PointLoad(double load)
		{
			double span = BeamSpan.ValueIn(LengthUnit.Meters);
			switch (Loads.LoadType)
			{
				case AssemblyLoads.LoadTypeEnum.LinearLoad:
					return load * span / 2;
				case AssemblyLoads.LoadTypeEnum.AreaLoad:
					return load * BeamSpacing.ValueIn(SpacingUnit.Meters) * span / 2;
				default:
					return load;
			}
		}

		/// <summary>
		/// Sets an input's field and clears the design when the value changes.
		/// </summary>
		protected void Set<T>(ref T field, T value)
		{
			if (!Equals(field, value))
			{
				field = value;
				Invalidate();
			}
		}

		/// <summary>
		/// A partial factor γM of the screws: the project's custom one when it gives one, else the
		/// design code's (SFSGammaM).
		/// </summary>
		protected static double ScrewGammaM(double custom, double standard)
		{
			return custom > 0 ? custom : standard;
		}

		/// <summary>
		/// Adds the kind's sections to the engine's input: [input], at least one [loadcase] and
		/// at least one [candidate]. SFSDesign has written the [assembly] section.
		/// </summary>
		protected internal abstract void WriteDesignInput(DesignFile input);

		/// <summary>
		/// Reads the engine's output into the kind's results and gives their summary.
		/// </summary>
		protected internal abstract DesignResult ReadDesignOutput(DesignFile output);
	}
}
