// Stand-in for DevExpress.Xpf.Core.DXTabControl and DXTabItem: the WPF tab control.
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
	}

	public class DXTabItem : TabItem
	{
	}
}
