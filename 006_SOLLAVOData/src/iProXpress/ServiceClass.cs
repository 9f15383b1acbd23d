using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// A service class of the catalogue (EN 1995-1-1, 2.3.1.3). The instances are the catalogue's
	/// own, so == finds them by reference.
	/// </summary>
	public class ServiceClass
	{
		internal static List<ServiceClass> all = new List<ServiceClass>();

		public static List<ServiceClass> All
		{
			get { return all; }
		}

		public int ID { get; private set; }
		public string Name { get; private set; }

		internal ServiceClass(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
		}

		public static ServiceClass FindByID(int id)
		{
			return all.Find(s => s.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
