using System.Windows.Markup;
using DevExpress.Xpf.NavBar;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// The navigation bar of the assembly screens: a group per input step.
	/// </summary>
	public class SOLLAVONavBarControl : NavBarControl
	{
	}

	/// <summary>
	/// A group of the navigation bar that shows its Content (DisplaySource Content): the XAML
	/// content of the group is its Content.
	/// </summary>
	[ContentProperty("Content")]
	public class SOLLAVONavBarGroup : NavBarGroup
	{
	}
}
