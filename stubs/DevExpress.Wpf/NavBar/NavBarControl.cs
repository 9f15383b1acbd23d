// Stand-in for DevExpress.Xpf.NavBar: a list of group boxes, each listing its items as buttons.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.NavBar
{
	public class NavBarControl : ItemsControl
	{
		public ItemCollection Groups
		{
			get { return Items; }
		}

		public NavBarGroup ActiveGroup { get; set; }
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
