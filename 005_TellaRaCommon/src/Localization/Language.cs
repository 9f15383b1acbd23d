using System;
using System.Collections.Generic;

namespace TellaRa.Common.Localization
{
	/// <summary>
	/// One language of the language file, with its translations by key.
	/// </summary>
	public class Language
	{
		private static readonly List<Language> all = new List<Language>();
		private static Language current;
		private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		/// <summary>
		/// Raised after Current has changed to another language.
		/// </summary>
		public static event EventHandler CurrentLanguageChanged;

		internal Language(int id, string code, string name, string cultureCode)
		{
			ID = id;
			Code = code;
			Name = name;
			CultureCode = cultureCode;
		}

		public int ID { get; private set; }

		public string Code { get; private set; }

		public string Name { get; private set; }

		public string CultureCode { get; private set; }

		internal Dictionary<string, string> Strings
		{
			get { return strings; }
		}

		/// <summary>
		/// The languages of the language file, in file order; empty before Localization.Init.
		/// </summary>
		public static List<Language> All
		{
			get { return all; }
		}

		public static Language Current
		{
			get { return current; }
			set
			{
				if (current == value)
					return;
				current = value;
				if (CurrentLanguageChanged != null)
					CurrentLanguageChanged(null, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The language whose code matches in any letter case, or null.
		/// </summary>
		public static Language FindByCode(string code)
		{
			return all.Find(l => string.Equals(l.Code, code, StringComparison.OrdinalIgnoreCase));
		}

		public static Language FindByID(int id)
		{
			return all.Find(l => l.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
