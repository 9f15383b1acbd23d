using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// A category of use of the catalogue with its characteristic imposed floor and roof loads
	/// (EN 1991-1-1, 6.3): a uniform load in kN/m² and a concentrated load in kN each.
	/// </summary>
	public class DesignCategory
	{
		internal static List<DesignCategory> all = new List<DesignCategory>();

		public static List<DesignCategory> All
		{
			get { return all; }
		}

		public int ID { get; private set; }
		public string Name { get; private set; }
		public double FloorAreaLoad { get; private set; }
		public double FloorPointLoad { get; private set; }
		public double RoofAreaLoad { get; private set; }
		public double RoofPointLoad { get; private set; }

		internal DesignCategory(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
			FloorAreaLoad = (double)e.Attribute("FloorAreaLoad");
			FloorPointLoad = (double)e.Attribute("FloorPointLoad");
			RoofAreaLoad = (double)e.Attribute("RoofAreaLoad");
			RoofPointLoad = (double)e.Attribute("RoofPointLoad");
		}

		public static DesignCategory FindByID(int id)
		{
			return all.Find(c => c.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
