using System.Globalization;

namespace TellaRa.Common.Localization.Windows
{
	/// <summary>
	/// The localized resources of the program: its pictures by key (Properties.Resources).
	/// </summary>
	public static class Local
	{
		/// <summary>
		/// The object of that key; null when there is none.
		/// </summary>
		public static object GetObject(string key)
		{
			return SOLLAVO.Properties.Resources.ResourceManager.GetObject(key);
		}
	}

	/// <summary>
	/// Number formats of the reports.
	/// </summary>
	public static class Format
	{
		/// <summary>
		/// An amount with thousands separators and at most two decimals, in the current culture.
		/// </summary>
		public static string Amount(double value)
		{
			return value.ToString("#,0.##", CultureInfo.CurrentCulture);
		}
	}
}
