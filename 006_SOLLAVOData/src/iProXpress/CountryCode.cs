using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// A design code of the catalogue. All holds only the codes that the current build activates,
	/// as Config.InitAll read them.
	/// </summary>
	public class CountryCode
	{
		internal static List<CountryCode> all = new List<CountryCode>();

		public static List<CountryCode> All
		{
			get { return all; }
		}

		/// <summary>
		/// The design code that Config.InitAll made current, or null when the ID given there is
		/// not among the activated codes.
		/// </summary>
		internal static CountryCode Current { get; set; }

		public int ID { get; private set; }
		public string Name { get; private set; }
		public string DictId { get; private set; }
		public string CodeOutput { get; private set; }
		public bool ShowServiceClass { get; private set; }

		internal CountryCode(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
			DictId = (string)e.Attribute("DictId");
			CodeOutput = (string)e.Attribute("CodeOutput");
			ShowServiceClass = (bool?)e.Attribute("ShowServiceClass") ?? false;
		}

		/// <summary>
		/// Returns null when no activated code has this ID.
		/// </summary>
		public static CountryCode FindByID(int id)
		{
			return all.Find(c => c.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
