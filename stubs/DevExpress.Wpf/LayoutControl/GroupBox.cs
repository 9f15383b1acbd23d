// Stand-in for DevExpress.Xpf.LayoutControl.GroupBox: the WPF group box.
namespace DevExpress.Xpf.LayoutControl
{
	public class GroupBox : System.Windows.Controls.GroupBox
	{
	}
}
