using System.Linq;
using System.Windows.Markup;
using DevExpress.Xpf.NavBar;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// The navigation bar of the assembly screens: a group per input step.
	/// </summary>
	public class SOLLAVONavBarControl : NavBarControl
	{
		/// <summary>
		/// Expands the group, leaving the others as they are.
		/// </summary>
		public void ExpandOnlyOneGroup(NavBarGroup group)
		{
			SelectedGroup = group;
		}

		/// <summary>
		/// Expands the group and collapses every other.
		/// </summary>
		public void CollapseAllButGroup(NavBarGroup group)
		{
			foreach (NavBarGroup other in Groups.OfType<NavBarGroup>())
				other.IsExpanded = other == group;
			SelectedGroup = group;
		}

		public void Expand(SOLLAVONavBarGroup group)
		{
			group.IsExpanded = true;
		}

		/// <summary>
		/// A group that disables collapsing stays open.
		/// </summary>
		public void Collapse(SOLLAVONavBarGroup group)
		{
			if (!group.DisableCollapsing)
				group.IsExpanded = false;
		}
	}

	/// <summary>
	/// A group of the navigation bar that shows its Content (DisplaySource Content): the XAML
	/// content of the group is its Content.
	/// </summary>
	[ContentProperty("Content")]
	public class SOLLAVONavBarGroup : NavBarGroup
	{
		/// <summary>
		/// Whether the group is expanded.
		/// </summary>
		public bool Expand
		{
			get { return IsExpanded; }
			set { IsExpanded = value; }
		}

		public bool DisableCollapsing { get; set; }
	}
}
