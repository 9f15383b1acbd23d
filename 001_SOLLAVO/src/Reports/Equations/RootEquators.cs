using SOLLAVO.Properties;

namespace SOLLAVO.Reports.Equations
{
	/// <summary>
	/// The pictures of the reports' formulas ("Img" + key), which Properties.Resources holds.
	/// </summary>
	public sealed class RootEquators
	{
		private static readonly RootEquators instance = new RootEquators();

		public static RootEquators Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// The object of that key; null when there is none.
		/// </summary>
		public object GetObject(string key)
		{
			return Resources.ResourceManager.GetObject(key);
		}
	}
}
