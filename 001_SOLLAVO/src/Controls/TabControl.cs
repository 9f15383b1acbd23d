namespace SOLLAVO.Controls
{
	/// <summary>
	/// The tabs of a dialog whose navigation bar chooses the tab shown.
	/// </summary>
	public class TabControl : DevExpress.Xpf.Core.DXTabControl
	{
	}
}
