using SOLLAVO.Properties;

namespace TellaRa.iProSuite.Data
{
	/// <summary>
	/// Stand-in for the maker's session of its product database, which can't be had here: the
	/// objects the reports ask it for are the program's pictures (Properties.Resources).
	/// </summary>
	public sealed class DatabaseSession
	{
		private static readonly DatabaseSession current = new DatabaseSession();

		public static DatabaseSession Current
		{
			get { return current; }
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
