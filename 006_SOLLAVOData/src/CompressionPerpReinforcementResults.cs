using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// What a compression perpendicular to grain reinforcement's results add: which set is the
	/// plate's (top), the check without screws (a rejected product) and the axial compression of a
	/// layout.
	/// </summary>
	public partial class AssemblyScrewDesignResultSet
	{
		[XmlAttribute]
		public bool IsTop { get; set; }
	}

	public partial class AssemblyScrewDesignResult
	{
		/// <summary>
		/// Some layout passes; no layout fits; the product is the check without screws, not a
		/// reinforcement.
		/// </summary>
		[XmlAttribute]
		public bool IsValid { get; set; }

		[XmlAttribute]
		public bool IsInvalidForProduct { get; set; }

		[XmlAttribute]
		public bool IsRejected { get; set; }
	}

	public enum DesignType
	{
		AxialCapacity
	}

	public enum SubDesignType
	{
		Member
	}

	public partial class AssemblyDesignResult
	{
		[XmlAttribute]
		public bool IsValid { get; set; }

		[XmlAttribute]
		public bool IsInvalidForProduct { get; set; }

		[XmlAttribute]
		public bool IsRejected { get; set; }

		/// <summary>
		/// The check of the member in compression perpendicular to the grain.
		/// </summary>
		[XmlAttribute]
		public DesignResult MemberDesignResult { get; set; }

		[XmlIgnore]
		public bool IsMemberPass
		{
			get { return MemberDesignResult == DesignResult.Pass; }
		}

		[XmlIgnore]
		public bool IsMemberWarning
		{
			get { return MemberDesignResult == DesignResult.Warning; }
		}

		[XmlIgnore]
		public DesignType DesignType
		{
			get { return DesignType.AxialCapacity; }
		}

		[XmlIgnore]
		public SubDesignType SubDesignType
		{
			get { return SubDesignType.Member; }
		}

		[XmlIgnore]
		public AssemblyScrewDesignResult Product
		{
			get { return ParentResult; }
		}

		/// <summary>
		/// The distance of the first screw row from the start of the bearing or the plate; 0 until
		/// the engine gives it, as the drawing reads its value.
		/// </summary>
		public WidthDepth Dist_a1_c_Mbr1 { get; set; } = new WidthDepth();

		/// <summary>
		/// Thickness of a steel plate over the screw heads; 0 for none.
		/// </summary>
		[XmlAttribute]
		public double t_SteelPlate { get; set; }
	}

	public partial class LoadCase
	{
		public LoadCaseCheck AxialCompression { get; set; }
	}
}
