using System.Resources;

namespace SOLLAVO.Reports
{
	/// <summary>
	/// The pictures of the report symbols ("variable_" + key), which Properties.Resources holds.
	/// </summary>
	public static class ReportImages
	{
		public static ResourceManager GetResourceManager()
		{
			return Properties.Resources.ResourceManager;
		}
	}

	/// <summary>
	/// The pictures of the equations ("RDEquations." + key) and their variables ("RDVariables." +
	/// key), which Properties.Resources holds.
	/// </summary>
	public static class ResourceLibrary
	{
		public static ResourceManager ResourceManager
		{
			get { return Properties.Resources.ResourceManager; }
		}
	}

	public static class Equation
	{
		/// <summary>
		/// The spacings and distances of the doubled-up beam's screws: end distance a1 (aTemp1, and
		/// a1,cG with "cg"), spacings e1 and e2, spacing a1 (aTemp2), edge distances a2 in the
		/// three members (a2Temp1..3, and a2,cG with "cg") and a2* between crossed screws.
		/// </summary>
		public enum EquationKeys
		{
			aTemp1,
			eTemp1,
			eTemp2,
			aTemp2,
			a2Temp1,
			a2Temp2,
			a2Temp3,
			a2TempStar
		}
	}
}
