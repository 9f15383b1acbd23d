using System.Collections.Generic;
using System.Xml.Linq;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A roof application of the catalogue. All holds those of the current design code.
	/// </summary>
	public class DesignApplication
	{
		internal static List<DesignApplication> catalogue = new List<DesignApplication>();
		internal static List<DesignApplication> all = new List<DesignApplication>();

		public static List<DesignApplication> All
		{
			get { return all; }
		}

		public int ID { get; private set; }
		public string Name { get; private set; }
		internal int? CountryCodeID { get; private set; }

		internal DesignApplication(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
			CountryCodeID = (int?)e.Attribute("CountryCode");
		}

		/// <summary>
		/// Returns null when the current design code has no application with this ID.
		/// </summary>
		public static DesignApplication FindByID(int id)
		{
			return all.Find(a => a.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
