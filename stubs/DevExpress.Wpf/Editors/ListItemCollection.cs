// Stand-in for DevExpress.Xpf.Editors.ListItemCollection: the items of a combo box or of its settings.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Editors
{
	public class ListItemCollection : ObservableCollection<object>
	{
		public void AddRange(object[] items)
		{
			foreach (object item in items)
				Add(item);
		}
	}
}
