// Stand-in for DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings: the choices a grid column edits
// with a combo box.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
	public class ComboBoxEditSettings : DependencyObject
	{
		private readonly ListItemCollection items = new ListItemCollection();

		public ListItemCollection Items
		{
			get { return items; }
		}

		public bool IsTextEditable { get; set; }
	}
}
