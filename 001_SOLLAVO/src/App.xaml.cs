/*
 * Starts the WPF application and keeps its process-wide state in static fields that the rest of
 * the program reads through static properties. Application_Startup runs a fixed sequence: theme
 * and culture, settings migration, command-line switches, a splash window, data and library
 * folders, language, proxy, an optional live update check, Config.InitAll, then the quick
 * configuration and registration dialogs. Only when all of these succeed does it set StartupUri so
 * the main window opens, and every other outcome ends in Shutdown. The icon and logo load lazily
 * on first access, and Application_Exit saves the libraries, proxy settings and user settings.
 */
using TellaRa.Common.Licences;
using TellaRa.Common.LiveUpdate;
using TellaRa.Common.Localization;
using TellaRa.Common.ProxySettings;
using TellaRa.Common.Units;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.PivotGrid;
using iProXpress.Data;
using SOLLAVO.Data;
using SOLLAVO.Properties;
using SOLLAVO.Windows;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SOLLAVO
{
    public sealed partial class App : System.Windows.Application
    {
       
        /// <summary>
        /// Stays null unless other code assigns it through LicenceFile; while null, the live update
        /// check sends an empty licence key.
        /// </summary>
        private static LicenceFile _licenceFile;
        /// <summary>
        /// Created and loaded in Application_Startup before the update check, which needs its
        /// Proxy, and saved again in Application_Exit.
        /// </summary>
        private static ProxySettings _proxySettings;
        /// <summary>
        /// Registered in Application_Startup and exposed read-only through AppTheme.
        /// </summary>
        private static DevExpress.Xpf.Core.Theme _theme;
        /// <summary>
        /// The icon, its WPF image source and the logo are cached for the whole run and never
        /// disposed, so windows and reports can keep using them.
        /// </summary>
        private static System.Drawing.Icon _icon = null;
        private static ImageSource _iconSource = null;
        private static System.Drawing.Image _logo = null;
        /// <summary>
        /// Set only by the PING switch; it makes the update check run even if one already ran
        /// today, and it is passed to GetUpdates.
        /// </summary>
        private static bool _supportDisplayAllMessages;
        /// <summary>
        /// Set only by the RESETSETTINGS switch; while true, the live update block is skipped.
        /// </summary>
        private static bool _disableUpdates;
        /// <summary>
        /// Holds the first non-switch argument, but only if a file exists at that path; otherwise
        /// it is null.
        /// </summary>
        private static string _openFile;
        /// <summary>
        /// Set only by the UNLIMITED switch; it decides whether the stored screw model filter
        /// setting reaches Config.InitAll or false is passed instead.
        /// </summary>
        private static bool _resetSettings = false;
        /// <summary>
        /// Null whenever no splash is open; CloseSplashScreen clears it, and startup tests it to
        /// know whether it must show the splash again.
        /// </summary>
        private SplashScreenWindow _splashScreen;



        /// <summary>
        /// The cast throws if the running Application is not this class, so this is only valid
        /// inside this program.
        /// </summary>
        public static App Current { get { return (App)System.Windows.Application.Current; } }

        public static string ApplicationCompanyName { get { return "DRAROZO"; } }

        public static string ApplicationName { get { return "DRAROZO"; } }

        /// <summary>
        /// Falls back to the fixed name when the CompanyName setting is empty; this value becomes a
        /// folder name in most of the data paths built at startup.
        /// </summary>
        public static string ApplicationCompanyName_LongName { get { return Settings.Default.CompanyName != string.Empty ? Settings.Default.CompanyName : "DRAROZO"; } }
        public static string ApplicationName_ShortName { get { return Settings.Default.ProductName != string.Empty ? Settings.Default.ProductName : "DRAROZO"; } }
        /// <summary>
        /// Keeps only the first three parts of the assembly version, so parts 1, 2, 3, 4 give
        /// "v1.2.3". The splash shows this text.
        /// </summary>
        public static string ApplicationVersion { get { Version vI = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version; return "v" + vI.Major + "." + vI.Minor + "." + vI.Build; } }
        public static string ApplicationVersionSimple { get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }

        /// <summary>
        /// Stores the entered key in encoded form as the user's password. The name says clear, but
        /// this writes the value. It is persisted only when Settings.Default.Save runs, for example
        /// at exit.
        /// </summary>
        public void ClearRegistrationPassword(string p)
        {
            Settings.Default.UserRegistrationPassword = PasswordHash.EncodePassword(p);
        }
        /// <summary>
        /// Checks a plain key against the RegistrationPassword setting through
        /// PasswordHash.ValidatePassword.
        /// </summary>
        public bool CheckRegistrationPassword(string p)
        {
            return PasswordHash.ValidatePassword(p, Settings.Default.RegistrationPassword);
        }
        /// <summary>
        /// Decides whether the registration dialog is needed. TwinUDOnly skips the check entirely;
        /// otherwise the stored user password is decoded and validated the same way as a freshly
        /// typed key.
        /// </summary>
        public bool CheckUserRegistrationPassword()
        {
            if (Settings.Default.TwinUDOnly)
                return true;
            var p = PasswordHash.DecodePassword(Settings.Default.UserRegistrationPassword);
            return CheckRegistrationPassword(p);

        }

                internal static LicenceFile LicenceFile
        {
            get { return _licenceFile; }
            set { _licenceFile = value; }
        }

        public static ProxySettings ProxySettings
        {
            get { return _proxySettings; }
            set { _proxySettings = value; }
        }

        public static DevExpress.Xpf.Core.Theme AppTheme
        {
            get { return _theme; }
        }

        public static string ApplicationPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// The documents the program shows (the licence agreement), in the public documents.
        /// </summary>
        public static string CommonDocumentFolder
        {
            // Unlike the database and library folders, this path does not depend on
            // UserInstallType.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"DRAROZO", ApplicationCompanyName_LongName); }
        }

        
        /// <summary>
        /// Loads on first read. If loading fails or no file exists, it stays null, and each later
        /// read tries again.
        /// </summary>
        public static System.Drawing.Icon ApplicationIcon
        {
            get
            {
                if (_icon == null)
                    LoadApplicationIcon();
                return _icon;
            }
        }

        /// <summary>
        /// Shares LoadApplicationIcon with ApplicationIcon. Once _icon is set, that method does
        /// nothing, so this returns whatever _iconSource holds at that point.
        /// </summary>
        public static System.Windows.Media.ImageSource ApplicationIconSource
        {
            get
            {
                if (_iconSource == null)
                    LoadApplicationIcon();
                return _iconSource;
            }
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "We don't want to dispose icon before the end of the application.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static void LoadApplicationIcon()
        {
            // The icon path is taken relative to the program folder. A missing file or any load
            // error leaves both fields as they were.
            if (_icon == null && Settings.Default.AppIconPath != null)
            {
                string path = Path.Combine(ApplicationPath, Settings.Default.AppIconPath);
                if (File.Exists(path))
                {
                    try
                    {
                        System.Drawing.Icon icon = new System.Drawing.Icon(path);
                        _icon = icon;

                        // WPF cannot use a System.Drawing.Icon directly. The icon is written to a
                        // memory stream and rewound to position 0 so BitmapFrame decodes it from
                        // the start.
                        var iconStream = new System.IO.MemoryStream();
                        _icon.Save(iconStream);
                        iconStream.Position = 0;
                        _iconSource = BitmapFrame.Create(iconStream);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "We don't want to dispose logo before the end of the application.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static System.Drawing.Image ApplicationLogo
        {
            get
            {
                // Loads lazily like the icon. A null path, a missing file or a failed load returns
                // null, and the next read tries again.
                if (_logo == null && Settings.Default.ReportLogoPath != null)
                {
                    string path = Path.Combine(ApplicationPath, Settings.Default.ReportLogoPath);
                    if (File.Exists(path))
                    {
                        try
                        {
                            System.Drawing.Image logo = System.Drawing.Image.FromFile(path);
                            _logo = logo;
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
                return _logo;
            }
        }

        
        public static bool SupportDisplayAllMessages
        {
            get { return _supportDisplayAllMessages; }
        }

        public static bool DisableUpdates
        {
            get { return _disableUpdates; }
        }

        public static bool ResetSettings
        {
            get
            {
                return _resetSettings;
            }
        }

        
        public static string OpenFile
        {
            get { return _openFile; }
        }

        public static bool UseApplicationReportLogo
        {
            get { return Settings.Default.UseApplicationReportLogo; }
        }
        /// <summary>
        /// Clearing the field makes repeat calls harmless and lets startup detect that the splash
        /// is gone.
        /// </summary>
        public void CloseSplashScreen()
        {
                if (_splashScreen != null)
                {
                    _splashScreen.Close();
                _splashScreen = null;
            }
        }

        /// <summary>
        /// Called once a start-up dialog is on screen. The splash is hidden, not closed, so that it
        /// does not cover the dialog; the main window closes it.
        /// </summary>
        public void AppStarted()
        {
            if (_splashScreen != null)
                _splashScreen.Hide();
        }

        /// <summary>
        /// Called once the main window is on screen: the splash, which covered the start up to
        /// here, closes. The program carries no release notes, so there is nothing new to show.
        /// </summary>
        public void ShowWhatsNewOnFirstRelease()
        {
            CloseSplashScreen();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            bool mustQuit = false;
            // These two static DevExpress flags are set once, before any grid or pivot grid is
            // created.
            DevExpress.Xpf.Grid.DataControlBase.AllowInfiniteGridSize = true;
            DevExpress.Xpf.PivotGrid.PivotGridControl.AllowInfiniteGridSize = true;
            // Language.Current may not be set up yet here; in that case the handler keeps the
            // thread's current culture.
            Application_DefaultCulture(null, EventArgs.Empty);
            

            // The custom theme is registered and made the application theme before the splash or
            // any window is created.
            _theme = new DevExpress.Xpf.Core.Theme("DRAROZO", "DevExpress.Xpf.Core.v14.2", "ElneTraCorporate14_2", null, null);
            _theme.AssemblyName = "DevExpress.Xpf.Core.v14.2";
            DevExpress.Xpf.Core.Theme.RegisterTheme(_theme);
            DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName = _theme.Name;

            // FirstRun is cleared and saved right after Settings.Upgrade, so stored settings are
            // migrated into the current settings only once.
            if (Settings.Default.FirstRun)
            {
                Settings.Default.Upgrade();
                Settings.Default.FirstRun = false;
                Settings.Default.Save();
            }

            List<string> Params = new List<string>(e.Args);
            // Switches start with "/" or "-" and are matched case-insensitively after the prefix
            // is dropped. Each switch is removed from the list so that only plain arguments
            // remain. For example, "-errlog file.x" leaves just "file.x".
            for (int i = 0; i < Params.Count; i++)
            {
                string p = Params[i];
                if ((p.Substring(0, 1) == "/") || (p.Substring(0, 1) == "-"))
                {
                    // RemoveAt shifts the next argument into index i. Stepping i back means the
                    // loop's i++ revisits that index instead of skipping the argument.
                    Params.RemoveAt(i);
                    i = i - 1;
                    
                    p = p.Substring(1).ToUpper();
                    if (p == "KEEPINPUTFILE")
                    {
                        Config.KeepDesignerInputFile = true;
                        Config.KeepDesignerOutputFile = true;
                    }
                    else if (p == "RESETSETTINGS")
                    {
                        _disableUpdates = true;
                    }
                    else if (p == "PING")
                    {
                        _supportDisplayAllMessages = true;
                    }
                    else if (p == "ERRLOG")
                    {
                        Config.ErrorLog = true;
                           
                    }

                    else if (p == "UNLIMITED")
                        _resetSettings = true;
                }
            }

            _openFile = null;
            // Only the first remaining argument is considered as a file to open. If it is not an
            // existing file, the other arguments are ignored.
            if (Params.Count > 0)
                if (System.IO.File.Exists(Params[0]))
                    _openFile = Params[0];


            // The splash is shown before the slow steps: library setup, the update check and
            // InitAll.
            // Until the main window is opened, the splash and the start's dialogs come and go, and
            // closing one of them must not end the program: only Shutdown does.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
            // The splash image path is relative to the program folder, and the splash shows
            // ApplicationVersion with the font and position settings.
            _splashScreen = new SplashScreenWindow(Path.Combine(ApplicationPath, Settings.Default.SplashPath), ApplicationVersion, Settings.Default.SplashVersionPosition, Settings.Default.SplashVersionFontFamily, Settings.Default.SplashVersionFontSize, Settings.Default.SplashVersionFontWeight, Settings.Default.SplashVersionColor);
            _splashScreen.Show();
         
            
            // A per-user install keeps its database and proxy file under LocalApplicationData.
            // Otherwise the machine-wide CommonApplicationData is used, and the proxy file name
            // keeps ProxySettings' own default.
            if (Settings.Default.UserInstallType == true)
            {
                
                Config.CommonDBFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"DRAROZO", ApplicationCompanyName_LongName, @"DRAROZO_SFS");
                Config.ConfigDBPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DRAROZO", ApplicationCompanyName_LongName, "DRAROZO_SFS", "SFS.MDB");
                ProxySettings.DefaultConfigFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"DRAROZO", @"DRAROZO_SFS", "proxysettings.xml");
            }
            else
            {
                Config.CommonDBFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DRAROZO", ApplicationCompanyName_LongName);
                Config.ConfigDBPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DRAROZO\DRAROZO_SFS\SFS\SFS.MDB");
            }

            // The designer files are expected in the program folder itself.
            Config.DesignerFolder = ApplicationPath;

            // Insulations libraries
            string insulationsLibrariesFolder;
            // A non-empty path setting overrides the computed folder. The same three-way choice is
            // repeated below for the counter battens, rafters and customers libraries.
            if (!string.IsNullOrEmpty(Settings.Default.InsulationsLibrariesPath))
                insulationsLibrariesFolder = Settings.Default.InsulationsLibrariesPath;
            else
            {
                if (Settings.Default.UserInstallType == false)
                    insulationsLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DRAROZO\DRAROZO_SFS\Designer", ApplicationCompanyName_LongName, "Insulation");
                else
                    insulationsLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"DRAROZO", ApplicationCompanyName_LongName, @"DRAROZO_SFS\Designer", @"Insulation");
            }
            InsulationsLibraries.DefaultInsulationsLibrariesFolder = insulationsLibrariesFolder;
            // Each of the four library sets ends up with at least one library named "Default", so
            // later code can rely on a non-empty list.
            if (InsulationsLibraries.Current.Libraries.Count == 0)
                InsulationsLibraries.Current.Libraries.Add(new InsulationsLibrary("Default"));

            // Counter Battens libraries
            string counterBattensLibrariesFolder;
            if (!string.IsNullOrEmpty(Settings.Default.CounterBattensLibrariesPath))
                counterBattensLibrariesFolder = Settings.Default.CounterBattensLibrariesPath;
            else
            {
                if (Settings.Default.UserInstallType == false)
                    counterBattensLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DRAROZO\DRAROZO_SFS\Designer", ApplicationCompanyName_LongName, "CounterBattens");
                else
                    counterBattensLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"DRAROZO", ApplicationCompanyName_LongName, @"DRAROZO_SFS\Designer", @"CounterBattens");
            }
            CounterBattensLibraries.DefaultCounterBattensLibrariesFolder = counterBattensLibrariesFolder;
            if (CounterBattensLibraries.Current.Libraries.Count == 0)
                CounterBattensLibraries.Current.Libraries.Add(new CounterBattensLibrary("Default"));

            // Rafters libraries
            string raftersLibrariesFolder;
            if (!string.IsNullOrEmpty(Settings.Default.RaftersLibrariesPath))
                raftersLibrariesFolder = Settings.Default.RaftersLibrariesPath;
            else
            {
                if (Settings.Default.UserInstallType == false)
                    raftersLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DRAROZO\DRAROZO_SFS\Designer", ApplicationCompanyName_LongName, "Rafters");
                else
                    raftersLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"DRAROZO", ApplicationCompanyName_LongName, @"DRAROZO_SFS\Designer", @"Rafters");
            }
            RaftersLibraries.DefaultRaftersLibrariesFolder = raftersLibrariesFolder;
            if (RaftersLibraries.Current.Libraries.Count == 0)
                RaftersLibraries.Current.Libraries.Add(new RaftersLibrary("Default"));

            // Customers libraries
            string customersLibrariesFolder;
            if (!string.IsNullOrEmpty(Settings.Default.CustomersLibrariesPath))
                customersLibrariesFolder = Settings.Default.CustomersLibrariesPath;
            else
            {
                if (Settings.Default.UserInstallType == false)
                    customersLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DRAROZO\DRAROZO_SFS\Designer", ApplicationCompanyName_LongName, "Customers");
                else
                    customersLibrariesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"DRAROZO", ApplicationCompanyName_LongName, @"DRAROZO_SFS\Designer", @"Customers");
            }
            CustomersLibraries.DefaultCustomersLibrariesFolder = customersLibrariesFolder;
            if (CustomersLibraries.Current.Libraries.Count == 0)
                CustomersLibraries.Current.Libraries.Add(new CustomersLibrary("Default"));

            TellaRa.Common.Localization.Localization.Init();
            // From here on, every language change resets the thread cultures through
            // Application_DefaultCulture.
            Language.CurrentLanguageChanged += new EventHandler(Application_DefaultCulture);

            // The language falls back in order: first the one stored in settings, then the one
            // with ID 1, then the first known one. If none exist, currentLanguage stays null.
            var currentLanguage = Language.FindByCode(Settings.Default.Language);
            if (currentLanguage == null)
                currentLanguage = Language.FindByID(1);
            if (currentLanguage == null && Language.All.Count > 0)
                currentLanguage = Language.All[0];

            // Assigning a new Language.Current is expected to raise CurrentLanguageChanged. When
            // the language is unchanged, the handler is called directly, so the culture is applied
            // either way.
            if (Language.Current != currentLanguage)
                Language.Current = currentLanguage;
            else
                Application_DefaultCulture(null, EventArgs.Empty);

            
            // Loaded before the update check because GetUpdates uses its Proxy.
            _proxySettings = new ProxySettings();
            _proxySettings.Load();

            // Check update
            TellaRa.Common.Licences.Software LiveUpdateSoftware = new Software();
            Build LiveUpdateBuild = new Build();
            // This number identifies the software to the update service and is passed to
            // GetUpdates as is.
            LiveUpdateSoftware.ID = 4;
            LiveUpdateSoftware.Name = ApplicationName;
            LiveUpdateSoftware.CompanyName = ApplicationCompanyName;
            LiveUpdateBuild.ID = Settings.Default.LiveUpdateBuildID;
            LiveUpdateBuild.Name = ApplicationName_ShortName;
            LiveUpdateBuild.Software = LiveUpdateSoftware;

    
            // Nothing in this method changes lres from Valid, so the licence test below passes
            // unless this line changes.
            Licence.Result lres = Licence.Result.Valid;
            if (Settings.Default.LiveUpdateEnabled && (!_disableUpdates))
            {
                if (Settings.Default.LiveUpdateCheckAtStartup)
                {
                    // The check runs at most once per calendar day, because LiveUpdateLastCheck is
                    // compared with today's date. The PING switch forces a check even on a day
                    // already checked.
                    if ((_supportDisplayAllMessages || (Settings.Default.LiveUpdateLastCheck < DateTime.Today)))
                    {
                        string licenceKey = lres == Licence.Result.Valid && _licenceFile != null ? _licenceFile.GetInfo<string>(LicenceFile.InfosEnum.LicenceKey, string.Empty) : string.Empty;
                        UpdateList Updates;
                                                if (Settings.Default.UserInstallType == false)
                        {
                           
                            Updates = TellaRa.Common.LiveUpdate.LiveUpdate.GetUpdates(_proxySettings.Proxy, Language.Current, LiveUpdateSoftware.ID, LiveUpdateBuild.ID, licenceKey, Config.CommonDBFolder, string.Empty, _supportDisplayAllMessages);
                        }
                        else
                        {
                            // A per-user install passes two extra true arguments to GetUpdates;
                            // the machine-wide install uses the shorter overload.
                            Updates = TellaRa.Common.LiveUpdate.LiveUpdate.GetUpdates(_proxySettings.Proxy, Language.Current, LiveUpdateSoftware.ID, LiveUpdateBuild.ID, licenceKey, Config.CommonDBFolder, string.Empty, _supportDisplayAllMessages, true, true);
                        }
                       
                        // A null result leaves LiveUpdateLastCheck unchanged, so the next start
                        // checks again.
                        if (Updates != null)
                        {
                            if (Updates.Updates.Count > 0)
                            {
                                // The splash is closed before the update dialog so it does not
                                // cover it. Later steps show a new splash only around the
                                // registration dialog.
                                CloseSplashScreen();
                                if (TellaRa.Common.LiveUpdate.LiveUpdate.DisplayUpdates(null, ApplicationIcon, Updates) == DialogResult.OK)
                                {
                                    // The date is recorded only when the user accepts the updates.
                                    // A cancelled dialog leaves it unchanged, so the updates are
                                    // offered again on the next start.
                                    Settings.Default.LiveUpdateLastCheck = DateTime.Now;
                               
                                    if (TellaRa.Common.LiveUpdate.LiveUpdate.ApplyUpdates(Updates, Settings.Default.UserInstallType))
                                    {
                                        // A successful ApplyUpdates stops the start here, so no
                                        // initialisation or main window follows.
                                        mustQuit = true;
                                    }

                                }
                            }
                            else
                                Settings.Default.LiveUpdateLastCheck = DateTime.Now;
                        }
                    }
                }
            }
            
            if ((!mustQuit) && (lres == Licence.Result.Valid))
            {
                string buildCode = Settings.Default.BuildCode;
                string language = Settings.Default.Language;
                int designCode = Settings.Default.DesignCode;
                UnitSystem unitSystem = (UnitSystem)Settings.Default.UnitSystem;
                LengthUnit lengthUnit = (LengthUnit)Settings.Default.LengthUnit;
                int lengthInputMode = Settings.Default.LengthInputMode;
                WidthDepthUnit widthDepthUnit = (WidthDepthUnit)Settings.Default.WidthDepthUnit;
                SpacingUnit spacingUnit = (SpacingUnit)Settings.Default.SpacingUnit;
                AngleUnit angleUnit = (AngleUnit)Settings.Default.AngleUnit;
                // The single LoadUnit setting picks one entry that supplies the point, linear and
                // area load units together.
                PointLoadUnit pointLoadUnit = UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Settings.Default.LoadUnit).PointLoadUnit;
                LinearLoadUnit linearLoadUnit = UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Settings.Default.LoadUnit).LinearLoadUnit;
                AreaLoadUnit areaLoadUnit = UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Settings.Default.LoadUnit).AreaLoadUnit;
                MomentUnit momentUnit = (MomentUnit)Settings.Default.MomentUnit;
                StressUnit pressureUnit = (StressUnit)Settings.Default.PressureUnit;
                bool roofinsulationfixingdisablescrewmodelfilter = _resetSettings ? Settings.Default.RoofInsulationFixingDisableScrewModelFilter : false;
                // Every unit and code passed here comes from the stored settings. Any result other
                // than Successful ends the start with a message below.
                Config.InitResult res = Config.InitAll(buildCode, language, designCode, unitSystem, lengthUnit, lengthInputMode, widthDepthUnit, spacingUnit, angleUnit, pointLoadUnit, linearLoadUnit, areaLoadUnit, momentUnit, pressureUnit, roofinsulationfixingdisablescrewmodelfilter);

                if (res == Config.InitResult.Successful)
                {
                    
                    // An empty country list means the database has no design codes to work with,
                    // so the program quits.
                    if (CountryCode.All.Count > 0)
                    {
                        // While custom values are turned off, the current material defaults are
                        // written into the settings so they are ready if custom values are enabled
                        // later.
                        if (!Settings.Default.UseCustomGammaMValues)
                        {
                            // Custom gammaM
                            CustomGammaMList customGammaMValues = new CustomGammaMList();
                            List<MemberMaterial> materials = MemberMaterialProperties.FindAllMaterials();
                            // The material with ID 1000 is put first and always gets an entry.
                            // Other materials get one only if they have at least one grade.
                            materials.Insert(0, MemberMaterial.FindByID(1000));
                            foreach (MemberMaterial material in materials)
                            {
                                if ((material.ID == 1000) || (MemberMaterialProperties.FindGradesByMaterial(material).Count > 0))
                                {
                                    CustomGammaM customGammaM = new CustomGammaM();
                                    customGammaM.MaterialID = material.ID;
                                    customGammaM.Value = material.GetGammaM().Value;
                                    customGammaMValues.Add(customGammaM);
                                }
                            }
                            Settings.Default.CustomGammaMValues = customGammaMValues;
                            // The six SFSGammaM values are copied next to the per-material list.
                            Settings.Default.CustomSOLLAVOGammaMTax = SFSGammaM.Tax;
                            Settings.Default.CustomSOLLAVOGammaMPax = SFSGammaM.Pax;
                            Settings.Default.CustomSOLLAVOGammaMV = SFSGammaM.V;
                            Settings.Default.CustomSOLLAVOGammaMMy = SFSGammaM.My;
                            Settings.Default.CustomSOLLAVOGammaMT = SFSGammaM.T;
                            Settings.Default.CustomSOLLAVOGammaMC = SFSGammaM.C;
                        }
                        mustQuit = false;
                    }
                    else
                    {
                        DXMessageBox.Show(null, LocalizedString.GetByIDS("ApplicationMessages_Out_NoCountryFound„DoesNotExistIn„Message", "No country has been found in the database. Please reinstall the application."), ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Hand);
                        mustQuit = true;
                    }
                }
                else
                {
                    // Each known failure shows its own localized message, and any other result
                    // shows "Unknown error". All of them end with mustQuit.
                    switch (res)
                    {
                        case Config.InitResult.ConfigurationFileNotFound:
                            DXMessageBox.Show(null, LocalizedString.GetByIDS("ApplicationMessages_In_SettingsFileNotFound", "Configuration file not found."), ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Hand);
                            break;
                        case Config.InitResult.SettingsFileNotFound:
                            DXMessageBox.Show(null, LocalizedString.GetByIDS("ApplicationMessages_In_SettingsFileNotFound„Alt", "Settings file not found."), ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Hand);
                            break;
                        case Config.InitResult.InvalidSettings:
                            DXMessageBox.Show(null, LocalizedString.GetByIDS("ApplicationMessages_In_InvalidSettings", "Invalid settings."), ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Hand);
                            break;
                        default:
                            DXMessageBox.Show(null, LocalizedString.GetByIDS("ApplicationMessages_In_UnknownError", "Unknown error."), ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Hand);
                            break;
                    }
                    mustQuit = true;
                }
            }
            else
            {
                // This branch runs when an update was applied or the licence result is not Valid.
                CloseSplashScreen();
                mustQuit = true;
            }
            if (!mustQuit)
            {
                // Starts as true so that, when the quick configuration is not needed, the flow
                // goes straight on to registration.
                bool? dialogResult = true;
               
               
                // The quick configuration runs on the first start, and again whenever the stored
                // DesignCode no longer matches a country.
                if ((Settings.Default.QuickConfigDone == false) || (CountryCode.FindByID(Settings.Default.DesignCode) == null))
                {
                    QuickConfigWindow configWindow = new QuickConfigWindow();
                    QuickConfigWindowModel windowModel = new QuickConfigWindowModel();
                    configWindow.DataContext = windowModel;
                    dialogResult = configWindow.ShowDialog();
                    if (dialogResult == true)
                    {
                        Settings.Default.QuickConfigDone = true;
          
                    }
                }
                if (dialogResult == true)
                {
                    // The main window opens after this block whatever the registration dialog
                    // returns. Only an accepted dialog stores the typed key.
                    if (!CheckUserRegistrationPassword())
                    {
                        RegistrationWindow window = new RegistrationWindow();
                        ((Window)window).ShowInTaskbar = true;
                        ((Window)window).ShowDialog();
                        // The splash may have been closed by the update step, so it is shown again
                        // to cover the rest of the start.
                        if (_splashScreen == null)
                        {
                            _splashScreen = new SplashScreenWindow(Path.Combine(ApplicationPath, Settings.Default.SplashPath), ApplicationVersion, Settings.Default.SplashVersionPosition, Settings.Default.SplashVersionFontFamily, Settings.Default.SplashVersionFontSize, Settings.Default.SplashVersionFontWeight, Settings.Default.SplashVersionColor);
                            _splashScreen.Show();
                        }
                        if (window.DialogResult == true)
                            ClearRegistrationPassword(((DevExpress.Xpf.Editors.TextEditBase)window.keyPasswordEdit).Text);
                    }

                   
                    // StartupUri is set inside the Startup handler, and WPF opens the window it
                    // names only after this handler returns. So the main window appears only on
                    // this path, and every other path ends in Shutdown.
                    // From the main window on, closing the last window ends the program.
                    ShutdownMode = ShutdownMode.OnLastWindowClose;
                    // The path is relative to the application, so the main window is loaded from
                    // the Windows folder.
                    StartupUri = new Uri("Windows/MainWindow.xaml", UriKind.Relative);
                }
                else
                    Shutdown();
            }
            else
                Shutdown();
        }

        private void Application_DefaultCulture(object sender, EventArgs e)
        {
            // With no current language, a new CultureInfo is built from the thread's own culture
            // name, so the thread keeps its culture. Both culture and UI culture are set so
            // formatting and resources match.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(Language.Current != null ? Language.Current.CultureCode : Thread.CurrentThread.CurrentCulture.Name);
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        /// <summary>
        /// The libraries, proxy settings and user settings are saved here. Values changed during
        /// the run, such as LiveUpdateLastCheck and the registration password, are only persisted
        /// at this point.
        /// </summary>
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            InsulationsLibraries.Current.Save();
            CounterBattensLibraries.Current.Save();
            RaftersLibraries.Current.Save();
            CustomersLibraries.Current.Save();

            // The null test covers an exit that happens before the proxy settings were created.
            if (_proxySettings != null)
                _proxySettings.Save();

            Settings.Default.Save();

            // Runs last, after everything has been saved.
            SFSDesign.Kill();
        }
    }
}
