// Stand-in for the items and item links of DevExpress.Xpf.Bars: a bar manager keeps items that no
// window shows by themselves; a link shows the item it names (BarItemName, looked up in the
// window's names) where the link stands. An item shows in one link at a time, the last loaded.
// A sub item is a button that opens a menu of its links' items; a menu entry shows the item's
// content and glyph, and clicking it raises the item's ItemClick.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Bars
{
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : RoutedEventArgs
	{
		public ItemClickEventArgs(BarButtonItem item)
		{
			Item = item;
		}

		public BarButtonItem Item { get; private set; }
	}

	public partial class BarManager
	{
		private readonly List<FrameworkElement> items = new List<FrameworkElement>();

		/// <summary>
		/// The items the links of the window name.
		/// </summary>
		public List<FrameworkElement> Items
		{
			get { return items; }
		}
	}

	public partial class BarButtonItem
	{
		public ImageSource Glyph { get; set; }

		public ImageSource LargeGlyph { get; set; }

		public event ItemClickEventHandler ItemClick;

		protected override void OnClick()
		{
			base.OnClick();
			PerformItemClick();
		}

		internal void PerformItemClick()
		{
			if (ItemClick != null)
				ItemClick(this, new ItemClickEventArgs(this));
		}

		/// <summary>
		/// A menu entry standing for this item.
		/// </summary>
		internal MenuItem CreateMenuItem()
		{
			MenuItem menuItem = new MenuItem() { Header = Content, IsEnabled = IsEnabled };
			if (Glyph != null)
				menuItem.Icon = new Image() { Source = Glyph, Width = 16, Height = 16 };
			menuItem.Click += (s, e) => PerformItemClick();
			return menuItem;
		}
	}

	public class BarSubItem : BarButtonItem
	{
		private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

		public BarItemLinkCollection ItemLinks
		{
			get { return itemLinks; }
		}

		protected override void OnClick()
		{
			ContextMenu menu = new ContextMenu() { PlacementTarget = this };
			foreach (BarItemLinkBase link in itemLinks)
			{
				BarButtonItem item = link.FindItem(this) as BarButtonItem;
				if (item != null)
					menu.Items.Add(item.CreateMenuItem());
			}
			menu.IsOpen = menu.Items.Count > 0;
			base.OnClick();
		}
	}

	/// <summary>
	/// With ComboBoxEditSettings the item shows a combo box of the settings' items; choosing one
	/// sets EditValue. EditValueChanged follows every change of EditValue.
	/// </summary>
	public partial class BarEditItem
	{
		public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(BarEditItem),
			new PropertyMetadata(null, (d, e) => ((BarEditItem)d).OnEditValueChanged()));

		private ComboBox comboBox;
		private object editSettings;

		public object EditValue
		{
			get { return GetValue(EditValueProperty); }
			set { SetValue(EditValueProperty, value); }
		}

		public double EditWidth { get; set; }

		public object EditSettings
		{
			get { return editSettings; }
			set
			{
				editSettings = value;
				ComboBoxEditSettings settings = value as ComboBoxEditSettings;
				if (settings == null)
					return;
				comboBox = new ComboBox() { ItemsSource = settings.Items, IsEditable = settings.IsTextEditable };
				if (EditWidth > 0)
					comboBox.Width = EditWidth;
				// Clearing the items leaves EditValue as it is; only a choice sets it.
				comboBox.SelectionChanged += (s, e) =>
				{
					if (comboBox.SelectedItem != null && comboBox.SelectedItem != EditValue)
						EditValue = comboBox.SelectedItem;
				};
				settings.Items.CollectionChanged += (s, e) => comboBox.SelectedItem = EditValue;
				Content = comboBox;
			}
		}

		public event RoutedEventHandler EditValueChanged;

		private void OnEditValueChanged()
		{
			if (comboBox != null)
				comboBox.SelectedItem = EditValue;
			if (EditValueChanged != null)
				EditValueChanged(this, new RoutedEventArgs());
		}
	}

	public abstract class BarItemLinkBase : ContentControl
	{
		protected BarItemLinkBase()
		{
			Loaded += (s, e) => Show();
		}

		public string BarItemName { get; set; }

		/// <summary>
		/// The item named BarItemName in the names of the context or of the elements around it.
		/// </summary>
		internal virtual FrameworkElement FindItem(FrameworkElement context)
		{
			for (DependencyObject element = context; element != null && BarItemName != null;
				element = LogicalTreeHelper.GetParent(element) ?? (element is Visual ? VisualTreeHelper.GetParent(element) : null))
			{
				FrameworkElement found = (element as FrameworkElement) != null ? ((FrameworkElement)element).FindName(BarItemName) as FrameworkElement : null;
				if (found != null)
					return found;
			}
			return null;
		}

		private void Show()
		{
			FrameworkElement item = FindItem(this);
			if (item == null || Content == item)
				return;
			ContentControl host = LogicalTreeHelper.GetParent(item) as ContentControl;
			if (host != null)
				host.Content = null;
			Content = item;
		}
	}

	public class BarItemLink : BarItemLinkBase
	{
		private BarButtonItem item;

		public BarButtonItem Item
		{
			get { return item ?? FindItem(this) as BarButtonItem; }
			set { item = value; }
		}

		internal override FrameworkElement FindItem(FrameworkElement context)
		{
			return item ?? base.FindItem(context);
		}
	}

	public class BarButtonItemLink : BarItemLink
	{
	}

	public class BarSubItemLink : BarItemLink
	{
	}

	public class BarStaticItemLink : BarItemLinkBase
	{
	}

	public class BarEditItemLink : BarItemLinkBase
	{
	}

	public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase>
	{
		/// <summary>
		/// Adds a link to the item.
		/// </summary>
		public BarItemLink Add(BarButtonItem item)
		{
			BarItemLink link = new BarButtonItemLink() { Item = item };
			Add(link);
			return link;
		}

		/// <summary>
		/// Shows the links in the host, in their order, from now on.
		/// </summary>
		internal void ShowIn(ItemsControl host)
		{
			CollectionChanged += (s, e) =>
			{
				host.Items.Clear();
				foreach (BarItemLinkBase link in this)
					host.Items.Add(link);
			};
		}
	}
}
