/*
 * A tree node that ties a name, an icon and an item to a document panel and a model, and refers to
 * its parent by ID.
 */
using System;
using SOLLAVO.Controls;
using DevExpress.Xpf.Docking;

namespace SOLLAVO.Windows
{
	public class TreeItem : IDisposable
	{
		/// <summary>
		/// IDs come from one counter shared by all instances and start at 1, which leaves 0 to mark
		/// a missing parent.
		/// </summary>
		static int nextID = 1;

		public TreeItem(string name, string icon, object item, TreeItem parentTreeItem, DocumentPanel documentPanel, AssemblyControlModel model)
		{
			this.ID = nextID;
			nextID = nextID + 1;
			this.ParentID = parentTreeItem == null ? 0 : parentTreeItem.ID;
			this.Item = item;
			this.Name = name;
			this.Icon = icon;
			this.DocumentPanel = documentPanel;
			this.Model = model;
		}

		public int ID { get; set; }

		public int ParentID { get; set; }

		public string Name { get; set; }

		public object Item { get; set; }

		public string Icon { get; set; }

		public DocumentPanel DocumentPanel { get; set; }

		public AssemblyControlModel Model { get; set; }

		/// <summary>
		/// Only drops the references and leaves the panel and model themselves untouched.
		/// </summary>
		public void Dispose()
		{
			this.Item = null;
			this.DocumentPanel = null;
			this.Model = null;
		}
	}
}
