// Stand-in for DevExpress.Xpf.Grid.DataControlBase, GridControl, GridColumn and TableView: a grid
// whose view is a WPF data grid showing the grid's items in the grid's columns.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
	/// <summary>
	/// The grid's content is a WPF DataGrid that holds the grid's columns as DataGrid text columns,
	/// so the grid looks and behaves like that data grid rather than like DevExpress's own grid.
	/// </summary>
	public abstract class DataControlBase : ContentControl
	{
		/// <summary>
		/// This property is only stored and nothing here reads it, unlike DevExpress, where it lets
		/// a grid be measured in a container of infinite size instead of throwing.
		/// </summary>
		public static bool AllowInfiniteGridSize { get; set; }
	}

	public partial class GridControl : DataControlBase
	{
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(GridControl), new PropertyMetadata(null, OnItemsSourceChanged));

		private readonly ObservableCollection<GridColumn> columns = new ObservableCollection<GridColumn>();
		private TableView view;

		public GridControl()
		{
			columns.CollectionChanged += OnColumnsChanged;
			View = new TableView();
		}

		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		public ObservableCollection<GridColumn> Columns
		{
			get { return columns; }
		}

		public TableView View
		{
			get { return view; }
			set
			{
				if (view != null)
					view.Columns.Clear();
				view = value;
				foreach (GridColumn column in columns)
					view.Columns.Add(column);
				view.ItemsSource = ItemsSource;
				Content = view;
			}
		}

		private void OnColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
				foreach (GridColumn column in e.NewItems)
					view.Columns.Add(column);
			if (e.OldItems != null)
				foreach (GridColumn column in e.OldItems)
					view.Columns.Remove(column);
		}

		private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((GridControl)d).view.ItemsSource = (IEnumerable)e.NewValue;
		}
	}

	/// <summary>
	/// Shows the item's FieldName property; with ComboBoxEditSettings it is edited by choosing one
	/// of the settings' items.
	/// </summary>
	public partial class GridColumn : DataGridTextColumn
	{
		private string fieldName;

		public string FieldName
		{
			get { return fieldName; }
			set
			{
				fieldName = value;
				Binding = new Binding(value);
			}
		}

		public bool ReadOnly
		{
			get { return IsReadOnly; }
			set { IsReadOnly = value; }
		}

		public object EditSettings { get; set; }

		protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
		{
			ComboBoxEditSettings settings = EditSettings as ComboBoxEditSettings;
			if (settings == null)
				return base.GenerateEditingElement(cell, dataItem);
			ComboBox comboBox = new ComboBox { ItemsSource = settings.Items, IsEditable = settings.IsTextEditable };
			BindingOperations.SetBinding(comboBox, Selector.SelectedItemProperty, Binding);
			return comboBox;
		}
	}

	public class TableView : DataGrid
	{
		private bool isEditing;

		public TableView()
		{
			AutoGenerateColumns = false;
			CanUserAddRows = false;
		}

		public bool AutoWidth
		{
			get { return ColumnWidth.IsStar; }
			set { ColumnWidth = value ? new DataGridLength(1, DataGridLengthUnitType.Star) : DataGridLength.Auto; }
		}

		/// <summary>
		/// The data grid has no group panel, so none is ever shown.
		/// </summary>
		public bool ShowGroupPanel { get; set; }

		public bool IsEditing
		{
			get { return isEditing; }
		}

		public int FocusedRowHandle
		{
			get { return SelectedIndex; }
		}

		/// <summary>
		/// Removes the row's item from the items the grid shows.
		/// </summary>
		public void DeleteRow(int rowHandle)
		{
			IList items = ItemsSource as IList;
			if (items != null && rowHandle >= 0 && rowHandle < items.Count)
				items.RemoveAt(rowHandle);
		}

		protected override void OnBeginningEdit(DataGridBeginningEditEventArgs e)
		{
			base.OnBeginningEdit(e);
			isEditing = !e.Cancel;
		}

		protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
		{
			base.OnCellEditEnding(e);
			isEditing = false;
		}
	}
}
