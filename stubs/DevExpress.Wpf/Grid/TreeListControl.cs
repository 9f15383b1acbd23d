// Stand-in for DevExpress.Xpf.Grid.TreeListControl, TreeListColumn and TreeListView: with no key
// and parent fields set, the tree lists its items as flat rows, so its view is a WPF data grid
// showing the items in the visible columns. The current item is the selected row; the view's row
// menu holds its customizations.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Grid
{
	/// <summary>
	/// The tree keeps its columns and items on a WPF DataGrid view, and its columns move onto the
	/// view only once, when the control is initialized, so columns added to Columns later show
	/// nothing, unlike DevExpress.
	/// </summary>
	public class TreeListControl : DataControlBase
	{
		private readonly ObservableCollection<TreeListColumn> columns = new ObservableCollection<TreeListColumn>();
		private TreeListView view;

		public TreeListControl()
		{
			View = new TreeListView();
		}

		public ObservableCollection<TreeListColumn> Columns
		{
			get { return columns; }
		}

		public TreeListView View
		{
			get { return view; }
			set
			{
				// ItemsSource and CurrentItem live on the view here, so a newly set view starts
				// without them or the columns, unlike DevExpress, where they belong to the
				// control.
				view = value;
				Content = view;
			}
		}

		public IEnumerable ItemsSource
		{
			get { return view.ItemsSource; }
			set { view.ItemsSource = value; }
		}

		public object CurrentItem
		{
			get { return view.SelectedItem; }
			set { view.SelectedItem = value; }
		}

		/// <summary>
		/// Shows the rows again from the items, which raise no change notifications.
		/// </summary>
		public void RefreshData()
		{
			view.Items.Refresh();
		}

		protected override void OnInitialized(System.EventArgs e)
		{
			base.OnInitialized(e);
			foreach (TreeListColumn column in columns)
				view.Columns.Add(column);
		}
	}

	public class TreeListColumn : GridColumn
	{
		public bool Visible
		{
			get { return Visibility == Visibility.Visible; }
			set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
		}
	}

	public class TreeListView : TableView
	{
		private readonly List<BarButtonItem> rowCellMenuCustomizations = new List<BarButtonItem>();

		public TreeListView()
		{
			SelectionMode = DataGridSelectionMode.Single;
		}

		public bool AllowEditing
		{
			get { return !IsReadOnly; }
			set { IsReadOnly = !value; }
		}

		public bool ShowColumnHeaders
		{
			get { return (HeadersVisibility & DataGridHeadersVisibility.Column) != 0; }
			set { HeadersVisibility = value ? HeadersVisibility | DataGridHeadersVisibility.Column : HeadersVisibility & ~DataGridHeadersVisibility.Column; }
		}

		public bool ShowIndicator
		{
			get { return (HeadersVisibility & DataGridHeadersVisibility.Row) != 0; }
			set { HeadersVisibility = value ? HeadersVisibility | DataGridHeadersVisibility.Row : HeadersVisibility & ~DataGridHeadersVisibility.Row; }
		}

		public List<BarButtonItem> RowCellMenuCustomizations
		{
			get { return rowCellMenuCustomizations; }
		}

		public event FocusedRowChangedEventHandler FocusedRowChanged;

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			if (FocusedRowChanged != null)
				FocusedRowChanged(this, new FocusedRowChangedEventArgs(e.RemovedItems.Count > 0 ? e.RemovedItems[0] : null, SelectedItem));
		}

		protected override void OnContextMenuOpening(ContextMenuEventArgs e)
		{
			base.OnContextMenuOpening(e);
			ContextMenu menu = new ContextMenu() { PlacementTarget = this };
			foreach (BarButtonItem item in rowCellMenuCustomizations)
				menu.Items.Add(item.CreateMenuItem());
			menu.IsOpen = SelectedItem != null && menu.Items.Count > 0;
			e.Handled = true;
		}
	}

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public class FocusedRowChangedEventArgs : RoutedEventArgs
	{
		public FocusedRowChangedEventArgs(object oldRow, object newRow)
		{
			OldRow = oldRow;
			NewRow = newRow;
		}

		public object OldRow { get; private set; }

		public object NewRow { get; private set; }
	}
}
