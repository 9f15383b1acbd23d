using System;
using System.Collections.Generic;
using System.Globalization;

namespace TellaRa.Common.Licences
{
	/// <summary>
	/// The informations of an installed licence.
	/// </summary>
	public class LicenceFile
	{
		public enum InfosEnum
		{
			LicenceKey
		}

		private readonly Dictionary<InfosEnum, string> infos = new Dictionary<InfosEnum, string>();

		public LicenceFile(IDictionary<InfosEnum, string> infos)
		{
			foreach (KeyValuePair<InfosEnum, string> info in infos)
				this.infos[info.Key] = info.Value;
		}

		/// <summary>
		/// The information converted to T, or defaultValue when the licence does not hold it.
		/// </summary>
		public T GetInfo<T>(InfosEnum key, T defaultValue)
		{
			string value;
			if (!infos.TryGetValue(key, out value))
				return defaultValue;
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}
	}
}
