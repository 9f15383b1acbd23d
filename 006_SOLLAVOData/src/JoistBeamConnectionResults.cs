using System.Xml.Serialization;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	public partial class AssemblyDesignResult
	{
		/// <summary>
		/// Screws (or crossed pairs) across the joist (H) and rows up the joist (V) of a joist-beam
		/// connection's layout.
		/// </summary>
		[XmlAttribute]
		public int NbScrewsH { get; set; }

		[XmlAttribute]
		public int NbScrewsV { get; set; }

		/// <summary>
		/// The ratios of the screws in withdrawal (Rax) and in buckling (Rki, the compressed screw
		/// of a crossed pair). The stand-in engine checks withdrawal only, so Rki stays 0.
		/// </summary>
		[XmlAttribute]
		public double MaxStressRatio_Rax { get; set; }

		[XmlAttribute]
		public double MaxStressRatio_Rki { get; set; }

		/// <summary>
		/// The layout's spacings and distances in the joist (a2 of a crossed pair, a2 between
		/// screws, a1 up the joist, a2 of the group to the edge) and the distances M_1 and M_2
		/// that the drawing quotes, in mm, as the engine gives them; 0 where it gives none.
		/// </summary>
		public WidthDepth Dist_a2_s { get; set; } = new WidthDepth();

		public WidthDepth Dist_a2 { get; set; } = new WidthDepth();

		public WidthDepth Dist_a1_v { get; set; } = new WidthDepth();

		public WidthDepth Dist_a2_cG { get; set; } = new WidthDepth();

		public WidthDepth M_1 { get; set; } = new WidthDepth();

		public WidthDepth M_2 { get; set; } = new WidthDepth();
	}
}
