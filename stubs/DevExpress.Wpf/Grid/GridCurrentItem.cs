// Stand-in for the current item and the unbound columns of DevExpress.Xpf.Grid.GridControl: the
// current item is the row selected in the view. An unbound column shows nothing here; its
// CustomUnboundColumnData event is declared for the handlers the program holds.
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
	public partial class GridControl
	{
		public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register("CurrentItem", typeof(object), typeof(GridControl),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCurrentItemChanged));

		public object CurrentItem
		{
			get { return GetValue(CurrentItemProperty); }
			set { SetValue(CurrentItemProperty, value); }
		}

		public event EventHandler<CurrentItemChangedEventArgs> CurrentItemChanged;

		public event EventHandler<GridColumnDataEventArgs> CustomUnboundColumnData;

		/// <summary>
		/// The view's selection becomes the current item.
		/// </summary>
		protected override void OnContentChanged(object oldContent, object newContent)
		{
			base.OnContentChanged(oldContent, newContent);
			if (oldContent is TableView)
				((TableView)oldContent).SelectionChanged -= OnViewSelectionChanged;
			if (newContent is TableView)
				((TableView)newContent).SelectionChanged += OnViewSelectionChanged;
		}

		private void OnViewSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			CurrentItem = view.SelectedItem;
		}

		private static void OnCurrentItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GridControl grid = (GridControl)d;
			grid.view.SelectedItem = e.NewValue;
			if (grid.CurrentItemChanged != null)
				grid.CurrentItemChanged(grid, new CurrentItemChangedEventArgs(e.NewValue));
		}
	}

	public partial class GridColumn
	{
		public UnboundColumnType UnboundType { get; set; }
	}

	public enum UnboundColumnType
	{
		Bound,
		Object
	}

	public class CurrentItemChangedEventArgs : EventArgs
	{
		public CurrentItemChangedEventArgs(object newItem)
		{
			NewItem = newItem;
		}

		public object NewItem { get; private set; }
	}

	public class GridColumnDataEventArgs : EventArgs
	{
		public GridColumn Column { get; set; }
		public bool IsGetData { get; set; }
		public int ListSourceRowIndex { get; set; }
		public object Value { get; set; }
		public object Source { get; set; }
	}
}
