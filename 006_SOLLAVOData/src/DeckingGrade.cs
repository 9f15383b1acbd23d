using System.Collections.Generic;
using System.Xml.Linq;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A board grade of the floor decking, for the vibration check of a doubled-up beam.
	/// </summary>
	public class DeckingGrade
	{
		internal static List<DeckingGrade> all = new List<DeckingGrade>();

		public static List<DeckingGrade> All
		{
			get { return all; }
		}

		public int ID { get; private set; }
		public string Name { get; private set; }

		internal DeckingGrade(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
		}

		public static DeckingGrade FindByID(int id)
		{
			return all.Find(g => g.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
