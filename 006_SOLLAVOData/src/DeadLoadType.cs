/*
 * Holds the roof coverings read from the catalogue. Catalogue.Load fills all, and the named
 * properties look up IDs 1 to 4 in it.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A roof covering of the dead-load wizard with its default weight in N/m².
	/// </summary>
	public class DeadLoadType
	{
		internal static List<DeadLoadType> all = new List<DeadLoadType>();

		public static DeadLoadType MetalShingleRoof { get { return FindByID(1); } }
		public static DeadLoadType TilesSlate { get { return FindByID(2); } }
		public static DeadLoadType DoubleRoofing { get { return FindByID(3); } }
		public static DeadLoadType UserDefined { get { return FindByID(4); } }

		public int ID { get; private set; }
		public double DefaultValue { get; private set; }

		internal DeadLoadType(XElement e)
		{
			ID = (int)e.Attribute("ID");
			DefaultValue = (double)e.Attribute("DefaultValue");
		}

		/// <summary>
		/// Returns null when no loaded type has this ID, and before any load.
		/// </summary>
		public static DeadLoadType FindByID(int id)
		{
			return all.Find(t => t.ID == id);
		}
	}
}
