using System.Collections.Generic;
using System.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// Look-ups over the catalogue's materials and grades. The Available forms leave out what
	/// the catalogue marks as not available.
	/// </summary>
	public static class MemberMaterialProperties
	{
		internal static List<MemberGrade> grades = new List<MemberGrade>();

		/// <summary>
		/// Every material but the connection entry (ID 1000), in catalogue order.
		/// </summary>
		public static List<MemberMaterial> FindAllMaterials()
		{
			return MemberMaterial.all.Where(m => m.ID != 1000).ToList();
		}

		public static List<MemberGrade> FindGradesByMaterial(MemberMaterial material)
		{
			return material == null ? new List<MemberGrade>() : grades.Where(g => g.MaterialID == material.ID).ToList();
		}

		public static List<MemberGrade> FindGradesByMaterials(List<MemberMaterial> materials)
		{
			return grades.Where(g => materials.Any(m => m.ID == g.MaterialID)).ToList();
		}

		public static List<MemberMaterial> FindMaterialsExceptType(MemberFactorType factorType)
		{
			return FindAllMaterials().Where(m => m.FactorType != factorType).ToList();
		}

		public static IEnumerable<MemberMaterial> FindAvailableMaterialsExceptType(MemberFactorType factorType)
		{
			return FindMaterialsExceptType(factorType).Where(m => m.Available);
		}

		public static List<MemberGrade> FindAvailableGradesByMaterial(MemberMaterial material)
		{
			return FindGradesByMaterial(material).Where(g => g.Available).ToList();
		}
	}
}
