// Stand-in for DevExpress.Xpf.Ribbon: the ribbon is a dock panel with its toolbar links on top and
// its page category below; a category is a tab control of pages, a page shows its groups side by
// side, and a group shows its links in a tool bar under its caption. The status bar shows its left
// and right links at its two ends.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/ribbon", "DevExpress.Xpf.Ribbon")]

namespace DevExpress.Xpf.Ribbon
{
	public class RibbonControl : DockPanel
	{
		private readonly BarItemLinkCollection toolbarItemLinks = new BarItemLinkCollection();

		public RibbonControl()
		{
			ToolBar toolBar = new ToolBar();
			SetDock(toolBar, Dock.Top);
			Children.Add(toolBar);
			toolbarItemLinks.ShowIn(toolBar);
		}

		public BarItemLinkCollection ToolbarItemLinks
		{
			get { return toolbarItemLinks; }
		}
	}

	public class RibbonDefaultPageCategory : TabControl
	{
	}

	[ContentProperty("Groups")]
	public class RibbonPage : TabItem
	{
		private readonly StackPanel groups = new StackPanel() { Orientation = Orientation.Horizontal };

		public RibbonPage()
		{
			Content = groups;
		}

		public object Caption
		{
			get { return Header; }
			set { Header = value; }
		}

		public UIElementCollection Groups
		{
			get { return groups.Children; }
		}
	}

	[ContentProperty("ItemLinks")]
	public class RibbonPageGroup : GroupBox
	{
		private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

		public RibbonPageGroup()
		{
			ToolBar toolBar = new ToolBar();
			Content = toolBar;
			itemLinks.ShowIn(toolBar);
		}

		public object Caption
		{
			get { return Header; }
			set { Header = value; }
		}

		public BarItemLinkCollection ItemLinks
		{
			get { return itemLinks; }
		}
	}

	public class RibbonStatusBarControl : DockPanel
	{
		private readonly BarItemLinkCollection leftItemLinks = new BarItemLinkCollection();
		private readonly BarItemLinkCollection rightItemLinks = new BarItemLinkCollection();

		public RibbonStatusBarControl()
		{
			ToolBar right = new ToolBar();
			SetDock(right, Dock.Right);
			Children.Add(right);
			rightItemLinks.ShowIn(right);
			ToolBar left = new ToolBar();
			SetDock(left, Dock.Left);
			Children.Add(left);
			leftItemLinks.ShowIn(left);
			LastChildFill = false;
		}

		public BarItemLinkCollection LeftItemLinks
		{
			get { return leftItemLinks; }
		}

		public BarItemLinkCollection RightItemLinks
		{
			get { return rightItemLinks; }
		}
	}
}
