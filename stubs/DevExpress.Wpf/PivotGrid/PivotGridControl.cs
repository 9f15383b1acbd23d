// Stand-in for DevExpress.Xpf.PivotGrid.PivotGridControl: only its static layout switch.
using System.Windows.Controls;

namespace DevExpress.Xpf.PivotGrid
{
	public class PivotGridControl : Control
	{
		public static bool AllowInfiniteGridSize { get; set; }
	}
}
