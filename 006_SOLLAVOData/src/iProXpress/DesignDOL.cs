using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// A load-duration class. The instances are the catalogue's own, so List.Contains and == find
	/// them by reference.
	/// </summary>
	public class DesignDOL
	{
		internal static List<DesignDOL> all = new List<DesignDOL>();

		public static List<DesignDOL> All
		{
			get { return all; }
		}

		public static DesignDOL ShortTerm { get { return FindByID(4); } }
		public static DesignDOL Instantaneous { get { return FindByID(5); } }

		public int ID { get; private set; }
		public string Name { get; private set; }

		/// <summary>
		/// The modification factor kmod of timber in service classes 1 and 2 (EN 1995-1-1, Table 3.1).
		/// </summary>
		public double Kmod { get; private set; }

		internal DesignDOL(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
			Kmod = (double?)e.Attribute("Kmod") ?? 0;
		}

		public static DesignDOL FindByID(int id)
		{
			return all.Find(d => d.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
