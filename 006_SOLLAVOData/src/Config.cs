using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using iProXpress.Data;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The program's configuration: where its data lives, the catalogue read from ConfigDBPath,
	/// and the current build, design code, language and display units.
	/// </summary>
	public static class Config
	{
		public enum InitResult
		{
			Successful,
			ConfigurationFileNotFound,
			SettingsFileNotFound,
			InvalidSettings
		}

		private static string loadedPath;
		private static DateTime loadedTime;
		private static string loadedBuildCode;
		private static Language language;

		/// <summary>
		/// Raised by InitAll when the language it is given differs from the current one.
		/// </summary>
		public static event EventHandler LanguageChanged;

		public static string CommonDBFolder { get; set; }

		/// <summary>
		/// The catalogue file (the plain XML form of SFS.MDB).
		/// </summary>
		public static string ConfigDBPath { get; set; }

		/// <summary>
		/// The folder of the native design engine, Calcs_SOLLAVO.dll.
		/// </summary>
		public static string DesignerFolder { get; set; }

		public static bool KeepDesignerInputFile { get; set; }
		public static bool KeepDesignerOutputFile { get; set; }
		public static bool ErrorLog { get; set; }

		public static bool RoofInsulationFixingDisableScrewModelFilter { get; private set; }

		/// <summary>
		/// The ID of the current language, for the engine and the terminology.
		/// </summary>
		internal static int LanguageID { get { return Terminology.languageID; } }

		/// <summary>
		/// Reads the catalogue at ConfigDBPath and makes the design code, language and display
		/// units current (the unit system is given by the units themselves). The catalogue is read again only when its file or the build changed, so
		/// the catalogue objects that assemblies hold stay the current ones.
		/// </summary>
		public static InitResult InitAll(string buildCode, string languageCode, int designCodeId, UnitSystem unitSystem, LengthUnit lengthUnit, int lengthInputMode, WidthDepthUnit widthDepthUnit, SpacingUnit spacingUnit, AngleUnit angleUnit, PointLoadUnit pointLoadUnit, LinearLoadUnit linearLoadUnit, AreaLoadUnit areaLoadUnit, MomentUnit momentUnit, StressUnit pressureUnit, bool roofInsulationFixingDisableScrewModelFilter)
		{
			if (string.IsNullOrEmpty(ConfigDBPath) || !File.Exists(ConfigDBPath))
				return InitResult.ConfigurationFileNotFound;

			DateTime time = File.GetLastWriteTimeUtc(ConfigDBPath);
			if (ConfigDBPath != loadedPath || time != loadedTime || buildCode != loadedBuildCode)
			{
				XDocument doc;
				try
				{
					doc = XDocument.Load(ConfigDBPath);
				}
				catch (XmlException)
				{
					return InitResult.InvalidSettings;
				}
				if (doc.Root.Name != "Catalogue")
					return InitResult.InvalidSettings;

				// The build's entry lists the design codes it activates.
				XElement build = doc.Root.Elements("Builds").Elements("Build").FirstOrDefault(b => (string)b.Attribute("Code") == buildCode);
				if (build == null)
					return InitResult.SettingsFileNotFound;

				try
				{
					Catalogue.Load(doc.Root, build);
				}
				catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
				{
					loadedPath = null;
					return InitResult.InvalidSettings;
				}
				loadedPath = ConfigDBPath;
				loadedTime = time;
				loadedBuildCode = buildCode;
			}
			CountryCode.Current = CountryCode.FindByID(designCodeId);
			Catalogue.SetDesignCode(CountryCode.Current);

			Length.DefaultUnit = lengthUnit;
			Length.DefaultInputMode = (Length.InputModeEnum)lengthInputMode;
			WidthDepth.DefaultUnit = widthDepthUnit;
			WidthDepth.DefaultInputMode = (WidthDepth.InputModeEnum)lengthInputMode;
			Spacing.DefaultUnit = spacingUnit;
			Spacing.DefaultInputMode = (Spacing.InputModeEnum)lengthInputMode;
			Angle.DefaultUnit = angleUnit;
			PointLoad.DefaultUnit = pointLoadUnit;
			LinearLoad.DefaultUnit = linearLoadUnit;
			AreaLoad.DefaultUnit = areaLoadUnit;
			Moment.DefaultUnit = momentUnit;
			Stress.DefaultUnit = pressureUnit;

			RoofInsulationFixingDisableScrewModelFilter = roofInsulationFixingDisableScrewModelFilter;

			SetLanguage(languageCode);

			return InitResult.Successful;
		}

		/// <summary>
		/// Makes the language of the code current; an unknown code keeps the current language,
		/// or takes language 1 when there is none.
		/// </summary>
		private static void SetLanguage(string code)
		{
			Language next = Language.FindByCode(code) ?? Language.Current ?? Language.FindByID(1);
			if (next == null)
				return;
			Terminology.languageID = next.ID;
			Language.Current = next;
			if (next != language)
			{
				language = next;
				LanguageChanged?.Invoke(null, EventArgs.Empty);
			}
		}
	}
}
