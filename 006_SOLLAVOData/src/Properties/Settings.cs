/*
 * Exposes the program's stored preferences as typed properties over ApplicationSettingsBase, which
 * keys every value by a string name and converts each DefaultSettingValue text into the property's
 * type. Each getter reads the base indexer with a key equal to its property name and casts the
 * boxed result, and each setter writes it back. All code reaches the values through the single
 * static Default instance, so they share one in-memory copy, and writes stay in memory until the
 * base Save method persists the user-scoped ones. The two application-scoped values have getters
 * only and come from the application configuration.
 */
namespace SOLLAVO.Properties
{
	/// <summary>
	/// The program's user settings. Every value is user scoped and has its default in the
	/// attributes below. The splash text settings hold the invariant text forms of a point
	/// ("x,y"), a font family name, a font weight name and a colour ("#AARRGGBB"), so that this
	/// class needs no WPF types.
	/// </summary>
	public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// The static initializer creates this once, and Synchronized wraps it so that reads and
		/// writes through the wrapper are thread safe.
		/// </summary>
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			// Always returns the same wrapped instance, so a value set in one place is seen
			// everywhere in the process.
			get { return defaultInstance; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool FirstRun
		{
			// The key must match the property name exactly, and the unboxing cast throws
			// InvalidCastException if a value of another type was stored under it.
			get { return ((bool)(this["FirstRun"])); }
			// The default is True, so code that checks FirstRun sees it set until something writes
			// false and the settings are saved.
			set { this["FirstRun"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool QuickConfigDone
		{
			get { return ((bool)(this["QuickConfigDone"])); }
			// Defaults to False and becomes true only when a caller writes it.
			set { this["QuickConfigDone"] = value; }
		}

		// Application-scoped: set by the build, not by a user's settings.
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool TwinUDOnly
		{
			// There is no setter, so callers cannot change it through this property; without a
			// configured value it reads False.
			get { return ((bool)(this["TwinUDOnly"])); }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool UserInstallType
		{
			get { return ((bool)(this["UserInstallType"])); }
			// A bool with default True, so only true and false can be stored.
			set { this["UserInstallType"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool LiveUpdateEnabled
		{
			get { return ((bool)(this["LiveUpdateEnabled"])); }
			// The three live-update flags here are independent booleans, each defaulting to True,
			// and nothing in this class makes one depend on another.
			set { this["LiveUpdateEnabled"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool LiveUpdateCheckAtStartup
		{
			get { return ((bool)(this["LiveUpdateCheckAtStartup"])); }
			set { this["LiveUpdateCheckAtStartup"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool ShowUpdateButton
		{
			get { return ((bool)(this["ShowUpdateButton"])); }
			set { this["ShowUpdateButton"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool UseCustomGammaMValues
		{
			// Defaults to False, and in this class it is not tied to the CustomGammaMValues list
			// or to the six CustomSOLLAVOGammaM doubles.
			get { return ((bool)(this["UseCustomGammaMValues"])); }
			set { this["UseCustomGammaMValues"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool UseCustomPassFailLimit
		{
			get { return ((bool)(this["UseCustomPassFailLimit"])); }
			// Defaults to False; CustomPassFailLimit keeps its own default of 1 whatever this flag
			// holds.
			set { this["UseCustomPassFailLimit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool RoofInsulationFixingDisableScrewModelFilter
		{
			get { return ((bool)(this["RoofInsulationFixingDisableScrewModelFilter"])); }
			set { this["RoofInsulationFixingDisableScrewModelFilter"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool UseApplicationReportLogo
		{
			get { return ((bool)(this["UseApplicationReportLogo"])); }
			set { this["UseApplicationReportLogo"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int DesignCode
		{
			// This is the only int setting with a negative default, and cast to an enum, -1 stays
			// an undefined member unless the enum declares it.
			get { return ((int)(this["DesignCode"])); }
			set { this["DesignCode"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int UnitSystem
		{
			get { return ((int)(this["UnitSystem"])); }
			// Unit choices are stored as plain ints, each defaulting to 0; the attribute text "0"
			// is converted to int 0 when no saved value exists.
			set { this["UnitSystem"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LengthUnit
		{
			get { return ((int)(this["LengthUnit"])); }
			set { this["LengthUnit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LengthInputMode
		{
			get { return ((int)(this["LengthInputMode"])); }
			// Kept separate from LengthUnit, and both default to 0.
			set { this["LengthInputMode"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int WidthDepthUnit
		{
			get { return ((int)(this["WidthDepthUnit"])); }
			set { this["WidthDepthUnit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int SpacingUnit
		{
			get { return ((int)(this["SpacingUnit"])); }
			set { this["SpacingUnit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int AngleUnit
		{
			get { return ((int)(this["AngleUnit"])); }
			set { this["AngleUnit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LoadUnit
		{
			get { return ((int)(this["LoadUnit"])); }
			// LoadUnit, MomentUnit and PressureUnit are separate settings, so each can differ from
			// the others and from UnitSystem.
			set { this["LoadUnit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int MomentUnit
		{
			get { return ((int)(this["MomentUnit"])); }
			set { this["MomentUnit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int PressureUnit
		{
			get { return ((int)(this["PressureUnit"])); }
			set { this["PressureUnit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("2")]
		public int RoundingRuleNumberOfDecimals
		{
			// Defaults to 2; as an int it accepts negative values too, and nothing here limits it.
			get { return ((int)(this["RoundingRuleNumberOfDecimals"])); }
			set { this["RoundingRuleNumberOfDecimals"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LiveUpdateBuildID
		{
			// Defaults to 0 until a caller stores another value.
			get { return ((int)(this["LiveUpdateBuildID"])); }
			set { this["LiveUpdateBuildID"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("1")]
		public double CustomPassFailLimit
		{
			// The attribute text "1" becomes the double 1.0.
			get { return ((double)(this["CustomPassFailLimit"])); }
			set { this["CustomPassFailLimit"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public double CustomSOLLAVOGammaMTax
		{
			// Each of the six custom gamma doubles defaults to -1, and no range check applies when
			// a caller writes one.
			get { return ((double)(this["CustomSOLLAVOGammaMTax"])); }
			set { this["CustomSOLLAVOGammaMTax"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public double CustomSOLLAVOGammaMPax
		{
			get { return ((double)(this["CustomSOLLAVOGammaMPax"])); }
			set { this["CustomSOLLAVOGammaMPax"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public double CustomSOLLAVOGammaMV
		{
			get { return ((double)(this["CustomSOLLAVOGammaMV"])); }
			set { this["CustomSOLLAVOGammaMV"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public double CustomSOLLAVOGammaMMy
		{
			get { return ((double)(this["CustomSOLLAVOGammaMMy"])); }
			set { this["CustomSOLLAVOGammaMMy"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public double CustomSOLLAVOGammaMT
		{
			get { return ((double)(this["CustomSOLLAVOGammaMT"])); }
			set { this["CustomSOLLAVOGammaMT"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public double CustomSOLLAVOGammaMC
		{
			get { return ((double)(this["CustomSOLLAVOGammaMC"])); }
			// This is the last of the six, and like the others its default is -1, so -1 reads the
			// same whether the setting was left untouched or explicitly written as -1.
			set { this["CustomSOLLAVOGammaMC"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		public global::iProXpress.Data.CustomGammaMList CustomGammaMValues
		{
			// There is no DefaultSettingValue, so before any value is saved this reference-typed
			// setting reads as null and the getter passes the null on; to be saved, the list type
			// must be one the settings provider can serialize.
			get { return ((global::iProXpress.Data.CustomGammaMList)(this["CustomGammaMValues"])); }
			set { this["CustomGammaMValues"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
		public global::System.DateTime LiveUpdateLastCheck
		{
			// The default text is parsed into a DateTime when no saved value exists, and the
			// setter stores whatever DateTime it receives, whatever its Kind.
			get { return ((global::System.DateTime)(this["LiveUpdateLastCheck"])); }
			set { this["LiveUpdateLastCheck"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("SOLLAVO")]
		public string BuildCode
		{
			// Defaults to a fixed code; a setter may store any string, null included, and the
			// getter returns it unchanged.
			get { return ((string)(this["BuildCode"])); }
			set { this["BuildCode"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("en")]
		public string Language
		{
			// Defaults to "en" and is stored as free text, so nothing here checks that it names a
			// culture.
			get { return ((string)(this["Language"])); }
			set { this["Language"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string CompanyName
		{
			get { return ((string)(this["CompanyName"])); }
			set { this["CompanyName"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string ProductName
		{
			get { return ((string)(this["ProductName"])); }
			set { this["ProductName"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string ContactMail
		{
			get { return ((string)(this["ContactMail"])); }
			set { this["ContactMail"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string AppIconPath
		{
			get { return ((string)(this["AppIconPath"])); }
			set { this["AppIconPath"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string ReportLogoPath
		{
			// UseApplicationReportLogo and ReportLogoPath are separate settings, and neither
			// setter changes the other.
			get { return ((string)(this["ReportLogoPath"])); }
			set { this["ReportLogoPath"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string SplashPath
		{
			get { return ((string)(this["SplashPath"])); }
			// Stored as text only, and nothing here checks that the path exists.
			set { this["SplashPath"] = value; }
		}

		// Application-scoped: set by the build, not by a user's settings.
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string RegistrationPassword
		{
			get { return ((string)(this["RegistrationPassword"])); }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserRegistrationPassword
		{
			// Unlike RegistrationPassword above, this one is user scoped and has a setter, so it
			// can be written and saved per user.
			get { return ((string)(this["UserRegistrationPassword"])); }
			set { this["UserRegistrationPassword"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string InsulationsLibrariesPath
		{
			get { return ((string)(this["InsulationsLibrariesPath"])); }
			// The four library path settings are independent plain strings, and none is checked or
			// normalised when read or written.
			set { this["InsulationsLibrariesPath"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string CounterBattensLibrariesPath
		{
			get { return ((string)(this["CounterBattensLibrariesPath"])); }
			set { this["CounterBattensLibrariesPath"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string RaftersLibrariesPath
		{
			get { return ((string)(this["RaftersLibrariesPath"])); }
			set { this["RaftersLibrariesPath"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string CustomersLibrariesPath
		{
			get { return ((string)(this["CustomersLibrariesPath"])); }
			set { this["CustomersLibrariesPath"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserName
		{
			// UserName through UserEmail are eight strings named like the eight ProjectCustomer
			// fields, but nothing here copies values between them.
			get { return ((string)(this["UserName"])); }
			set { this["UserName"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserCompany
		{
			get { return ((string)(this["UserCompany"])); }
			set { this["UserCompany"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserAddress
		{
			get { return ((string)(this["UserAddress"])); }
			set { this["UserAddress"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserCity
		{
			get { return ((string)(this["UserCity"])); }
			set { this["UserCity"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserCountry
		{
			get { return ((string)(this["UserCountry"])); }
			set { this["UserCountry"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserPhone
		{
			get { return ((string)(this["UserPhone"])); }
			set { this["UserPhone"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserFax
		{
			get { return ((string)(this["UserFax"])); }
			set { this["UserFax"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string UserEmail
		{
			get { return ((string)(this["UserEmail"])); }
			// This is the last of the user contact strings, and like the others it has no format
			// check.
			set { this["UserEmail"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0,0")]
		public string SplashVersionPosition
		{
			// The comma divides x from y, so fractional parts use a dot, as in 12.5,40; the getter
			// returns the raw text without parsing it.
			get { return ((string)(this["SplashVersionPosition"])); }
			set { this["SplashVersionPosition"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Segoe UI")]
		public string SplashVersionFontFamily
		{
			// Holds a family name as text, and an unknown name is not rejected here.
			get { return ((string)(this["SplashVersionFontFamily"])); }
			set { this["SplashVersionFontFamily"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("12")]
		public double SplashVersionFontSize
		{
			// A plain double with default 12; unlike the other splash settings it is not kept as
			// text.
			get { return ((double)(this["SplashVersionFontSize"])); }
			set { this["SplashVersionFontSize"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Normal")]
		public string SplashVersionFontWeight
		{
			// Holds a weight name such as the default Normal, not a number.
			get { return ((string)(this["SplashVersionFontWeight"])); }
			set { this["SplashVersionFontWeight"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("#FF000000")]
		public string SplashVersionColor
		{
			get { return ((string)(this["SplashVersionColor"])); }
			// The default #FF000000 is opaque black: alpha FF, and red, green and blue all 00.
			set { this["SplashVersionColor"] = value; }
		}

	}
}
