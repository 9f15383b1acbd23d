// Stand-in for the layout of DevExpress.Xpf.Docking: with a layout root, the dock layout manager
// shows its auto-hide groups docked at their sides (always shown, never hidden) and the layout
// root in the rest. A document group is a tab control of document panels, each tab headed by the
// panel's caption; its tabs' context menu is the panels' one. Hiding a closable document panel
// closes it: it leaves its group for ClosedPanels until it is docked again. Panels never float,
// so FloatGroups stays empty.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Layout.Core;

namespace DevExpress.Xpf.Docking
{
	public partial class DockLayoutManager
	{
		private readonly List<BarButtonItem> contextMenuCustomizations = new List<BarButtonItem>();
		private readonly ObservableCollection<AutoHideGroup> autoHideGroups = new ObservableCollection<AutoHideGroup>();
		private readonly ObservableCollection<LayoutPanel> closedPanels = new ObservableCollection<LayoutPanel>();
		private readonly List<FloatGroup> floatGroups = new List<FloatGroup>();
		private readonly DockPanel layout = new DockPanel();

		public List<BarButtonItem> ContextMenuCustomizations
		{
			get { return contextMenuCustomizations; }
		}

		public ObservableCollection<AutoHideGroup> AutoHideGroups
		{
			get { return autoHideGroups; }
		}

		public ObservableCollection<LayoutPanel> ClosedPanels
		{
			get { return closedPanels; }
		}

		public List<FloatGroup> FloatGroups
		{
			get { return floatGroups; }
		}

		public LayoutGroup LayoutRoot { get; set; }

		public event DockItemActivatedEventHandler DockItemActivated;

		protected override void OnInitialized(System.EventArgs e)
		{
			base.OnInitialized(e);
			if (LayoutRoot == null)
				return;
			foreach (AutoHideGroup group in autoHideGroups)
			{
				DockPanel.SetDock(group, group.DockType == DockType.Right ? Dock.Right : group.DockType == DockType.Top ? Dock.Top : group.DockType == DockType.Bottom ? Dock.Bottom : Dock.Left);
				layout.Children.Add(group);
			}
			layout.Children.Add(LayoutRoot);
			autoHideGroups.CollectionChanged += (s, a) =>
			{
				if (a.Action == NotifyCollectionChangedAction.Remove)
					foreach (AutoHideGroup group in a.OldItems)
						layout.Children.Remove(group);
			};
			Content = layout;
		}

		internal void RaiseDockItemActivated(BaseLayoutItem item)
		{
			if (DockItemActivated != null)
				DockItemActivated(this, new DockItemActivatedEventArgs(item));
		}

		/// <summary>
		/// The manager around the element.
		/// </summary>
		internal static DockLayoutManager Of(DependencyObject element)
		{
			while (element != null && !(element is DockLayoutManager))
				element = LogicalTreeHelper.GetParent(element);
			return (DockLayoutManager)element;
		}

		/// <summary>
		/// The panel of the document tab the element stands in; none inside a panel.
		/// </summary>
		private static LayoutPanel PanelOfTab(DependencyObject element)
		{
			for (; element is Visual && !(element is LayoutPanel); element = VisualTreeHelper.GetParent(element))
			{
				TabItem tab = element as TabItem;
				if (tab != null)
					return tab.Content as LayoutPanel;
			}
			return null;
		}

		private void Hide(LayoutPanel panel)
		{
			DocumentGroup group = ItemsControl.ItemsControlFromItemContainer(panel) as DocumentGroup ?? LogicalTreeHelper.GetParent(panel) as DocumentGroup;
			if (group != null && panel is DocumentPanel)
			{
				group.Items.Remove(panel);
				closedPanels.Add(panel);
			}
			else
				panel.Visibility = Visibility.Collapsed;
		}
	}

	public partial class DockController
	{
		/// <summary>
		/// Puts the panel into the document group, from wherever it was (closed, or another group).
		/// </summary>
		public void Dock(BaseLayoutItem item, DocumentGroup target, DockType type)
		{
			DocumentGroup group = LogicalTreeHelper.GetParent(item) as DocumentGroup;
			if (group != null)
				group.Items.Remove(item);
			DockLayoutManager manager = DockLayoutManager.Of(target);
			if (manager != null)
			{
				manager.ClosedPanels.Remove(item as LayoutPanel);
				foreach (FloatGroup floatGroup in manager.FloatGroups)
					floatGroup.Items.Remove(item);
			}
			target.Items.Add(item);
		}
	}

	public partial class LayoutPanel
	{
		private bool allowClose = true;

		public bool AllowClose
		{
			get { return allowClose; }
			set { allowClose = value; }
		}
	}

	public class DocumentPanel : LayoutPanel
	{
	}

	public partial class LayoutGroup
	{
		public UIElementCollection Items
		{
			get { return Children; }
		}

		public void Remove(UIElement item)
		{
			Children.Remove(item);
		}
	}

	public class AutoHideGroup : LayoutGroup
	{
		public DockType DockType { get; set; }
	}

	public class FloatGroup
	{
		private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();

		public List<BaseLayoutItem> Items
		{
			get { return items; }
		}
	}

	public class DocumentGroup : TabControl
	{
		public int SelectedTabIndex
		{
			get { return SelectedIndex; }
			set { SelectedIndex = value; }
		}

		public event SelectedItemChangedEventHandler SelectedItemChanged;

		protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
		{
			base.PrepareContainerForItemOverride(element, item);
			((TabItem)element).SetBinding(HeaderedContentControl.HeaderProperty, new Binding("Caption") { Source = item });
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			BaseLayoutItem item = SelectedItem as BaseLayoutItem;
			if (SelectedItemChanged != null)
				SelectedItemChanged(this, new SelectedItemChangedEventArgs(item, e.RemovedItems.Count > 0 ? e.RemovedItems[0] as BaseLayoutItem : null));
			DockLayoutManager manager = DockLayoutManager.Of(this);
			if (item != null && manager != null)
				manager.RaiseDockItemActivated(item);
		}
	}
}

namespace DevExpress.Xpf.Docking.Base
{
	public delegate void DockItemActivatedEventHandler(object sender, DockItemActivatedEventArgs e);

	public class DockItemActivatedEventArgs : RoutedEventArgs
	{
		public DockItemActivatedEventArgs(BaseLayoutItem item)
		{
			Item = item;
		}

		public BaseLayoutItem Item { get; private set; }
	}

	public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);

	public class SelectedItemChangedEventArgs : RoutedEventArgs
	{
		public SelectedItemChangedEventArgs(BaseLayoutItem item, BaseLayoutItem oldItem)
		{
			Item = item;
			OldItem = oldItem;
		}

		public BaseLayoutItem Item { get; private set; }

		public BaseLayoutItem OldItem { get; private set; }
	}

	public partial class ShowingMenuEventArgs
	{
		/// <summary>
		/// The panel whose menu opens.
		/// </summary>
		public BaseLayoutItem TargetElement { get; set; }
	}
}

namespace DevExpress.Xpf.Layout.Core
{
	public enum DockType
	{
		None,
		Left,
		Top,
		Right,
		Bottom,
		Fill
	}
}
