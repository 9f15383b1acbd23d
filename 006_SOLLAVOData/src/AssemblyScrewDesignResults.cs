using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The results of an assembly's design: one set of screw products, or, for a kind that designs
	/// more than one place (ResultSets), one set per place. A change of the active solution of a
	/// set is raised here too. Saved with the project.
	/// </summary>
	public partial class AssemblyScrewDesignResults : AssemblyScrewDesignResultSet
	{
		private readonly List<AssemblyScrewDesignResultSet> sets = new List<AssemblyScrewDesignResultSet>();

		/// <summary>
		/// The sets of a kind with more than one; empty for a kind with one set, this one.
		/// </summary>
		[XmlArrayItem("ResultSet")]
		public List<AssemblyScrewDesignResultSet> Sets
		{
			get { return sets; }
		}

		[XmlIgnore]
		public ReadOnlyCollection<AssemblyScrewDesignResultSet> ResultSets
		{
			get { return new ReadOnlyCollection<AssemblyScrewDesignResultSet>(sets.Count > 0 ? sets : new List<AssemblyScrewDesignResultSet> { this }); }
		}

		internal override void Link(Assembly assembly)
		{
			base.Link(assembly);
			foreach (AssemblyScrewDesignResultSet set in sets)
			{
				set.Link(assembly);
				set.ActiveSolutionChanged += (s, e) => RaiseActiveSolutionChanged();
			}
		}
	}

	/// <summary>
	/// The screw products designed for one place, with the chosen (active) and the best (optimum)
	/// product and layout.
	/// </summary>
	public partial class AssemblyScrewDesignResultSet
	{
		private readonly List<AssemblyScrewDesignResult> results = new List<AssemblyScrewDesignResult>();
		private AssemblyScrewDesignResult activeSolutionProduct;
		private AssemblyDesignResult activeSolutionNbScrews;
		private int activeProductIndex = -1;
		private int activeLayoutIndex = -1;

		public event EventHandler ActiveSolutionChanged;

		[XmlIgnore]
		public Assembly ParentAssembly { get; private set; }

		[XmlArrayItem("Product")]
		public List<AssemblyScrewDesignResult> Results
		{
			get { return results; }
		}

		[XmlIgnore]
		public AssemblyScrewDesignResult ActiveSolutionProduct
		{
			get { return activeSolutionProduct; }
			set
			{
				if (activeSolutionProduct != value)
				{
					activeSolutionProduct = value;
					Changed();
				}
			}
		}

		[XmlIgnore]
		public AssemblyDesignResult ActiveSolutionNbScrews
		{
			get { return activeSolutionNbScrews; }
			set
			{
				if (activeSolutionNbScrews != value)
				{
					activeSolutionNbScrews = value;
					Changed();
				}
			}
		}

		[XmlIgnore]
		public AssemblyScrewDesignResult OptimumSolutionProduct { get; set; }

		[XmlIgnore]
		public AssemblyDesignResult OptimumSolutionNbScrews { get; set; }

		/// <summary>
		/// True when the place needs no screws: the active solution is no product.
		/// </summary>
		[XmlAttribute]
		public bool ActiveSolutionIsUnreinforced { get; set; }

		/// <summary>
		/// The active product and its layout as the project file keeps them: their indices, -1 for
		/// none.
		/// </summary>
		[XmlAttribute("ActiveProduct")]
		public int ActiveProductIndex
		{
			get { return activeSolutionProduct != null ? results.IndexOf(activeSolutionProduct) : activeProductIndex; }
			set { activeProductIndex = value; }
		}

		[XmlAttribute("ActiveLayout")]
		public int ActiveLayoutIndex
		{
			get { return activeSolutionProduct != null && activeSolutionNbScrews != null ? activeSolutionProduct.DesignResults.IndexOf(activeSolutionNbScrews) : activeLayoutIndex; }
			set { activeLayoutIndex = value; }
		}

		/// <summary>
		/// Gives every result its parents and, after loading, the active solution its objects.
		/// </summary>
		internal virtual void Link(Assembly assembly)
		{
			ParentAssembly = assembly;
			foreach (AssemblyScrewDesignResult result in results)
			{
				result.ParentResults = this;
				foreach (AssemblyDesignResult design in result.DesignResults)
					design.ParentResult = result;
			}
			if (activeSolutionProduct == null && activeProductIndex >= 0 && activeProductIndex < results.Count)
			{
				activeSolutionProduct = results[activeProductIndex];
				if (activeLayoutIndex >= 0 && activeLayoutIndex < activeSolutionProduct.DesignResults.Count)
					activeSolutionNbScrews = activeSolutionProduct.DesignResults[activeLayoutIndex];
			}
		}

		/// <summary>
		/// Hands the listeners to the active solution over to the results that replace these.
		/// </summary>
		internal void MoveActiveSolutionChangedTo(AssemblyScrewDesignResults other)
		{
			other.ActiveSolutionChanged += ActiveSolutionChanged;
			ActiveSolutionChanged = null;
		}

		protected void RaiseActiveSolutionChanged()
		{
			ActiveSolutionChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The choice is saved with the project.
		/// </summary>
		private void Changed()
		{
			if (ParentAssembly != null && ParentAssembly.Project != null)
				ParentAssembly.Project.Modified = true;
			RaiseActiveSolutionChanged();
		}
	}

	/// <summary>
	/// One screw product (a screw of the catalogue) and its layouts.
	/// </summary>
	public partial class AssemblyScrewDesignResult
	{
		private readonly List<AssemblyDesignResult> designResults = new List<AssemblyDesignResult>();

		[XmlAttribute]
		public string ProductID { get; set; }

		[XmlIgnore]
		public Screw Screw
		{
			get { return Screw.FindByID(ProductID); }
		}

		[XmlIgnore]
		public string ScrewModelName
		{
			get { return Screw != null ? Screw.Model.Name : ProductID; }
		}

		/// <summary>
		/// Diameter x length in mm.
		/// </summary>
		[XmlIgnore]
		public string ScrewDimensions
		{
			get { return Screw != null ? string.Format("{0}x{1}", Screw.Diameter, Screw.Length) : string.Empty; }
		}

		[XmlArrayItem("Layout")]
		public List<AssemblyDesignResult> DesignResults
		{
			get { return designResults; }
		}

		[XmlIgnore]
		public AssemblyScrewDesignResultSet ParentResults { get; internal set; }

		[XmlIgnore]
		public AssemblyScrewDesignResultSet ParentResultSet
		{
			get { return ParentResults; }
		}

		[XmlIgnore]
		public Assembly ParentAssembly
		{
			get { return ParentResults != null ? ParentResults.ParentAssembly : null; }
		}
	}

	/// <summary>
	/// One layout of a screw product: how many screws, and how it passes.
	/// </summary>
	public partial class AssemblyDesignResult
	{
		[XmlAttribute]
		public int NbScrews { get; set; }

		[XmlAttribute]
		public bool IsSuitable { get; set; }

		[XmlAttribute]
		public bool IsWarning { get; set; }

		[XmlAttribute]
		public DesignResult DesignResult { get; set; }

		/// <summary>
		/// Rows of screws along the grain (N_0) and across it (N_90).
		/// </summary>
		[XmlAttribute]
		public int N_0 { get; set; }

		[XmlAttribute]
		public int N_90 { get; set; }

		/// <summary>
		/// Spacings of the screws along (a1) and across (a2) the grain, and the distances of the
		/// first screw row from the start (a1,cG) and the edge (a2,cG) of the zone, in mm.
		/// </summary>
		public WidthDepth Dist_a1_Mbr1 { get; set; }

		public WidthDepth Dist_a1_cG_Mbr1 { get; set; }

		public WidthDepth Dist_a2_Mbr1 { get; set; }

		public WidthDepth Dist_a2_cG_Mbr1 { get; set; }

		/// <summary>
		/// The checks per load case, as the engine gave them.
		/// </summary>
		public ResultDetails ResultDetails { get; set; }

		[XmlIgnore]
		public AssemblyScrewDesignResult ParentResult { get; internal set; }

		[XmlIgnore]
		public AssemblyScrewDesignResult Result
		{
			get { return ParentResult; }
		}

		[XmlIgnore]
		public Assembly ParentAssembly
		{
			get { return ParentResult != null ? ParentResult.ParentAssembly : null; }
		}
	}

	public partial class ResultDetails
	{
		private readonly List<LoadCase> loadCases = new List<LoadCase>();

		public List<LoadCase> LoadCases
		{
			get { return loadCases; }
		}
	}

	/// <summary>
	/// The checks of one load case: action (Max) against resistance (Control).
	/// </summary>
	public partial class LoadCase
	{
		[XmlAttribute]
		public int ID { get; set; }

		[XmlAttribute]
		public int CLCNumber { get; set; }
	}

	/// <summary>
	/// One check of a load case.
	/// </summary>
	public class LoadCaseCheck
	{
		[XmlAttribute]
		public double Max { get; set; }

		[XmlAttribute]
		public double Control { get; set; }

		/// <summary>
		/// The ratio of Max to Control, as the reports print it.
		/// </summary>
		[XmlIgnore]
		public string Text
		{
			get { return Control != 0 ? string.Format("{0:0.00}", Max / Control) : string.Empty; }
		}
	}
}
