// Stand-in for DevExpress.Xpf.Bars: a dock panel that docks its bars (WPF tool bars) at the top or
// the bottom around its content; the bar items are WPF buttons, check boxes and labels.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Bars
{
	public partial class BarManager : DockPanel
	{
		private readonly List<Bar> bars = new List<Bar>();

		public List<Bar> Bars
		{
			get { return bars; }
		}

		protected override void OnInitialized(System.EventArgs e)
		{
			base.OnInitialized(e);
			for (int i = bars.Count - 1; i >= 0; i--)
			{
				SetDock(bars[i], bars[i].DockInfo != null && bars[i].DockInfo.ContainerType == BarContainerType.Bottom ? Dock.Bottom : Dock.Top);
				Children.Insert(0, bars[i]);
			}
		}
	}

	public class Bar : ToolBar
	{
		public BarDockInfo DockInfo { get; set; }

		public bool IsStatusBar { get; set; }
	}

	public class BarDockInfo : DependencyObject
	{
		public BarContainerType ContainerType { get; set; }
	}

	public enum BarContainerType
	{
		Top,
		Bottom
	}

	public partial class BarButtonItem : Button
	{
	}

	public class BarSplitButtonItem : Button
	{
	}

	public class BarCheckItem : ToggleButton
	{
	}

	public partial class BarEditItem : ContentControl
	{
	}

	public class BarStaticItem : Label
	{
	}
}
