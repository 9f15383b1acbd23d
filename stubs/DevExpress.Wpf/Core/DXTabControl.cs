// Stand-in for DevExpress.Xpf.Core.DXTabControl and DXTabItem: the WPF tab control. Its View (how the
// headers scroll) is kept, not applied.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
	public class DXTabControl : TabControl
	{
		public DXTabItem SelectedTabItem
		{
			get { return SelectedItem as DXTabItem; }
			set { SelectedItem = value; }
		}

		public object View { get; set; }
	}

	public class TabControlScrollView
	{
	}

	public class DXTabItem : TabItem
	{
	}
}
