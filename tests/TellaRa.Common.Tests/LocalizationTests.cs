/*
 * Tests how a language is chosen and falls back, how a localized string is looked up and
 * formatted, and how proxy settings round-trip through a file. InitWith wraps the given Language
 * elements in a Languages root, writes them to a temporary file, loads it and deletes it, so Init
 * must have read the file before it returns.
 */
using System.IO;
using System.Net;
using TellaRa.Common.Localization;
using Xunit;

namespace TellaRa.Common.Tests
{
	public sealed class LocalizationTests
	{
		private static void InitWith(string languages)
		{
			string fileName = Path.GetTempFileName();
			File.WriteAllText(fileName, "<Languages>" + languages + "</Languages>");
			Localization.Localization.Init(fileName);
			File.Delete(fileName);
		}

		/// <summary>
		/// The start-up order of the updater and the program: the code, then ID 1, then the first language.
		/// </summary>
		[Theory]
		[InlineData("fr", true, "fr")]
		[InlineData("FR", true, "fr")]
		[InlineData("xx", true, "en")]
		[InlineData(null, true, "en")]
		[InlineData("xx", false, "de")]
		public void LanguageFallsBackToIDOneThenTheFirst(string code, bool withEnglish, string expected)
		{
			InitWith("<Language ID=\"2\" Code=\"de\" Name=\"Deutsch\" CultureCode=\"de-DE\" />"
				+ (withEnglish ? "<Language ID=\"1\" Code=\"en\" Name=\"English\" CultureCode=\"en-GB\" />" : string.Empty)
				+ "<Language ID=\"3\" Code=\"fr\" Name=\"Français\" CultureCode=\"fr-FR\" />");

			// Matching is not case-sensitive ("FR" finds fr); a null or unknown code falls back to
			// ID 1, and without ID 1 to the first language listed, here de.
			Language language = Language.FindByCode(code);
			if (language == null)
				language = Language.FindByID(1);
			if (language == null && Language.All.Count > 0)
				language = Language.All[0];

			Assert.Equal(expected, language.Code);
		}

		[Theory]
		[InlineData("Greeting", "Hallo {0}")]
		[InlineData("Missing", "Hello {0}")]
		public void GetByIDSGivesTheTranslationElseTheDefault(string id, string expected)
		{
			InitWith("<Language ID=\"1\" Code=\"de\" Name=\"Deutsch\" CultureCode=\"de-DE\"><String ID=\"Greeting\">Hallo {0}</String></Language>");
			// The current language is set before lookup; an ID it lacks gives the default text,
			// formatted with any arguments.
			Language.Current = Language.FindByID(1);

			Assert.Equal(expected, LocalizedString.GetByIDS(id, "Hello {0}"));
			Assert.Equal(string.Format(expected, "Anna"), LocalizedString.GetByIDS(id, "Hello {0}", "Anna"));
		}

		[Fact]
		public void ProxySettingsAreSavedAndLoaded()
		{
			// The file goes in a randomly named folder, so it cannot collide with an existing
			// file.
			ProxySettings.ProxySettings.DefaultConfigFileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "proxysettings.xml");
			ProxySettings.ProxySettings saved = new ProxySettings.ProxySettings { UseProxy = true, Address = "proxy.invalid", Port = 3128, UserName = "user", Password = "secret" };
			saved.Save();

			ProxySettings.ProxySettings loaded = new ProxySettings.ProxySettings();
			loaded.Load();

			WebProxy proxy = Assert.IsType<WebProxy>(loaded.Proxy);
			// The address is built as an http URI from the host and port.
			Assert.Equal("http://proxy.invalid:3128/", proxy.Address.ToString());
			Assert.Equal("secret", ((NetworkCredential)proxy.Credentials).Password);
			loaded.UseProxy = false;
			// When UseProxy is turned off, Proxy is null.
			Assert.Null(loaded.Proxy);
		}
	}
}
