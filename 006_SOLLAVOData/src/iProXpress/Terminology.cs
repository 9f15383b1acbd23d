using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// The catalogue's report terms in the current language, falling back to language 1.
	/// </summary>
	public static class Terminology
	{
		internal static List<XElement> terms = new List<XElement>();
		internal static int languageID = 1;

		/// <summary>
		/// True when the current design code reports capacity utilisations rather than
		/// maximum, safety factor and load case.
		/// </summary>
		public static bool IncludesCapacityUtilizations { get; internal set; }

		public static string GetShortByID(int id)
		{
			return GetShortByID(id, string.Empty);
		}

		/// <summary>
		/// Returns defaultText when the catalogue has no term with this ID.
		/// </summary>
		public static string GetShortByID(int id, string defaultText)
		{
			XElement term = terms.Find(t => (int)t.Attribute("ID") == id && (int)t.Attribute("Language") == languageID)
				?? terms.Find(t => (int)t.Attribute("ID") == id && (int)t.Attribute("Language") == 1);
			return term != null ? (string)term.Attribute("Short") : defaultText;
		}
	}
}
