using System.Collections.Generic;
using System.Xml.Serialization;

namespace SOLLAVO.Data
{
	/// <summary>
	/// What a layout of a doubled-up beam holds: its screw rows, the distances of the screws and
	/// the ratios of the ultimate, serviceability and vibration checks.
	/// </summary>
	public partial class AssemblyDesignResult
	{
		/// <summary>
		/// Rows across the beam, and screws along it in the first and second group of rows.
		/// </summary>
		[XmlAttribute]
		public int NbScrewsPerpendicular { get; set; }

		[XmlAttribute]
		public int NbScrewsParallel { get; set; }

		[XmlAttribute]
		public int NbScrewsParallel2 { get; set; }

		[XmlAttribute]
		public int NbScrewsParallelTotal { get; set; }

		/// <summary>
		/// End distance, edge distances in members 2 and 3 (member 1's is Dist_a2_Mbr1), distance between the rows of crossed
		/// screws, and the spacings of the first and second group, in mm.
		/// </summary>
		[XmlAttribute]
		public double MinDist_a1_END { get; set; }

		[XmlAttribute]
		public double Dist_a2_Mbr2 { get; set; }

		[XmlAttribute]
		public double Dist_a2_Mbr3 { get; set; }

		[XmlAttribute]
		public double SOLLAVODist_a2_s { get; set; }

		[XmlAttribute]
		public double Dist_e1 { get; set; }

		[XmlAttribute]
		public double Dist_e2 { get; set; }

		[XmlAttribute]
		public double MaxStressRatio_ULS { get; set; }

		[XmlAttribute]
		public double MaxStressRatio_SLS { get; set; }

		[XmlAttribute]
		public double MaxStressRatio_Vibration { get; set; }

		/// <summary>
		/// The values of the detailed calculation's equations (ScrewCheck.ForKind), as far as the
		/// design gives them; not kept in the project file.
		/// </summary>
		[XmlIgnore]
		public List<RDEquation> Equations { get; set; }
	}
}
