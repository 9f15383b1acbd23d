// Stand-in for DevExpress.Xpf.Docking: the dock layout manager holds its layout root as content;
// a layout group docks its items one after another, the last filling the rest; a layout panel is
// a group box with the caption as header. Activating a panel brings it into view. The panels'
// context menu holds the item "miChangeVisibility", that hides the panel, and the manager's
// context menu customizations; ShowingMenu is raised before it opens, with the panel as target.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking.Base;

namespace DevExpress.Xpf.Docking
{
	public partial class DockLayoutManager : ContentControl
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
			LayoutPanel panel = e.Source as LayoutPanel ?? PanelOfTab(e.OriginalSource as DependencyObject);
			if (panel == null)
				return;
			List<BarItem> items = new List<BarItem>() { new BarItem() { Name = "miChangeVisibility", IsVisible = panel.AllowClose } };
			items.AddRange(contextMenuCustomizations.Select(c => new BarItem() { Name = c.Name }));
			if (ShowingMenu != null)
				ShowingMenu(this, new ShowingMenuEventArgs(items) { TargetElement = panel });
			ContextMenu menu = new ContextMenu();
			foreach (BarItem item in items.Where(i => i.IsVisible))
			{
				BarButtonItem customization = contextMenuCustomizations.FirstOrDefault(c => c.Name == item.Name);
				if (customization != null)
				{
					menu.Items.Add(customization.CreateMenuItem());
					continue;
				}
				MenuItem menuItem = new MenuItem() { Header = item.Name };
				menuItem.Click += (s, a) => Hide(panel);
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

	public partial class DockController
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

	public partial class LayoutPanel : BaseLayoutItem
	{
		public LayoutPanel()
		{
			ContextMenu = new ContextMenu();
		}
	}

	public partial class LayoutGroup : DockPanel
	{
	}
}

namespace DevExpress.Xpf.Docking.Base
{
	public delegate void ShowingMenuEventHandler(object sender, ShowingMenuEventArgs e);

	public partial class ShowingMenuEventArgs : RoutedEventArgs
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
