using System.Xml.Linq;

namespace iProXpress.Data
{
	public class MemberGrade
	{
		public int ID { get; private set; }
		public string Name { get; private set; }
		public int MaterialID { get; private set; }
		public bool Available { get; private set; }

		/// <summary>
		/// Characteristic density ρk in kg/m³.
		/// </summary>
		public double Density { get; private set; }

		/// <summary>
		/// Characteristic compressive strength perpendicular to the grain fc,90,k in N/mm².
		/// </summary>
		public double Fc90k { get; private set; }

		internal MemberGrade(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
			MaterialID = (int)e.Attribute("Material");
			Available = (bool?)e.Attribute("Available") ?? true;
			Density = (double?)e.Attribute("Density") ?? 0;
			Fc90k = (double?)e.Attribute("Fc90k") ?? 0;
		}

		public static MemberGrade FindByID(int id)
		{
			return MemberMaterialProperties.grades.Find(g => g.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
