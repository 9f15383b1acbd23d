/*
 * Keeps one shared list of insulation types, each built from an XML element's ID and Name
 * attributes, and finds entries in it by ID.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace SOLLAVO.Data
{
	public class InsulationType
	{
		internal static List<InsulationType> all = new List<InsulationType>();

		public static List<InsulationType> All
		{
			get { return all; }
		}

		public static InsulationType CompressibleInsulation { get { return FindByID(1); } }
		public static InsulationType IncompressibleInsulation { get { return FindByID(2); } }

		public int ID { get; private set; }
		public string Name { get; private set; }

		internal InsulationType(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
		}

		/// <summary>
		/// Gives null when no entry has the ID, so the two shortcuts above are null until the list
		/// holds IDs 1 and 2.
		/// </summary>
		public static InsulationType FindByID(int id)
		{
			return all.Find(t => t.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
