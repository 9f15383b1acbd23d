using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	public class MemberMaterial
	{
		internal static List<MemberMaterial> all = new List<MemberMaterial>();

		public int ID { get; private set; }
		public string Name { get; private set; }
		public MemberFactorType FactorType { get; private set; }
		public bool Available { get; private set; }

		internal MemberMaterial(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
			FactorType = (MemberFactorType)System.Enum.Parse(typeof(MemberFactorType), (string)e.Attribute("FactorType") ?? "None");
			Available = (bool?)e.Attribute("Available") ?? true;
		}

		public static MemberMaterial FindByID(int id)
		{
			return all.Find(m => m.ID == id);
		}

		/// <summary>
		/// The material's partial factor under the current design code.
		/// </summary>
		public MemberMaterialGammaM GetGammaM()
		{
			return MemberMaterialGammaM.FindByMemborFactorID(ID);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
