/*
 * Holds a project's details, customer, design preferences and assemblies, and reads and writes
 * them as one XML file. Opening takes two steps: PreLoad reads only the root's Version and
 * DesignCode attributes so the caller can set up Config for that code, then Load deserializes the
 * whole file into a temporary Project and copies its fields into this instance, which keeps this
 * instance's event subscribers. Setters come in two kinds: plain details only set Modified, while
 * design inputs go through Changed, which also invalidates every assembly's design. Save and Load
 * share one cached serializer built over the concrete Assembly subclasses found in the loaded
 * assemblies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A project: its details, customer, design preferences and assemblies. A project file is the
	/// project in XML serialization; its root carries the version of SOLLAVO.Data that wrote it
	/// and the design code, so that PreLoad can read them alone.
	/// </summary>
	[XmlRoot("Project")]
	public partial class Project
	{
		/// <summary>
		/// VersionError means a root that is not Project, or a Version or DesignCode that does not
		/// parse. RequiresCurrentIProxPressVersion means a file written by a later version. Error
		/// means an I/O, access, XML or deserialization failure.
		/// </summary>
		public enum LoadResult
		{
			OK,
			RequiresCurrentIProxPressVersion,
			VersionError,
			Error
		}

		/// <summary>
		/// Written into every saved file, and compared against in PreLoad.
		/// </summary>
		private static readonly Version CurrentVersion = typeof(Project).Assembly.GetName().Version;
		/// <summary>
		/// Cached by GetSerializer together with the kinds it was built for, kept in
		/// serializerKinds.
		/// </summary>
		private static XmlSerializer serializer;
		private static Type[] serializerKinds;

		/// <summary>
		/// Changed only through the Modified property, so ModifiedChanged fires only on a real
		/// change.
		/// </summary>
		private bool modified;
		private string title = string.Empty;
		/// <summary>
		/// Null until set, in which case CountryCodeID writes -1.
		/// </summary>
		private CountryCode countryCode;
		private Altitude altitude = new Altitude();
		private ProjectCustomer customer;
		private AssemblyCollection assemblies;
		/// <summary>
		/// The details start as empty text rather than null.
		/// </summary>
		private string userName = string.Empty, userCompany = string.Empty, userAddress = string.Empty, userCity = string.Empty, userCountry = string.Empty, userPhone = string.Empty, userFax = string.Empty, userEmail = string.Empty;
		private string description = string.Empty, siteAddress = string.Empty, siteCity = string.Empty, siteCountry = string.Empty, sitePhone = string.Empty, siteFax = string.Empty, siteEmail = string.Empty;
		private bool useCustomGammaMValues;
		private CustomGammaMList customGammaMValues;
		/// <summary>
		/// Among the preferences, every change except the decimal count invalidates the assemblies'
		/// designs through Changed.
		/// </summary>
		private int roundingRuleNumberOfDecimals;
		private bool useCustomPassFailLimit;
		private double customPassFailLimit;
		private double customSFSGammaMTax, customSFSGammaMPax, customSFSGammaMV, customSFSGammaMMy, customSFSGammaMT, customSFSGammaMC;

		public event EventHandler ModifiedChanged;
		public event EventHandler TitleChanged;
		public event EventHandler CountryCodeChanged;
		public event EventHandler AltitudeChanged;
		/// <summary>
		/// Raised only by RaiseConfigChanged, never by a setter.
		/// </summary>
		public event EventHandler ConfigChanged;

		/// <summary>
		/// For the XML serializer; the program makes projects with the other constructor.
		/// </summary>
		public Project()
		{
			// The serializer runs this too, so a deserialized project also gets an empty
			// collection and a customer linked back to it.
			assemblies = new AssemblyCollection(this);
			customer = new ProjectCustomer() { Project = this };
		}

		/// <summary>
		/// A new project with the design preferences of the user settings. A γM of -1 means the
		/// standard value.
		/// </summary>
		public Project(bool useCustomGammaMValues, CustomGammaMList customGammaMValues, int roundingRuleNumberOfDecimals, bool useCustomPassFailLimit, double customPassFailLimit, double customSFSGammaMTax, double customSFSGammaMPax, double customSFSGammaMV, double customSFSGammaMMy, double customSFSGammaMT, double customSFSGammaMC)
			: this()
		{
			// The fields are set directly rather than through the properties, so building a
			// project neither marks it Modified nor invalidates assemblies.
			this.useCustomGammaMValues = useCustomGammaMValues;
			this.customGammaMValues = customGammaMValues;
			this.roundingRuleNumberOfDecimals = roundingRuleNumberOfDecimals;
			this.useCustomPassFailLimit = useCustomPassFailLimit;
			this.customPassFailLimit = customPassFailLimit;
			this.customSFSGammaMTax = customSFSGammaMTax;
			this.customSFSGammaMPax = customSFSGammaMPax;
			this.customSFSGammaMV = customSFSGammaMV;
			this.customSFSGammaMMy = customSFSGammaMMy;
			this.customSFSGammaMT = customSFSGammaMT;
			this.customSFSGammaMC = customSFSGammaMC;
		}

		public static string FileExtension
		{
			get { return "sfs"; }
		}

		/// <summary>
		/// Not serialized. PreLoad, Load and Save all need it set first.
		/// </summary>
		[XmlIgnore]
		public string FileName { get; set; }

		[XmlIgnore]
		public bool Modified
		{
			get { return modified; }
			set
			{
				if (modified != value)
				{
					modified = value;
					// Raised after the field is updated, so handlers read the new value.
					ModifiedChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Version of SOLLAVO.Data that wrote the file.
		/// </summary>
		[XmlAttribute]
		public string Version
		{
			// The getter always writes the current version. The empty setter lets the serializer
			// read the attribute back without replacing it; PreLoad reads the stored value from
			// the raw XML instead.
			get { return CurrentVersion.ToString(); }
			set { }
		}

		/// <summary>
		/// The ID of CountryCode, as the file keeps it.
		/// </summary>
		[XmlAttribute("DesignCode")]
		public int CountryCodeID
		{
			// -1 stands for no code. On reading, the stored ID goes through CountryCode.FindByID
			// straight into the field, so no events fire and nothing is invalidated during
			// deserialization.
			get { return countryCode != null ? countryCode.ID : -1; }
			set { countryCode = CountryCode.FindByID(value); }
		}

		[XmlIgnore]
		public CountryCode CountryCode
		{
			get { return countryCode; }
			set
			{
				if (countryCode != value)
				{
					countryCode = value;
					// A new design code changes design inputs, so Changed clears every assembly's
					// design before CountryCodeChanged listeners hear of it.
					Changed();
					CountryCodeChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public string Title
		{
			get { return title; }
			set
			{
				if (title != value)
				{
					title = value;
					// Title is only a detail: it marks the project modified but leaves designs
					// alone.
					Modified = true;
					TitleChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public Altitude Altitude
		{
			get { return altitude; }
			set
			{
				if (altitude != value)
				{
					altitude = value;
					// Altitude is a design input, so a change goes through Changed before
					// AltitudeChanged fires.
					Changed();
					AltitudeChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// These site and user details use Set(ref string, ...), which marks Modified only.
		/// </summary>
		public string Description { get { return description; } set { Set(ref description, value); } }
		public string SiteAddress { get { return siteAddress; } set { Set(ref siteAddress, value); } }
		public string SiteCity { get { return siteCity; } set { Set(ref siteCity, value); } }
		public string SiteCountry { get { return siteCountry; } set { Set(ref siteCountry, value); } }
		public string SitePhone { get { return sitePhone; } set { Set(ref sitePhone, value); } }
		public string SiteFax { get { return siteFax; } set { Set(ref siteFax, value); } }
		public string SiteEmail { get { return siteEmail; } set { Set(ref siteEmail, value); } }

		public string UserName { get { return userName; } set { Set(ref userName, value); } }
		public string UserCompany { get { return userCompany; } set { Set(ref userCompany, value); } }
		public string UserAddress { get { return userAddress; } set { Set(ref userAddress, value); } }
		public string UserCity { get { return userCity; } set { Set(ref userCity, value); } }
		public string UserCountry { get { return userCountry; } set { Set(ref userCountry, value); } }
		public string UserPhone { get { return userPhone; } set { Set(ref userPhone, value); } }
		public string UserFax { get { return userFax; } set { Set(ref userFax, value); } }
		public string UserEmail { get { return userEmail; } set { Set(ref userEmail, value); } }

		public ProjectCustomer Customer
		{
			get { return customer; }
			set
			{
				// Any assignment marks the project modified, even of the same customer. The value
				// must not be null, because the back-link is set on it.
				customer = value;
				customer.Project = this;
				Modified = true;
			}
		}

		public bool UseCustomGammaMValues
		{
			get { return useCustomGammaMValues; }
			set { if (useCustomGammaMValues != value) { useCustomGammaMValues = value; Changed(); } }
		}

		public CustomGammaMList CustomGammaMValues
		{
			get { return customGammaMValues; }
			set { if (customGammaMValues != value) { customGammaMValues = value; Changed(); } }
		}

		public int RoundingRuleNumberOfDecimals
		{
			get { return roundingRuleNumberOfDecimals; }
			// Marks Modified without calling Changed, so existing designs are kept.
			set { if (roundingRuleNumberOfDecimals != value) { roundingRuleNumberOfDecimals = value; Modified = true; } }
		}

		public bool UseCustomPassFailLimit
		{
			get { return useCustomPassFailLimit; }
			set { if (useCustomPassFailLimit != value) { useCustomPassFailLimit = value; Changed(); } }
		}

		public double CustomPassFailLimit
		{
			get { return customPassFailLimit; }
			set { if (customPassFailLimit != value) { customPassFailLimit = value; Changed(); } }
		}

		/// <summary>
		/// These go through Set(ref double, ...), which calls Changed, so each changed γM
		/// invalidates the designs.
		/// </summary>
		public double CustomSFSGammaMTax { get { return customSFSGammaMTax; } set { Set(ref customSFSGammaMTax, value); } }
		public double CustomSFSGammaMPax { get { return customSFSGammaMPax; } set { Set(ref customSFSGammaMPax, value); } }
		public double CustomSFSGammaMV { get { return customSFSGammaMV; } set { Set(ref customSFSGammaMV, value); } }
		public double CustomSFSGammaMMy { get { return customSFSGammaMMy; } set { Set(ref customSFSGammaMMy, value); } }
		public double CustomSFSGammaMT { get { return customSFSGammaMT; } set { Set(ref customSFSGammaMT, value); } }
		public double CustomSFSGammaMC { get { return customSFSGammaMC; } set { Set(ref customSFSGammaMC, value); } }

		[XmlArrayItem("Assembly")]
		public AssemblyCollection Assemblies
		{
			// Read-only: the serializer fills the collection the constructor made, and Load
			// replaces its contents rather than the collection itself.
			get { return assemblies; }
		}

		/// <summary>
		/// Tells the project's listeners that Config was initialised again.
		/// </summary>
		public void RaiseConfigChanged()
		{
			ConfigChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Reads the version and the design code of the file alone, before Config is initialised
		/// for that code.
		/// </summary>
		public LoadResult PreLoad(ref int countryCodeId)
		{
			try
			{
				// Reads only up to the root element's attributes; the rest of the file is not
				// parsed.
				using (XmlReader reader = XmlReader.Create(FileName))
				{
					reader.MoveToContent();
					Version version;
					int id;
					// Any one failing check gives VersionError, for example another root element
					// or a missing DesignCode attribute.
					if (reader.Name != "Project" || !System.Version.TryParse(reader.GetAttribute("Version"), out version) || !int.TryParse(reader.GetAttribute("DesignCode"), out id))
						return LoadResult.VersionError;
					// A file written by a later version than this assembly is refused; files from
					// the same or an older version pass.
					if (version > CurrentVersion)
						return LoadResult.RequiresCurrentIProxPressVersion;
					// countryCodeId is set only on OK, so every other outcome leaves the caller's
					// value as it was.
					countryCodeId = id;
					return LoadResult.OK;
				}
			}
			catch (Exception ex) when (ex is IOException || ex is XmlException || ex is UnauthorizedAccessException)
			{
				// A missing or unreadable file, or malformed XML, comes back as Error instead of
				// being thrown.
				return LoadResult.Error;
			}
		}

		/// <summary>
		/// Reads the whole file into this project, after Config was initialised with its design
		/// code.
		/// </summary>
		public LoadResult Load()
		{
			int countryCodeId = -1;
			// PreLoad runs again, so Load does its own version check; the code ID it returns is
			// not used here.
			LoadResult result = PreLoad(ref countryCodeId);
			if (result != LoadResult.OK)
				return result;

			// Deserializing into a separate object leaves this project untouched when reading
			// fails, and keeps its identity and subscribers for the copy below.
			Project p;
			try
			{
				using (FileStream stream = File.OpenRead(FileName))
					p = (Project)GetSerializer().Deserialize(stream);
			}
			catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
			{
				// XmlSerializer reports content it cannot read as InvalidOperationException.
				return LoadResult.Error;
			}

			// Fields are assigned directly rather than through properties, so no change events
			// fire and assemblies are not invalidated during the copy.
			countryCode = p.countryCode;
			title = p.title;
			altitude = p.altitude;
			description = p.description;
			siteAddress = p.siteAddress;
			siteCity = p.siteCity;
			siteCountry = p.siteCountry;
			sitePhone = p.sitePhone;
			siteFax = p.siteFax;
			siteEmail = p.siteEmail;
			userName = p.userName;
			userCompany = p.userCompany;
			userAddress = p.userAddress;
			userCity = p.userCity;
			userCountry = p.userCountry;
			userPhone = p.userPhone;
			userFax = p.userFax;
			userEmail = p.userEmail;
			customer = p.customer;
			// The constructor linked the customer to the temporary project, so it is linked back
			// to this one.
			customer.Project = this;
			useCustomGammaMValues = p.useCustomGammaMValues;
			customGammaMValues = p.customGammaMValues;
			roundingRuleNumberOfDecimals = p.roundingRuleNumberOfDecimals;
			useCustomPassFailLimit = p.useCustomPassFailLimit;
			customPassFailLimit = p.customPassFailLimit;
			customSFSGammaMTax = p.customSFSGammaMTax;
			customSFSGammaMPax = p.customSFSGammaMPax;
			customSFSGammaMV = p.customSFSGammaMV;
			customSFSGammaMMy = p.customSFSGammaMMy;
			customSFSGammaMT = p.customSFSGammaMT;
			customSFSGammaMC = p.customSFSGammaMC;
			CopyLoadWizardSettings(p);
			// Existing assemblies are dropped first, so the project ends with exactly those read
			// from the file.
			assemblies.Clear();
			foreach (Assembly assembly in p.assemblies.ToList())
				assemblies.Add(assembly);

			// Cleared last; this raises ModifiedChanged only if the project was modified before
			// loading.
			Modified = false;
			return LoadResult.OK;
		}

		/// <summary>
		/// Writes the project to FileName and clears Modified.
		/// </summary>
		public bool Save()
		{
			// File.Create overwrites an existing file. I/O failures propagate as exceptions, so a
			// call that returns always returns true.
			using (FileStream stream = File.Create(FileName))
				GetSerializer().Serialize(stream, this);
			Modified = false;
			return true;
		}

		/// <summary>
		/// The assembly kinds are found in SOLLAVO.Data and in every loaded assembly that uses it.
		/// </summary>
		private static XmlSerializer GetSerializer()
		{
			// The name of the assembly defining Assembly, used to find loaded assemblies that
			// reference it.
			string name = typeof(Assembly).Assembly.GetName().Name;
			// Every concrete Assembly subclass is passed to the serializer as an extra type so it
			// can read and write each kind in Assemblies; null entries from partly loaded
			// assemblies are filtered out.
			Type[] kinds = AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => a == typeof(Assembly).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == name))
				.SelectMany(a => TypesOf(a))
				.Where(t => t != null && t.IsSubclassOf(typeof(Assembly)) && !t.IsAbstract)
				.ToArray();
			// This constructor makes a new serializer assembly each time, so it is kept while the
			// kinds stay the same.
			if (serializer == null || !kinds.SequenceEqual(serializerKinds))
			{
				// SequenceEqual also compares order, so the same kinds found in a different order
				// also rebuild the serializer.
				serializer = new XmlSerializer(typeof(Project), kinds);
				serializerKinds = kinds;
			}
			return serializer;
		}

		/// <summary>
		/// The types of the assembly that load; a type whose dependency is missing is left out.
		/// </summary>
		private static Type[] TypesOf(System.Reflection.Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (System.Reflection.ReflectionTypeLoadException ex)
			{
				// ex.Types has null in place of each type that failed to load; GetSerializer
				// filters those out.
				return ex.Types;
			}
		}

		/// <summary>
		/// A change of a design input: the project is modified and its designs are cleared.
		/// </summary>
		private void Changed()
		{
			Modified = true;
			// Invalidate is called on every assembly, whether or not its design depends on the
			// changed value.
			foreach (Assembly assembly in assemblies)
				assembly.Invalidate();
		}

		/// <summary>
		/// For details: marks Modified only when the string differs by value.
		/// </summary>
		private void Set(ref string field, string value)
		{
			if (field != value)
			{
				field = value;
				Modified = true;
			}
		}

		/// <summary>
		/// For design values: a change also invalidates designs through Changed. The comparison is
		/// exact, and NaN never equals itself, so setting NaN always counts as a change.
		/// </summary>
		private void Set(ref double field, double value)
		{
			if (field != value)
			{
				field = value;
				Changed();
			}
		}
	}
}
