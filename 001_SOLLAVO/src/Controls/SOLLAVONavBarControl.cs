using System.Windows.Markup;
using DevExpress.Xpf.NavBar;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// The navigation bar of the assembly screens: a group per input step.
	/// </summary>
	public class SOLLAVONavBarControl : NavBarControl
	{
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
		public bool DisableCollapsing { get; set; }
	}
}
