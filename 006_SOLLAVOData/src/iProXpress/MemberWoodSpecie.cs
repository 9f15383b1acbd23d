using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	public class MemberWoodSpecie
	{
		internal static List<MemberWoodSpecie> all = new List<MemberWoodSpecie>();

		public static List<MemberWoodSpecie> All
		{
			get { return all; }
		}

		public int ID { get; private set; }
		public string Name { get; private set; }

		internal MemberWoodSpecie(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
		}

		public static MemberWoodSpecie FindByID(int id)
		{
			return all.Find(s => s.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
