using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace TellaRa.Common.Localization
{
	/// <summary>
	/// Reads the language file shipped beside the program: the languages it offers and their translations.
	/// </summary>
	public static class Localization
	{
		public const string DefaultFileName = "Languages.xml";

		/// <summary>
		/// Loads the language file beside the program.
		/// </summary>
		public static void Init()
		{
			Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultFileName));
		}

		/// <summary>
		/// Replaces the known languages with those of the file, in file order. A missing file leaves no
		/// language known. The current language is kept when the file knows its code.
		/// </summary>
		public static void Init(string fileName)
		{
			List<Language> languages = new List<Language>();
			if (File.Exists(fileName))
			{
				XmlDocument document = new XmlDocument();
				document.Load(fileName);
				foreach (XmlElement element in document.DocumentElement.SelectNodes("Language"))
				{
					Language language = new Language(int.Parse(element.GetAttribute("ID")), element.GetAttribute("Code"), element.GetAttribute("Name"), element.GetAttribute("CultureCode"));
					foreach (XmlElement text in element.SelectNodes("String"))
						language.Strings[text.GetAttribute("ID")] = text.InnerText;
					languages.Add(language);
				}
			}
			Language.All.Clear();
			Language.All.AddRange(languages);
			if (Language.Current != null)
				Language.Current = Language.FindByCode(Language.Current.Code);
		}

		/// <summary>
		/// The same as Language.Current.
		/// </summary>
		public static Language CurrentLanguage
		{
			get { return Language.Current; }
			set { Language.Current = value; }
		}
	}
}
