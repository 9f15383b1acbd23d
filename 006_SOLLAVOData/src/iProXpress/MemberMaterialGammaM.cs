using System.Collections.Generic;
using System.Xml.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// Partial factor γM of a material. A value given for the current design code wins over the
	/// material's general value.
	/// </summary>
	public class MemberMaterialGammaM
	{
		internal static List<MemberMaterialGammaM> all = new List<MemberMaterialGammaM>();

		public int MaterialID { get; private set; }
		public int? CountryCodeID { get; private set; }
		public double Value { get; private set; }

		internal MemberMaterialGammaM(XElement e)
		{
			MaterialID = (int)e.Attribute("Material");
			CountryCodeID = (int?)e.Attribute("CountryCode");
			Value = (double)e.Attribute("Value");
		}

		public static MemberMaterialGammaM FindByMemborFactorID(int materialId)
		{
			int countryCodeId = CountryCode.Current != null ? CountryCode.Current.ID : -1;
			return all.Find(g => g.MaterialID == materialId && g.CountryCodeID == countryCodeId)
				?? all.Find(g => g.MaterialID == materialId && g.CountryCodeID == null);
		}
	}
}
