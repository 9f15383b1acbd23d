// Stand-in for DevExpress.Xpf.Editors.CheckEdit: the WPF check box.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
	public class CheckEdit : CheckBox
	{
	}
}
