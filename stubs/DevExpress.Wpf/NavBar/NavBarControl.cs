// Stand-in for DevExpress.Xpf.NavBar: a list of group boxes, each listing its items as buttons, or
// showing its Content. Selecting a group expands it; a collapsed group hides its content.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.NavBar
{
	public class NavBarControl : ItemsControl
	{
		public ItemCollection Groups
		{
			get { return Items; }
		}

		public NavBarGroup ActiveGroup { get; set; }

		public NavBarGroup SelectedGroup
		{
			get { return ActiveGroup; }
			set
			{
				ActiveGroup = value;
				if (value != null)
					value.IsExpanded = true;
			}
		}

		public NavBarViewBase View { get; set; }
	}

	public class NavBarViewBase : DependencyObject
	{
		public bool AnimateGroupExpansion { get; set; }
	}

	public class ExplorerBarView : NavBarViewBase
	{
	}

	public enum DisplaySource
	{
		Items,
		Content
	}

	[ContentProperty("Items")]
	public class NavBarGroup : GroupBox
	{
		private readonly ItemsControl items = new ItemsControl();

		public NavBarGroup()
		{
			Content = items;
		}

		public ItemCollection Items
		{
			get { return items.Items; }
		}

		public NavBarItem SelectedItem { get; set; }

		/// <summary>
		/// A click on the group outside its content, i.e. on its header.
		/// </summary>
		public event EventHandler Click;

		public DisplaySource DisplaySource { get; set; }

		public bool IsExpanded
		{
			get { return !(Content is UIElement) || ((UIElement)Content).Visibility == Visibility.Visible; }
			set
			{
				if (Content is UIElement)
					((UIElement)Content).Visibility = value ? Visibility.Visible : Visibility.Collapsed;
			}
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonUp(e);
			Visual content = Content as Visual;
			Visual source = e.OriginalSource as Visual;
			if (Click != null && (content == null || source == null || !content.IsAncestorOf(source)))
				Click(this, EventArgs.Empty);
		}
	}

	public class NavBarItem : Button
	{
		public new bool IsVisible
		{
			get { return Visibility == Visibility.Visible; }
			set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
		}
	}
}
