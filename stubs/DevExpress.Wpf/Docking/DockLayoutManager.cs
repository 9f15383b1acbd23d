// Stand-in for DevExpress.Xpf.Docking: the dock layout manager holds its layout root as content;
// a layout group stacks its items; a layout panel is a group box with the caption as header.
// Activating a panel brings it into view. The panels' context menu holds one item,
// "miChangeVisibility", that hides the panel; ShowingMenu is raised before it opens.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking.Base;

namespace DevExpress.Xpf.Docking
{
	public class DockLayoutManager : ContentControl
	{
		public DockLayoutManager()
		{
			DockController = new DockController();
			AddHandler(ContextMenuOpeningEvent, new ContextMenuEventHandler(OnPanelMenuOpening), true);
		}

		public event ShowingMenuEventHandler ShowingMenu;

		public DockController DockController { get; private set; }

		private void OnPanelMenuOpening(object sender, ContextMenuEventArgs e)
		{
			LayoutPanel panel = e.Source as LayoutPanel;
			if (panel == null)
				return;
			List<BarItem> items = new List<BarItem>() { new BarItem() { Name = "miChangeVisibility" } };
			if (ShowingMenu != null)
				ShowingMenu(this, new ShowingMenuEventArgs(items));
			ContextMenu menu = new ContextMenu();
			foreach (BarItem item in items.Where(i => i.IsVisible))
			{
				MenuItem menuItem = new MenuItem() { Header = item.Name };
				menuItem.Click += (s, a) => panel.Visibility = Visibility.Collapsed;
				menu.Items.Add(menuItem);
			}
			if (menu.Items.Count > 0)
			{
				menu.PlacementTarget = panel;
				menu.IsOpen = true;
			}
			e.Handled = true;
		}
	}

	public class DockController
	{
		public void Activate(BaseLayoutItem item, bool focus)
		{
			item.Visibility = Visibility.Visible;
			item.BringIntoView();
			if (focus)
				item.Focus();
		}
	}

	public class BaseLayoutItem : GroupBox
	{
		public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(object), typeof(BaseLayoutItem),
			new PropertyMetadata(null, (d, e) => ((BaseLayoutItem)d).Header = e.NewValue));

		public object Caption
		{
			get { return GetValue(CaptionProperty); }
			set { SetValue(CaptionProperty, value); }
		}
	}

	public class LayoutPanel : BaseLayoutItem
	{
		public LayoutPanel()
		{
			ContextMenu = new ContextMenu();
		}
	}

	public class LayoutGroup : StackPanel
	{
	}
}

namespace DevExpress.Xpf.Docking.Base
{
	public delegate void ShowingMenuEventHandler(object sender, ShowingMenuEventArgs e);

	public class ShowingMenuEventArgs : RoutedEventArgs
	{
		public ShowingMenuEventArgs(List<BarItem> items)
		{
			Items = items;
		}

		public List<BarItem> Items { get; private set; }
	}
}

namespace DevExpress.Xpf.Bars
{
	/// <summary>
	/// An item of a menu: its name and whether it is shown.
	/// </summary>
	public class BarItem
	{
		public BarItem()
		{
			IsVisible = true;
		}

		public string Name { get; set; }
		public bool IsVisible { get; set; }
	}
}
