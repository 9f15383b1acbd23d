namespace TellaRa.Common.Localization
{
	public static class LocalizedString
	{
		/// <summary>
		/// The current language's text for the key, else the key itself.
		/// </summary>
		public static string GetByIDS(string id)
		{
			return GetByIDS(id, id);
		}

		/// <summary>
		/// The current language's text for the key, else the key itself, with {0}, {1}... replaced
		/// by the arguments.
		/// </summary>
		public static string GetByIDS(string id, params object[] formatArgs)
		{
			return string.Format(GetByIDS(id, id), formatArgs);
		}

		/// <summary>
		/// The current language's text for the key, else the default text.
		/// </summary>
		public static string GetByIDS(string id, string defaultText)
		{
			string text;
			if (Language.Current != null && id != null && Language.Current.Strings.TryGetValue(id, out text))
				return text;
			return defaultText;
		}

		/// <summary>
		/// As GetByIDS(id, defaultText), with {0}, {1}... of the text replaced by the arguments.
		/// </summary>
		public static string GetByIDS(string id, string defaultText, params object[] formatArgs)
		{
			return string.Format(GetByIDS(id, defaultText), formatArgs);
		}

		/// <summary>
		/// The current language's text for the text as key, else the text itself, with {0}, {1}...
		/// replaced by the arguments.
		/// </summary>
		public static string Localized(this string text, params object[] args)
		{
			return string.Format(GetByIDS(text), args);
		}

		/// <summary>
		/// A message of a resource assembly (its Messages): the current language's text for the
		/// key, else the key itself, with {0}, {1}... replaced by the arguments.
		/// </summary>
		public static string GetByIDS(string id, System.Reflection.Assembly resourceAssembly, params object[] formatArgs)
		{
			return string.Format(GetByIDS(id, id), formatArgs);
		}
	}
}
