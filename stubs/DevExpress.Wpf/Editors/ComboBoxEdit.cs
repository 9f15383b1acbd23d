// Stand-in for DevExpress.Xpf.Editors.ComboBoxEdit: the WPF combo box, with its items in Items (or
// ItemsSource), its choice in EditValue and SelectedIndexChanged raised on every new choice.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
	public class ComboBoxEdit : ComboBox
	{
		public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(ComboBoxEdit),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged));

		public static readonly RoutedEvent SelectedIndexChangedEvent = EventManager.RegisterRoutedEvent("SelectedIndexChanged", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(ComboBoxEdit));

		private readonly ListItemCollection items = new ListItemCollection();

		public ComboBoxEdit()
		{
			ItemsSource = items;
		}

		public new ListItemCollection Items
		{
			get { return items; }
		}

		public object EditValue
		{
			get { return GetValue(EditValueProperty); }
			set { SetValue(EditValueProperty, value); }
		}

		public string DisplayMember
		{
			get { return DisplayMemberPath; }
			set { DisplayMemberPath = value; }
		}

		public bool IsTextEditable
		{
			get { return IsEditable; }
			set { IsEditable = value; }
		}

		public event RoutedEventHandler SelectedIndexChanged
		{
			add { AddHandler(SelectedIndexChangedEvent, value); }
			remove { RemoveHandler(SelectedIndexChangedEvent, value); }
		}

		private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ComboBoxEdit)d).SelectedItem = e.NewValue;
		}

		/// <summary>
		/// A choice that the new items no longer hold is not taken from EditValue, nor is its loss
		/// a new choice: it is chosen again once the items hold it.
		/// </summary>
		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			if (SelectedItem == null && EditValue != null)
				return;
			EditValue = SelectedItem;
			RaiseEvent(new RoutedEventArgs(SelectedIndexChangedEvent, this));
		}

		protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			base.OnItemsChanged(e);
			if (EditValue != null && SelectedItem == null)
				SelectedItem = EditValue;
		}
	}
}
