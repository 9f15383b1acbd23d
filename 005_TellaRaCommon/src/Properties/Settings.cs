namespace TellaRa.Common.Properties
{
	/// <summary>
	/// The servers the live update talks to. A program overrides them in its .config file under
	/// applicationSettings/TellaRa.Common.Properties.Settings.
	/// </summary>
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)System.Configuration.SettingsBase.Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Answers GetUpdates with the update list.
		/// </summary>
		[System.Configuration.ApplicationScopedSetting]
		[System.Configuration.DefaultSettingValue("http://127.0.0.1:8000/updates.xml")]
		public string LiveUpdateUrl
		{
			get { return (string)this["LiveUpdateUrl"]; }
		}

		/// <summary>
		/// Answers ProductsDB.Build: the product database for an activation code, or a refusal.
		/// </summary>
		[System.Configuration.ApplicationScopedSetting]
		[System.Configuration.DefaultSettingValue("http://127.0.0.1:8000/productsdb.xml")]
		public string ProductsDBUrl
		{
			get { return (string)this["ProductsDBUrl"]; }
		}
	}
}
