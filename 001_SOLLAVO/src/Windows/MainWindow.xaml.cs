/*
 * Hosts one project at a time as a tree of the project and its assemblies beside a tabbed document
 * group (drgMain) holding one panel per item. CreateNewAndAddToTree builds the control and view
 * model for each item, records the item in dictAssemblies (item to panel) and treeItems, and
 * subscribes to its events; SetNewProject tears all of that down before building it again for
 * another project. Tree focus, tab activation and double clicks all lead to SelectAssembly, which
 * keeps the tab, the tree row and the toolbar state in step. Config.InitAll is rerun from the
 * stored settings whenever the language, design code or user settings change, and
 * Project.RaiseConfigChanged follows it. New, Open and window closing offer to save unsaved
 * changes before the project is replaced or the window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;
using SOLLAVO.Data;
using SOLLAVO.Controls;
using SOLLAVO.Reports;
using iProXpress.Data;

namespace SOLLAVO.Windows
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region Fields

        /// <summary>
        /// Each assembly that gets a control in CreateNewAndAddToTree is appended here, either a
        /// roof insulation fixing or, outside TwinUD-only builds, any other kind.
        /// </summary>
        List<Assembly> assemblies = new List<Assembly>();
        /// <summary>
        /// Maps each project or assembly object to the DocumentPanel made for it, using the
        /// dictionary's default equality on the item. DocumentPanelGetIndex reads it forward,
        /// GetDocumentPanelKey searches it backward, and SetNewProject clears it.
        /// </summary>
        Dictionary<object, DocumentPanel> dictAssemblies = new Dictionary<object, DocumentPanel>();
        /// <summary>
        /// Flat list used as the tree's ItemsSource. The project's row has no parent, and each
        /// assembly row points to the project's row.
        /// </summary>
        List<TreeItem> treeItems = new List<TreeItem>();
        /// <summary>
        /// Backing field for Project. It is replaced only inside SetNewProject, which moves the
        /// event subscriptions and the panels over to the new project.
        /// </summary>
        Project project;
        /// <summary>
        /// Last item passed to SelectAssembly: the Project, an Assembly, or null. SetToolbarsState
        /// reads it.
        /// </summary>
        object selectedItem;
        /// <summary>
        /// Panel whose dock context menu opened most recently, set in
        /// dockLayoutManager_ShowingMenu. The Rename and Delete handlers act on the item registered
        /// for it.
        /// </summary>
        DocumentPanel menuDocumentPanel;
        #endregion

        #region Constructors

        /// <summary>
        /// The order matters: ribbon trimming, the language menu and localization come first, and
        /// the startup project is loaded last. That way SetNewProject builds its panels into a
        /// layout that is already prepared.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            // Runs before the design-mode check, so this window becomes the application's main
            // window even inside the designer.
            Application.Current.MainWindow = this;
            // In the designer the constructor stops here, so settings, Config and project files
            // are never touched.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            Title = App.ApplicationName_ShortName;
            barStaticVersion.Content = App.ApplicationVersion;

            // Customize for TwinUD only.
            if (Properties.Settings.Default.TwinUDOnly)
            {
                // TwinUD-only builds drop the ribbon items for every assembly kind except roof
                // insulation fixing. CreateNewAndAddToTree also builds no control for those other
                // kinds under the same setting.
                barManager.Items.Remove(barJoistBeamConnection);
                barManager.Items.Remove(barDoubledUpBeam);
                barManager.Items.Remove(barTensionPerpReinforcement);
                barManager.Items.Remove(barNotchReinforcement);
                barManager.Items.Remove(barCompressionPerpReinforcement);
                barManager.Items.Remove(barHoleReinforcement);

                // The New group is cleared and then holds a single link, the roof insulation
                // fixing button.
                groupNew.ItemLinks.Clear();
                groupNew.ItemLinks.Add(barRoofInsulationFixing);

                // Removes the whole auto-hide group that contains the project-details panel, and
                // below it the group with the customer panel. FirstOrDefault returns null when a
                // panel sits in no auto-hide group, and that case is skipped.
                AutoHideGroup agLeft = dockLayoutManager.AutoHideGroups.Where(a => a.Items.Contains(panelProjectDetails)).FirstOrDefault();
                if (agLeft != null)
                    dockLayoutManager.AutoHideGroups.Remove(agLeft);

                AutoHideGroup agBottom = dockLayoutManager.AutoHideGroups.Where(a => a.Items.Contains(panelCustomer)).FirstOrDefault();
                if (agBottom != null)
                    dockLayoutManager.AutoHideGroups.Remove(agBottom);
            }
            // End - Customize for TwinUD only.

            Config.LanguageChanged += new EventHandler(Config_LanguageChanged);

            // Rebuilds the language menu from Language.All. Each button keeps its Language in Tag,
            // which barLanguage_ItemClick and Config_LanguageChanged read back.
            barLanguage.ItemLinks.Clear();
            foreach (Language lang in TellaRa.Common.Localization.Language.All)
            {
                BarButtonItem item = new BarButtonItem();
                // Names are "barLang" followed by the language code, so each code gives one
                // distinct item name.
                item.Name = "barLang" + lang.Code;
                item.Content = lang.Name;
                try
                {
                    // The flag comes from a pack URI built from the language code. If the resource
                    // cannot be loaded, the exception is swallowed and the item is left without a
                    // glyph.
                    item.Glyph = new BitmapImage(new Uri(@"pack://application:,,,/SOLLAVO;component/Resources/Flag_" + lang.Code + ".png"));
                }
                catch (Exception) { }

                item.Tag = lang;
                item.ItemClick += new ItemClickEventHandler(barLanguage_ItemClick);
                barLanguage.ItemLinks.Add(item);
                // The menu's own icon mirrors the current language's flag. LargeGlyph is copied
                // from the item, and this loop never sets it.
                if (lang == TellaRa.Common.Localization.Language.Current)
                {
                    barLanguage.Glyph = item.Glyph;
                    barLanguage.LargeGlyph = item.LargeGlyph;
                }
            }

            // Localize MainWindow.
            WindowLocalizer.Localize(this);

            // A file named at startup is opened through the normal Open path, with its prompts and
            // error messages. Otherwise a blank project is created from the settings.
            if (App.OpenFile != null)
            {
                Open(App.OpenFile);
            }
            else
            {
                New();
            }
        }
        #endregion

        #region Propeties

        /// <summary>
        /// Assigning a different project runs the full SetNewProject rebuild and selects the
        /// project's tab. Assigning the current project again does nothing.
        /// </summary>
        public Project Project
        {
            get { return this.project; }
            set {
                if (project != value) SetNewProject(value, true);
            }
        }

        /// <summary>
        /// Only SelectAssembly writes this, so it always matches the last item that was
        /// synchronised into the tab and tree.
        /// </summary>
        public object SelectedItem
        {
            get { return this.selectedItem; }
            private set { this.selectedItem = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the assembly selected in the tree.
        /// </summary>
        /// <returns>The selected assembly, or null when no assembly is selected.</returns>
        public Assembly AssemblyGetSelected()
        {
            // Reads the tree's focused row rather than SelectedItem. The project's row yields
            // null, because its Item is a Project, not an Assembly.
            if (!(treeList.CurrentItem is TreeItem))
                return null;
            return (treeList.CurrentItem as TreeItem).Item as Assembly;
        }

        /// <summary>
        /// Copies the user details from the settings to the project.
        /// </summary>
        public void SaveFromControl()
        {
            // Copies the user contact details from application settings into the project. It runs
            // when the project becomes modified and after the settings dialog is confirmed.
            if (Project != null)
            {
                Project.UserName = Properties.Settings.Default.UserName;
                Project.UserCompany = Properties.Settings.Default.UserCompany;
                Project.UserAddress = Properties.Settings.Default.UserAddress;
                Project.UserCity = Properties.Settings.Default.UserCity;
                Project.UserCountry = Properties.Settings.Default.UserCountry;
                Project.UserPhone = Properties.Settings.Default.UserPhone;
                Project.UserFax = Properties.Settings.Default.UserFax;
                Project.UserEmail = Properties.Settings.Default.UserEmail;
            }
        }

        /// <summary>
        /// Handles the <see cref="BarButtonItem.ItemClick"/> event of the <see cref="barLanguage"/> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        void barLanguage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reinitializes Config with the clicked language; every other argument comes from the
            // stored settings and the current project's design code. The Language setting itself
            // is written in Config_LanguageChanged, not here.
            string sBuildCode = SOLLAVO.Properties.Settings.Default.BuildCode;

            // The load unit type is looked up three times from the same setting to get the point,
            // linear and area units. The final argument passes Config's current screw-model-filter
            // flag back unchanged.
            Config.InitAll(
                sBuildCode,
                (e.Item.Tag as Language).Code,
                Project.CountryCode.ID,
                (TellaRa.Common.Units.UnitSystem)SOLLAVO.Properties.Settings.Default.UnitSystem,
                (TellaRa.Common.Units.LengthUnit)SOLLAVO.Properties.Settings.Default.LengthUnit,
                SOLLAVO.Properties.Settings.Default.LengthInputMode,
                (TellaRa.Common.Units.WidthDepthUnit)SOLLAVO.Properties.Settings.Default.WidthDepthUnit,
                (TellaRa.Common.Units.SpacingUnit)SOLLAVO.Properties.Settings.Default.SpacingUnit,
                (TellaRa.Common.Units.AngleUnit)SOLLAVO.Properties.Settings.Default.AngleUnit,
                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)SOLLAVO.Properties.Settings.Default.LoadUnit).PointLoadUnit,
                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)SOLLAVO.Properties.Settings.Default.LoadUnit).LinearLoadUnit,
                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)SOLLAVO.Properties.Settings.Default.LoadUnit).AreaLoadUnit,
                (TellaRa.Common.Units.MomentUnit)SOLLAVO.Properties.Settings.Default.MomentUnit,
                (TellaRa.Common.Units.StressUnit)SOLLAVO.Properties.Settings.Default.PressureUnit,
                Config.RoofInsulationFixingDisableScrewModelFilter);

            // Lets the project announce that units or language were reconfigured, so anything
            // bound to it can redisplay values.
            Project.RaiseConfigChanged();
        }

        /// <summary>
        /// Called when [config language changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void Config_LanguageChanged(object sender, EventArgs e)
        {
            // Update Menu.
            Properties.Settings.Default.Language = TellaRa.Common.Localization.Language.Current.Code;

            // The language code was just stored in settings, so later InitAll calls made from
            // settings keep the new language. Each button's caption is then re-read from its
            // Language, and the menu icon switches to the current language's flag.
            foreach (BarItemLink item in barLanguage.ItemLinks)
            {
                item.Item.Content = (item.Item.Tag as Language).Name;
                if (item.Item.Tag == TellaRa.Common.Localization.Language.Current)
                {
                    barLanguage.Glyph = item.Item.Glyph;
                    barLanguage.LargeGlyph = item.Item.LargeGlyph;
                }
            }

            // Localize MainWindow.
            WindowLocalizer.Localize(this);

            // Re-localize and display UI elements with values for displaying.
            foreach (DocumentPanel dp in drgMain.Items)
            {
                // Only panels currently in drgMain are refreshed. A project control re-reads its
                // design code display, and any other control whose DataContext is a ViewModelBase
                // calls Refresh on it. Closed tabs are not reached.
                if (dp.Content is ProjectControl)
                {
                    (dp.Content as ProjectControl).UpdateCountryCode();
                }
                else if (dp.Content is UserControl && (dp.Content as UserControl).DataContext is ViewModelBase)
                {
                    ((ViewModelBase)(dp.Content as UserControl).DataContext).Refresh();
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="Project.ModifiedChanged"/> event of the project.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void project_Modified(object sender, EventArgs e)
        {
            // User details are copied only when the project turns modified. Save follows the
            // Modified flag, while Save As stays enabled after any modification event, including a
            // return to unmodified.
            if (Project.Modified) SaveFromControl();
            barSave.IsEnabled = Project.Modified;
            barSaveAs.IsEnabled = true;
        }

        /// <summary>
        /// On a design code change, Config is rebuilt with the project's new code ID and the
        /// language, units and filter flag from settings. After that, each roof insulation fixing
        /// gets its main application looked up again, and its defaults are reset.
        /// </summary>
        void project_CountryCodeChanged(object sender, EventArgs e)
        {
            Config.InitAll(
                Properties.Settings.Default.BuildCode,
                Properties.Settings.Default.Language,
                Project.CountryCode.ID,
                (TellaRa.Common.Units.UnitSystem)SOLLAVO.Properties.Settings.Default.UnitSystem,
                (TellaRa.Common.Units.LengthUnit)SOLLAVO.Properties.Settings.Default.LengthUnit,
                SOLLAVO.Properties.Settings.Default.LengthInputMode,
                (TellaRa.Common.Units.WidthDepthUnit)SOLLAVO.Properties.Settings.Default.WidthDepthUnit,
                (TellaRa.Common.Units.SpacingUnit)SOLLAVO.Properties.Settings.Default.SpacingUnit,
                (TellaRa.Common.Units.AngleUnit)SOLLAVO.Properties.Settings.Default.AngleUnit,
                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)SOLLAVO.Properties.Settings.Default.LoadUnit).PointLoadUnit,
                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)SOLLAVO.Properties.Settings.Default.LoadUnit).LinearLoadUnit,
                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)SOLLAVO.Properties.Settings.Default.LoadUnit).AreaLoadUnit,
                (TellaRa.Common.Units.MomentUnit)SOLLAVO.Properties.Settings.Default.MomentUnit,
                (TellaRa.Common.Units.StressUnit)SOLLAVO.Properties.Settings.Default.PressureUnit,
                Config.RoofInsulationFixingDisableScrewModelFilter);

            Project.RaiseConfigChanged();

            foreach (Assembly assembly in Project.Assemblies)
            {
                if (assembly is RoofInsulationFixing)
                {
                    // Reset the application for the new design code.
                    RoofInsulationFixing roofInsulationFixing = assembly as RoofInsulationFixing;
                    // The current application's ID is kept when the new configuration knows it.
                    // For example, ID 3 stays 3 if FindByID(3) finds it; when it does not, or when
                    // no application was set, ID 1 is used.
                    DesignApplication designApplication = DesignApplication.FindByID(roofInsulationFixing.MainApplication != null ? roofInsulationFixing.MainApplication.ID : 1);
                    if (designApplication == null)
                        designApplication = DesignApplication.FindByID(1);
                    roofInsulationFixing.MainApplication = designApplication;
                    // Application defaults and level-load defaults are reapplied after the
                    // application is reassigned, so they match the application chosen under the
                    // new code.
                    roofInsulationFixing.SetApplicationDefaults(true);
                    roofInsulationFixing.SetLevelLoadsDefaults();
                }
            }

            // Refills the design code drop-down and refreshes the open roof insulation fixing tabs
            // for the new code.
            RefreshCountryCodeList();
        }

        /// <summary>
        /// Handles the <see cref="Project.TitleChanged"/> event of the _project.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void project_TitleChanged(object sender, EventArgs e)
        {
            // Updates the project's tab caption and tree row name. TreeItem raises no change
            // notification, so RefreshData is needed before the tree shows the new name.
            Project project = sender as Project;
            if (project != null)
            {
                DocumentPanel dp = DocumentPanelGet(project);
                if (dp != null) dp.Caption = project.Title;
                TreeItem treeItem = TreeItemGet(project);
                if (treeItem != null)
                {
                    treeItem.Name = project.Title;
                    treeList.RefreshData();
                }
            }
        }

        void assembly_NameChanged(object sender, EventArgs e)
        {
            // Same as the title handler, for an assembly's name: the caption is updated if its tab
            // is in drgMain, and the row if it has a tree item.
            Assembly assembly = sender as Assembly;
            if (assembly != null)
            {
                DocumentPanel dp = DocumentPanelGet(assembly);
                if (dp != null) dp.Caption = assembly.Name;
                TreeItem treeItem = TreeItemGet(assembly);
                if (treeItem != null)
                {
                    treeItem.Name = assembly.Name;
                    treeList.RefreshData();
                }
            }
        }

        /// <summary>
        /// A design-state change can alter IsPrintable, so the toolbar is re-evaluated for whatever
        /// item is selected.
        /// </summary>
        void assembly_IsDesignedChanged(object sender, EventArgs e)
        {
            SetToolbarsState();
        }

        void assembly_ActiveSolutionChanged(object sender, EventArgs e)
        {
            SetToolbarsState();
        }

        /// <summary>
        /// Gets the key of the document panel.
        /// </summary>
        /// <param name="dp">The dp.</param>
        /// <returns></returns>
        private object GetDocumentPanelKey(DocumentPanel dp)
        {
            // Reverse lookup by a linear scan of dictAssemblies. It returns null for a null panel
            // or for a panel that was never registered, such as a side panel.
            if (dp != null)
            {
                foreach (var item in this.dictAssemblies)
                {
                    if (item.Value == dp)
                        return item.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the tree item.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        private TreeItem TreeItemGet(object key)
        {
            // Matches rows by reference, because == is applied to object-typed values. A null key
            // returns null without scanning.
            if (key == null)
                return null;
            return this.treeItems.Where(a => a.Item == key).FirstOrDefault();
        }

        /// <summary>
        /// Gets the document panel.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        private DocumentPanel DocumentPanelGet(object key)
        {
            // Returns null whenever the item's panel is not among drgMain's items, even if it is
            // still registered, for example after its tab was closed.
            int i = DocumentPanelGetIndex(key);
            if (i == -1)
                return null;
            return drgMain.Items[i] as DocumentPanel;
        }

        /// <summary>
        /// Gets the index of the document panel.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        private int DocumentPanelGetIndex(object key)
        {
            // The result is the position in drgMain.Items, not in the dictionary. For example,
            // with tabs [project, A, B], key B gives 2; if B's tab was closed or docked elsewhere,
            // the result is -1.
            int index = -1;
            if (key != null && this.dictAssemblies.ContainsKey(key))
            {
                for (int i = 0; i < drgMain.Items.Count; i++)
                {
                    if (this.dictAssemblies[key] == drgMain.Items[i])
                    {
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Creates the new and add to tree.
        /// </summary>
        private void CreateNewAndAddToTree(object assemblyItem, bool show)
        {
            // Builds the UI for one project or assembly: a control with its view model, a
            // DocumentPanel in drgMain, an entry in dictAssemblies and a tree row. It also
            // subscribes to the item's events. An item that ends with no control gets no panel and
            // no row.
            Assembly assembly = null;
            RoofInsulationFixingControl assemblyControl = null;
            AssemblyControlModel model = null;
            UserControl uc = null;
            TreeItem selectedTreeItem = null;
            string title = string.Empty;

            // The project's three handlers are the ones SetNewProject unsubscribes. Its row has no
            // parent, so it becomes the tree's root.
            if (assemblyItem is Project)
            {
                Project project = assemblyItem as Project;

                project.ModifiedChanged += new EventHandler(project_Modified);
                project.CountryCodeChanged +=new EventHandler(project_CountryCodeChanged);
                project.TitleChanged += new EventHandler(project_TitleChanged);

                ProjectControl projectControl = new ProjectControl();
                projectControl.Project = project;

                uc = projectControl;
                title = project.Title;
                selectedTreeItem = null;
            }
            else if (assemblyItem is Assembly)
            {
                assembly = assemblyItem as Assembly;

                // Roof insulation fixings get a control in every build. IsDesignedChanged is
                // reached through an Assembly cast, and ActiveSolutionChanged through the Results
                // object.
                if (assembly is RoofInsulationFixing)
                {
                    assemblies.Add(assembly);
                    RoofInsulationFixing roofInsulationFixing = assembly as RoofInsulationFixing;

                    assemblyControl = new RoofInsulationFixingControl();
                    RoofInsulationFixingControlModel assemblyModel = new RoofInsulationFixingControlModel(roofInsulationFixing);
                    assemblyControl.DataContext = assemblyModel;

                    ((Assembly)roofInsulationFixing).IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);
                    roofInsulationFixing.Results.ActiveSolutionChanged += new EventHandler(assembly_ActiveSolutionChanged);

                    uc = assemblyControl;
                    model = assemblyModel;
                }
                else if (!Properties.Settings.Default.TwinUDOnly)
                {
                    // Under TwinUDOnly, assemblies other than roof insulation fixings skip this
                    // block. Their uc stays null, so no panel or tree row is made, though
                    // NameChanged is still subscribed below. The same happens to any assembly kind
                    // not matched in this chain.
                    assemblies.Add(assembly);
                    // These kinds have results only once designed: a new or undesigned one has
                    // none to follow yet, and a design brings new results.
                    if (assembly is JoistBeamConnection)
                    {
                        JoistBeamConnectionControl JoistBeamConnectionControl = new JoistBeamConnectionControl();
                        JoistBeamConnectionControlModel JoistBeamConnectionControlModel = new JoistBeamConnectionControlModel((JoistBeamConnection)assembly);
                        JoistBeamConnectionControl.DataContext = JoistBeamConnectionControlModel;

                        assembly.IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);
                        ((JoistBeamConnection)assembly).Results.ActiveSolutionChanged += new EventHandler(assembly_ActiveSolutionChanged);

                        uc = JoistBeamConnectionControl;
                        model = JoistBeamConnectionControlModel;
                    }
                    else if (assembly is DoubledUpBeam)
                    {
                        DoubledUpBeamControl DoubledUpBeamControlWindow = new DoubledUpBeamControl();
                        DoubledUpBeamControlModel DoubledUpBeamControlModel = new DoubledUpBeamControlModel((DoubledUpBeam)assembly);
                        DoubledUpBeamControlWindow.DataContext = DoubledUpBeamControlModel;

                        assembly.IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);
                        ((DoubledUpBeam)assembly).Results.ActiveSolutionChanged += new EventHandler(assembly_ActiveSolutionChanged);

                        uc = DoubledUpBeamControlWindow;
                        model = DoubledUpBeamControlModel;
                    }
                    else if (assembly is TensionPerpReinforcement)
                    {
                        TensionPerpReinforcementControl TensionPerpReinforcementControl = new TensionPerpReinforcementControl();
                        TensionPerpReinforcementControlModel TensionPerpReinforcementControlModel = new TensionPerpReinforcementControlModel((TensionPerpReinforcement)assembly);
                        TensionPerpReinforcementControl.DataContext = TensionPerpReinforcementControlModel;

                        assembly.IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);
                        ((TensionPerpReinforcement)assembly).Results.ActiveSolutionChanged += new EventHandler(assembly_ActiveSolutionChanged);

                        uc = TensionPerpReinforcementControl;
                        model = TensionPerpReinforcementControlModel;
                    }
                    else if (assembly is NotchReinforcement)
                    {
                        NotchReinforcementControl NotchReinforcementControl = new NotchReinforcementControl();
                        NotchReinforcementControlModel NotchReinforcementControlModel = new NotchReinforcementControlModel((NotchReinforcement)assembly);
                        NotchReinforcementControl.DataContext = NotchReinforcementControlModel;

                        assembly.IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);
                        ((NotchReinforcement)assembly).Results.ActiveSolutionChanged += new EventHandler(assembly_ActiveSolutionChanged);

                        uc = NotchReinforcementControl;
                        model = NotchReinforcementControlModel;
                    }
                    else if (assembly is CompressionPerpReinforcement)
                    {
                        CompressionPerpReinforcementControl CompressionPerpReinforcementControl = new CompressionPerpReinforcementControl();
                        CompressionPerpReinforcementControlModel CompressionPerpReinforcementControlModel = new CompressionPerpReinforcementControlModel((CompressionPerpReinforcement)assembly);
                        CompressionPerpReinforcementControl.DataContext = CompressionPerpReinforcementControlModel;

                        assembly.IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);
                        ((CompressionPerpReinforcement)assembly).Results.ActiveSolutionChanged += new EventHandler(assembly_ActiveSolutionChanged);

                        uc = CompressionPerpReinforcementControl;
                        model = CompressionPerpReinforcementControlModel;
                    }
                    else if (assembly is HoleReinforcement)
                    {
                        HoleReinforcementControl HoleReinforcementControl = new HoleReinforcementControl();
                        HoleReinforcementControlModel HoleReinforcementControlModel = new HoleReinforcementControlModel((HoleReinforcement)assembly);
                        HoleReinforcementControl.DataContext = HoleReinforcementControlModel;

                        assembly.IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);
                        ((HoleReinforcement)assembly).Results.ActiveSolutionChanged += new EventHandler(assembly_ActiveSolutionChanged);

                        uc = HoleReinforcementControl;
                        model = HoleReinforcementControlModel;
                    }
                }

                // Assembly rows hang under the row found for assembly.Project. That row must
                // already be in treeItems, which SetNewProject ensures by adding the project
                // first.
                title = assembly.Name;
                selectedTreeItem = TreeItemGet(assembly.Project);

                // Subscribed for every assembly that reaches this branch, whether or not a control
                // was made.
                assembly.NameChanged += new EventHandler(assembly_NameChanged);
            }

            // No control means nothing is registered: no dictionary entry, no panel, no tree row.
            if (uc != null)
            {
                uc.VerticalAlignment = VerticalAlignment.Stretch;
                uc.HorizontalAlignment = HorizontalAlignment.Stretch;

                // Setup docking of the control.
                DocumentPanel dp = new DocumentPanel();
                if (uc is ProjectControl)
                {
                    // The project's tab cannot be closed, so its panel stays in drgMain while the
                    // project is open.
                    dp.AllowClose = false;
                }
                dp.Content = uc;
                dp.Caption = title;
                // Dictionary.Add throws if the same item is registered twice. Each item is built
                // once per project because SetNewProject clears the dictionary first.
                this.dictAssemblies.Add(assemblyItem, dp);
                drgMain.Items.Add(dp);
                // drgMain is put back into the layout root if it was removed from it, so new
                // panels always become visible tabs.
                if (!dockLayoutManager.LayoutRoot.Items.Contains(drgMain))
                {
                    dockLayoutManager.LayoutRoot.Items.Add(drgMain);
                }

                // Add to tree.
                TreeItem treeItem = new TreeItem(title, assemblyItem, selectedTreeItem, dp, model);
                this.treeItems.Add(treeItem);
                // The same List is assigned again and refreshed, because a List raises no change
                // notifications for the tree to follow.
                treeList.ItemsSource = this.treeItems;
                treeList.RefreshData();

                // SetNewProject passes show only for the project, so assemblies loaded with a file
                // are added without changing the selection.
                if (show)
                {
                    SelectAssembly(assemblyItem);
                }
            }
        }

        /// <summary>
        /// Selects the assembly.
        /// </summary>
        /// <param name="assemblyItem">The assembly.</param>
        private void SelectAssembly(object assemblyItem)
        {
            // Single point that keeps the selection, the active tab, the tree row and the toolbar
            // in step. A tab index of -1 results when the item's panel is not in drgMain.
            SelectedItem = assemblyItem;
            drgMain.SelectedTabIndex = DocumentPanelGetIndex(assemblyItem);
            treeList.CurrentItem = TreeItemGet(assemblyItem);

            SetToolbarsState();
        }

        /// <summary>
        /// Sets the state of the toolbars.
        /// </summary>
        private void SetToolbarsState()
        {
            // Cases: for a Project, Design and Application are disabled and the print buttons are
            // left as they were. For an Assembly, Design is enabled, Application follows
            // IsPrintable, Print is enabled and Print All is disabled only for roof insulation
            // fixings. For null or any other value, Design is enabled and Application is disabled.
            object o = this.SelectedItem;

            // Controls all.
            barDesign.IsEnabled = !(o is Project);

            // Controls assembly.
            if (o is Project)
            {
                barApplication.IsEnabled = false;
                return;
            }

            if (o is Assembly)
            {
                Assembly assembly = o as Assembly;

                barApplication.IsEnabled = assembly.IsPrintable;
                barPrint.IsEnabled = true;
                barPrintAll.IsEnabled = !(o is RoofInsulationFixing);
                return;
            }

            barApplication.IsEnabled = false;
        }

        /// <summary>
        /// This event is triggered when the assembly selection is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void treeList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Rows that are not TreeItems are ignored, so the selection only changes for a project
            // or assembly row.
            if (treeList.CurrentItem is TreeItem)
            {
                SelectAssembly((treeList.CurrentItem as TreeItem).Item);
            }
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the treeList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void treeList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A closed tab is found through its TreeItem, which keeps the DocumentPanel. The panel
            // is docked back into drgMain as a filling tab before it is selected.
            if (treeList.CurrentItem is TreeItem)
            {
                TreeItem ti = treeList.CurrentItem as TreeItem;
                // If it is not open already, open it first.
                if (DocumentPanelGetIndex(ti.Item) == -1)
                {
                    dockLayoutManager.DockController.Dock(
                        ti.DocumentPanel, drgMain, DevExpress.Xpf.Layout.Core.DockType.Fill);
                }

                SelectAssembly(ti.Item);

            }
        }

        /// <summary>
        /// Handles the SelectedItemChanged event of the dockSpace control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs"/> instance containing the event data.</param>
        private void dockSpace_SelectedItemChanged(object sender, DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs e)
        {
        }

        /// <summary>
        /// Creates the RIF.
        /// </summary>
        public void AddRoofInsulationFixing()
        {
            // Builds a roof insulation fixing for the current project and selects it at once.
            // TwinUD-only builds use only this creator.
            CreateNewAndAddToTree(new RoofInsulationFixing(Project), true);
        }

        /// <summary>
        /// Method to add RIF to the tree.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barRoofInsulationFixingNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ribbon entry point; it does the same as calling AddRoofInsulationFixing directly.
            AddRoofInsulationFixing();
        }

        /// <summary>
        /// Called when [item click tensionPerpReinforcement].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barTensionPerpReinforcementNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            TensionPerpReinforcementNew();
        }

        /// <summary>
        /// tensionPerpReinforcements the new.
        /// </summary>
        public void TensionPerpReinforcementNew()
        {
            // Selected at once. In TwinUD-only builds CreateNewAndAddToTree gives this kind no
            // panel, though its button is removed there anyway.
            CreateNewAndAddToTree(new TensionPerpReinforcement(Project), true);
        }

        /// <summary>
        /// Called when [item click compressionPerpReinforcement].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barCompressionPerpReinforcementNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            CompressionPerpReinforcementNew();
        }

        /// <summary>
        /// compressionPerpReinforcements the new.
        /// </summary>
        public void CompressionPerpReinforcementNew()
        {
            // Same pattern: the new assembly is built for the current project, then a panel and
            // tree row are made and selected.
            CreateNewAndAddToTree(new CompressionPerpReinforcement(Project), true);
        }

        /// <summary>
        /// Called when [item click holeReinforcement].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barHoleReinforcementNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            HoleReinforcementNew();
        }

        /// <summary>
        /// holeReinforcements the new.
        /// </summary>
        public void HoleReinforcementNew()
        {
            // Same pattern as the other creators, for a hole reinforcement.
            CreateNewAndAddToTree(new HoleReinforcement(Project), true);
        }

        /// <summary>
        /// Called when [item click notchReinforcement].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barNotchReinforcementNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            NotchReinforcementNew();
        }

        /// <summary>
        /// notchReinforcements the new.
        /// </summary>
        public void NotchReinforcementNew()
        {
            // Same pattern as the other creators, for a notch reinforcement.
            CreateNewAndAddToTree(new NotchReinforcement(Project), true);
        }

        /// <summary>
        /// Called when [item click barDoubledUpBeam].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barDoubledUpBeam_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoubledUpBeamNew();
        }

        /// <summary>
        /// New DoubledUpBeam.
        /// </summary>
        public void DoubledUpBeamNew()
        {
            // Same pattern as the other creators, for a doubled-up beam.
            CreateNewAndAddToTree(new DoubledUpBeam(Project), true);
        }

        /// <summary>
        /// Called when [item click barJoistBeamConnection].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barJoistBeamConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            JoistBeamConnectionNew();
        }

        /// <summary>
        /// New JoistBeamConnection.
        /// </summary>
        public void JoistBeamConnectionNew()
        {
            // Same pattern as the other creators, for a joist-beam connection.
            CreateNewAndAddToTree(new JoistBeamConnection(Project), true);
        }

        /// <summary>
        /// Handles the ItemClick event of the barTreeDelete control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barDeleteSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the assembly of the focused tree row. The project's row yields null, which
            // DeleteAssembly ignores.
            Assembly selectedAssembly = AssemblyGetSelected();
            DeleteAssembly(selectedAssembly);
        }

        /// <summary>
        /// Handles the ItemClick event of the barClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing goes through RibbonWindow_Closing, which can cancel it when unsaved changes
            // are kept.
            Close();
        }

        /// <summary>
        /// Handles the ItemClick event of the barDesign control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on the tree's focused row, not on the active tab. Keyboard focus is moved
            // first, so an editor whose binding updates on lost focus passes its value on before
            // the design runs.
            Assembly selectedAssembly = AssemblyGetSelected();

            if (selectedAssembly != null)
            {
                HoldShiftKeyToHideCalculationsDetails();
                TreeItem treeItem = TreeItemGet(selectedAssembly);
                if (treeItem != null)
                {
                    // Design runs through the view model stored with the row. For every kind with
                    // a control this is the model built in CreateNewAndAddToTree.
                    treeItem.Model.Design();
                }
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the barCountryCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void barCountryCode_EditValueChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only assigns the design code. The rebuilding of Config and the assemblies happens in
            // project_CountryCodeChanged when the project raises CountryCodeChanged.
            Project.CountryCode = barCountryCode.EditValue as CountryCode;
        }

        /// <summary>
        /// Returns true at once if the stored registration password checks out. Otherwise it shows
        /// the registration dialog, passes the entered key to ClearRegistrationPassword and checks
        /// again. An invalid key shows a message and returns false, and a dismissed dialog also
        /// returns false. Printing and both save paths stop on false.
        /// </summary>
        private bool checkLiveUpdateRegistration()
        {
            RegistrationWindow dlgReg;

            if (!App.Current.CheckUserRegistrationPassword())
            {
                dlgReg = new RegistrationWindow();
                dlgReg.Owner = this;
            }
            else
            {
                return true;
            }

            // Add LiveUpdate registration here.
            dlgReg.ShowDialog();
            if (dlgReg.DialogResult == true)
            {
                App.Current.ClearRegistrationPassword(dlgReg.keyPasswordEdit.Text);
                if (App.Current.CheckUserRegistrationPassword())
                {
                    return true;
                }
                else
                {
                    DXMessageBox.Show("Invalid registration code.");
                    return false;
                }
            }
            // End - Add registration.

            return false;
        }
        /// <summary>
        /// boPrintAll only sets the pPrintMode parameter of the report. Roof insulation fixings
        /// follow their own path: they are designed if needed and printed from the active solution,
        /// without a preview window.
        /// </summary>
        private void printCommon(bool boPrintAll)
        {
            if (checkLiveUpdateRegistration() == false)
                return;

            Assembly selectedAssembly = AssemblyGetSelected();
            if (selectedAssembly != null)
            {
                RoofInsulationFixing riff = selectedAssembly as RoofInsulationFixing;
                if (riff != null)
                {
                    HoldShiftKeyToHideCalculationsDetails();

                    // Only an undesigned fixing is designed here, under a wait cursor that is
                    // restored afterwards.
                    if (riff.IsDesigned == DesignStatus.Not_Designed)
                    {
                        Cursor oldCursor = this.Cursor;
                        this.Cursor = Cursors.Wait;
                        riff.Design();
                        this.Cursor = oldCursor;
                    }

                    // Anything other than a failed design is printed, so a fixing whose design
                    // failed prints nothing and returns silently.
                    if (riff.DesignResult != DesignResult.Fail)
                    {
                        UtilityMethods.SOLLAVOPrint(this, riff.Results.ActiveSolution);
                    }
                    return;
                }

                HoldShiftKeyToHideCalculationsDetails();

                // The model comes from the assembly's tree row. Detailing runs only when the
                // assembly is not already detailed, and the preview appears only if the assembly
                // is then printable.
                AssemblyControlModel model = TreeItemGet(selectedAssembly).Model;
                if (!selectedAssembly.IsDetailed)
                {
                    model.DesignDetail();
                }

                if (selectedAssembly.IsPrintable)
                {

                    PrintPreviewWindow dlgPrintPreview = new PrintPreviewWindow();
                    dlgPrintPreview.Owner = this;
                    DevExpress.XtraReports.UI.XtraReport dreAssembly = null;

                    // One report type per assembly kind. Each gets a one-element list as its
                    // DataSource, and the casts of the model succeed because CreateNewAndAddToTree
                    // pairs each kind with its own control model.
                    if (selectedAssembly is NotchReinforcement)
                    {
                        NotchReinforcementReportData drdAssembly = new NotchReinforcementReportData((NotchReinforcement)selectedAssembly, (NotchReinforcementControlModel)model);
                        NotchReinforcementReport xrrAssembly = new NotchReinforcementReport();

                        xrrAssembly.DataSource = new List<NotchReinforcementReportData>() { drdAssembly };
                        xrrAssembly.Parameters["pPrintMode"].Value = boPrintAll;
                        dreAssembly = xrrAssembly;
                    }
                    else if (selectedAssembly is TensionPerpReinforcement)
                    {
                        TensionPerpReinforcementReportData drdAssembly = new TensionPerpReinforcementReportData((TensionPerpReinforcement)selectedAssembly, (TensionPerpReinforcementControlModel)model);
                        TensionPerpReinforcementReport xrrAssembly = new TensionPerpReinforcementReport();

                        xrrAssembly.DataSource = new List<TensionPerpReinforcementReportData>() { drdAssembly };
                        xrrAssembly.Parameters["pPrintMode"].Value = boPrintAll;
                        dreAssembly = xrrAssembly;
                    }
                    else if (selectedAssembly is JoistBeamConnection)
                    {
                        JoistBeamConnectionReportData drdAssembly = new JoistBeamConnectionReportData((JoistBeamConnection)selectedAssembly, (JoistBeamConnectionControlModel)model);
                        JoistBeamConnectionReport xrrAssembly = new JoistBeamConnectionReport();

                        xrrAssembly.DataSource = new List<JoistBeamConnectionReportData>() { drdAssembly };
                        xrrAssembly.Parameters["pPrintMode"].Value = boPrintAll;
                        dreAssembly = xrrAssembly;
                    }
                    else if (selectedAssembly is DoubledUpBeam)
                    {
                        DoubledUpBeamReportData drdAssembly = new DoubledUpBeamReportData((DoubledUpBeam)selectedAssembly, (DoubledUpBeamControlModel)model);
                        DoubledUpBeamReport xrrAssembly = new DoubledUpBeamReport();

                        xrrAssembly.DataSource = new List<DoubledUpBeamReportData>() { drdAssembly };
                        xrrAssembly.Parameters["pPrintMode"].Value = boPrintAll;
                        dreAssembly = xrrAssembly;
                    }
                    else if (selectedAssembly is CompressionPerpReinforcement)
                    {
                        CompressionPerpReinforcementReportData drdAssembly = new CompressionPerpReinforcementReportData((CompressionPerpReinforcement)selectedAssembly, (CompressionPerpReinforcementControlModel)model);
                        CompressionPerpReinforcementReport xrrAssembly = new CompressionPerpReinforcementReport();

                        xrrAssembly.DataSource = new List<CompressionPerpReinforcementReportData>() { drdAssembly };
                        xrrAssembly.Parameters["pPrintMode"].Value = boPrintAll;
                        dreAssembly = xrrAssembly;
                    }
                    else if (selectedAssembly is HoleReinforcement)
                    {
                        HoleReinforcementReportData drdAssembly = new HoleReinforcementReportData((HoleReinforcement)selectedAssembly, (HoleReinforcementControlModel)model);
                        HoleReinforcementReport xrrAssembly = new HoleReinforcementReport();

                        xrrAssembly.DataSource = new List<HoleReinforcementReportData>() { drdAssembly };
                        xrrAssembly.Parameters["pPrintMode"].Value = boPrintAll;
                        dreAssembly = xrrAssembly;
                    }

                    // The report document is created before ReportLocalizer runs, and the preview
                    // is shown modally afterwards.
                    dlgPrintPreview.AddReport(dreAssembly);

                    dreAssembly.CreateDocument(true);
                    TellaRa.Common.Localization.ReportLocalizer.Localize(dreAssembly);

                    dlgPrintPreview.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the barPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the selected assembly with pPrintMode false.
            printCommon(false);
        }

        /// <summary>
        /// Handles the ItemClick event of the barPrintAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barPrintAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints with pPrintMode true. The button is disabled for roof insulation fixings,
            // whose path ignores the flag.
            printCommon(true);
        }

        /// <summary>
        /// Shows the user settings window on the given tab and applies the settings when they are confirmed.
        /// </summary>
        /// <param name="tab">The tab to show.</param>
        private void ShowSettingsWindow(UserSettingsWindow.UserSettingsWindowPage tab)
        {
            // Has two stages. On OK, Config is rebuilt from the saved settings and the open panels
            // are refreshed. Then, whatever the dialog result, a valid form leads on to a live
            // update check.
            UserSettingsWindow dlgSettings = new UserSettingsWindow();
            dlgSettings.WindowPage = tab;
            dlgSettings.Owner = this;
            if (dlgSettings.ShowDialog() == true)
            {
                // Unlike the other InitAll calls, the screw-model filter flag comes from settings
                // here, and only when App.ResetSettings is set; otherwise false is passed.
                Config.InitAll(
                    Properties.Settings.Default.BuildCode,
                    Properties.Settings.Default.Language,
                    Project.CountryCode.ID,
                    (TellaRa.Common.Units.UnitSystem)Properties.Settings.Default.UnitSystem,
                    (TellaRa.Common.Units.LengthUnit)Properties.Settings.Default.LengthUnit,
                    Properties.Settings.Default.LengthInputMode,
                    (TellaRa.Common.Units.WidthDepthUnit)Properties.Settings.Default.WidthDepthUnit,
                    (TellaRa.Common.Units.SpacingUnit)Properties.Settings.Default.SpacingUnit,
                    (TellaRa.Common.Units.AngleUnit)Properties.Settings.Default.AngleUnit,
                    UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).PointLoadUnit,
                    UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).LinearLoadUnit,
                    UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).AreaLoadUnit,
                    (TellaRa.Common.Units.MomentUnit)Properties.Settings.Default.MomentUnit,
                    (TellaRa.Common.Units.StressUnit)Properties.Settings.Default.PressureUnit,
                    App.ResetSettings && Properties.Settings.Default.RoofInsulationFixingDisableScrewModelFilter);

                Project.RaiseConfigChanged();
                // User details are recopied only into a project that is already modified, matching
                // project_Modified.
                if ((Project != null) && Project.Modified) SaveFromControl();

                // Here only project controls and roof insulation fixing controls are refreshed,
                // unlike Config_LanguageChanged, which refreshes any ViewModelBase.
                foreach (DocumentPanel dp in drgMain.Items)
                {
                    if (dp.Content is ProjectControl)
                    {
                        (dp.Content as ProjectControl).UpdateCountryCode();
                    }
                    else if (dp.Content is RoofInsulationFixingControl)
                    {
                        ((RoofInsulationFixingControlModel)(dp.Content as RoofInsulationFixingControl).DataContext).Refresh();
                    }
                }
            }

            if (dlgSettings.FormIsValid)
            {
                bool proceed = true;

                // Unlike New and Open, answering No also stops the update check; only a successful
                // save lets it proceed.
                if ((Project != null) && Project.Modified)
                {
                    switch (DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_SAVE_BEFORE_UPDATE", "Save the current project before checking for updates?"), App.ApplicationName_ShortName, MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel))
                    {
                        case MessageBoxResult.Yes: // Save
                            proceed = SaveExistingFile();
                            break;
                        case MessageBoxResult.No:
                            proceed = false;
                            break;
                        case MessageBoxResult.Cancel: // Reject
                            proceed = false;
                            break;
                    }
                }

                if (proceed)
                {
                    CheckingForUpdateWindow dlgCheck = new CheckingForUpdateWindow();
                    dlgCheck.Owner = this;
                    dlgCheck.ShowDialog();

                    // A null list means the check produced no result, and the last-check time is
                    // left unchanged.
                    TellaRa.Common.LiveUpdate.UpdateList updates = dlgCheck.Updates;
                    if (updates != null)
                    {
                        if (updates.Updates.Count > 0)
                        {
                            // If the user accepts the listed updates, the check time is stamped,
                            // and the application shuts down when ApplyUpdates reports success.
                            if (TellaRa.Common.LiveUpdate.LiveUpdate.DisplayUpdates((System.Windows.Forms.IWin32Window)null, App.ApplicationIcon, updates) == System.Windows.Forms.DialogResult.OK)
                            {
                                Properties.Settings.Default.LiveUpdateLastCheck = DateTime.Now;
                                if (TellaRa.Common.LiveUpdate.LiveUpdate.ApplyUpdates(updates, Properties.Settings.Default.UserInstallType))
                                {
                                    Application.Current.Shutdown();
                                }
                            }
                        }
                        else
                        {
                            // An empty list still counts as a completed check.
                            Properties.Settings.Default.LiveUpdateLastCheck = DateTime.Now;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the barUserSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barHomeUserSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the settings dialog on the user settings page.
            ShowSettingsWindow(UserSettingsWindow.UserSettingsWindowPage.UserSettings);
        }

        /// <summary>
        /// Handles the ItemClick event of the barDisplaySettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barDisplayDisplaySettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also opens the user settings page, the same as the Home ribbon button.
            ShowSettingsWindow(UserSettingsWindow.UserSettingsWindowPage.UserSettings);
        }

        /// <summary>
        /// Handles the ItemClick event of the barNew control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the same unsaved-changes prompt as opening a file before a blank project
            // replaces the current one.
            New();
        }

        /// <summary>
        /// Handles the ItemClick event of the barOpen control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing null makes Open prompt with a file dialog.
            Open(null);
        }

        /// <summary>
        /// Handles the ItemClick event of the barSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The return value is ignored here; a failure has already shown its own message.
            SaveExistingFile();
        }

        /// <summary>
        /// Handles the ItemClick event of the barSaveAs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Always prompts for a file name, even when the project already has one.
            SaveNewFile();
        }

        /// <summary>
        /// Method to create a new project.
        /// </summary>
        private void New()
        {
            // Yes saves and continues only if the save succeeded, No discards the changes, and
            // Cancel keeps the current project.
            bool proceed = true;

            if ((Project != null) && Project.Modified)
            {
                switch (DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_SAVE_CURRENT_PROJECT", "Save the current project?"), App.ApplicationName_ShortName, MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel))
                {
                    case MessageBoxResult.Yes: // Save
                        proceed = SaveExistingFile();
                        break;
                    case MessageBoxResult.No: // Continue
                        proceed = true;
                        break;
                    case MessageBoxResult.Cancel: // Reject
                        proceed = false;
                        break;
                }
            }

            if (proceed)
            {
                // The new project gets the custom safety-factor, rounding and pass/fail settings
                // stored for the user.
                Project project = new Project(
                    Properties.Settings.Default.UseCustomGammaMValues,
                    Properties.Settings.Default.CustomGammaMValues,
                    Properties.Settings.Default.RoundingRuleNumberOfDecimals,
                    Properties.Settings.Default.UseCustomPassFailLimit,
                    Properties.Settings.Default.CustomPassFailLimit,
                    Properties.Settings.Default.CustomSOLLAVOGammaMTax,
                    Properties.Settings.Default.CustomSOLLAVOGammaMPax,
                    Properties.Settings.Default.CustomSOLLAVOGammaMV,
                    Properties.Settings.Default.CustomSOLLAVOGammaMMy,
                    Properties.Settings.Default.CustomSOLLAVOGammaMT,
                    Properties.Settings.Default.CustomSOLLAVOGammaMC);

                // Set the country code
                CountryCode cc = CountryCode.FindByID(Properties.Settings.Default.DesignCode);
                // Uses the design code stored in settings, or the first known code when that ID is
                // not found.
                if (cc == null && CountryCode.All.Count > 0) { cc = CountryCode.All[0]; }

                // Config is set to the chosen code before the project receives it. The new project
                // has no handlers from this window yet, so the assignment below does not run
                // project_CountryCodeChanged.
                Config.InitAll(
                    Properties.Settings.Default.BuildCode,
                    Properties.Settings.Default.Language,
                    cc.ID,
                    (TellaRa.Common.Units.UnitSystem)Properties.Settings.Default.UnitSystem,
                    (TellaRa.Common.Units.LengthUnit)Properties.Settings.Default.LengthUnit,
                    Properties.Settings.Default.LengthInputMode,
                    (TellaRa.Common.Units.WidthDepthUnit)Properties.Settings.Default.WidthDepthUnit,
                    (TellaRa.Common.Units.SpacingUnit)Properties.Settings.Default.SpacingUnit,
                    (TellaRa.Common.Units.AngleUnit)Properties.Settings.Default.AngleUnit,
                    UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).PointLoadUnit,
                    UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).LinearLoadUnit,
                    UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).AreaLoadUnit,
                    (TellaRa.Common.Units.MomentUnit)Properties.Settings.Default.MomentUnit,
                    (TellaRa.Common.Units.StressUnit)Properties.Settings.Default.PressureUnit,
                    Config.RoofInsulationFixingDisableScrewModelFilter);

                project.CountryCode = cc;

                project.UserName = Properties.Settings.Default.UserName;
                project.UserCompany = Properties.Settings.Default.UserCompany;
                project.UserAddress = Properties.Settings.Default.UserAddress;
                project.UserCity = Properties.Settings.Default.UserCity;
                project.UserCountry = Properties.Settings.Default.UserCountry;
                project.UserPhone = Properties.Settings.Default.UserPhone;
                project.UserFax = Properties.Settings.Default.UserFax;
                project.UserEmail = Properties.Settings.Default.UserEmail;

                // Cleared after the fields are filled, so the fresh project starts with nothing to
                // save.
                project.Modified = false;

                // Both save buttons stay off until project_Modified turns them on after the first
                // change.
                barSave.IsEnabled = false;
                barSaveAs.IsEnabled = false;

                // Replaces the current project, disposing its panels and rows, and selects the new
                // project's tab.
                SetNewProject(project, true);
            }
        }

        /// <summary>
        /// Opens the specified file name.
        /// </summary>
        /// <param name="fileName">Optional filename to be opened. When blank, user is prompted.</param>
        public void Open(string fileName)
        {
            // Flow: choose a path, refuse to reopen the current file, offer to save changes, then
            // PreLoad to read the file's design code. Config is switched to that code before the
            // full Load, so Load runs under the file's own design code.
            try
            {
                string filePath = null;
                if (fileName == null)
                {
                    // Prompt the user for a filename to open.
                    OpenFileDialog dlgOpen = new OpenFileDialog();
                    dlgOpen.FileName = String.Empty;
                    dlgOpen.Filter =
                    "Iso pro Shear Connection Fittings (*." + Project.FileExtension + ")|*." + Project.FileExtension;
                    dlgOpen.ShowReadOnly = false;
                    dlgOpen.CheckFileExists = true;
                    dlgOpen.FilterIndex = 1;
                    dlgOpen.Multiselect = false;
                    bool? bDlgOpen = dlgOpen.ShowDialog(this);
                    // A cancelled dialog leaves filePath null, and nothing else happens.
                    if (bDlgOpen == true && dlgOpen.FileNames.Length > 0)
                    {
                        filePath = dlgOpen.FileNames[0];
                    }
                }
                else
                {
                    // Use the given filename.
                    filePath = fileName;
                }

                if (filePath != null)
                {
                    bool boReload = false;
                    // Plain string comparison, so the same file reached by a path differing in
                    // letter case counts as a different file and is loaded again.
                    if (this.Project != null
                        && this.Project.FileName == filePath)
                    {
                        boReload = true;
                    }

                    if (boReload)
                    {
                        DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_FILE_ALREADY_OPENED", "The file was already opened."), App.ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        bool boProceed = true;

                        if ((Project != null) && Project.Modified)
                        {
                            switch (DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_SAVE_CURRENT_PROJECT", "Save the current project?"), App.ApplicationName_ShortName, MessageBoxButton.YesNoCancel))
                            {
                                case MessageBoxResult.Yes: // Save
                                    boProceed = SaveExistingFile();
                                    break;
                                case MessageBoxResult.No: // Continue
                                    boProceed = true;
                                    break;
                                case MessageBoxResult.Cancel: // Reject
                                    boProceed = false;
                                    break;
                            }
                        }

                        if (boProceed)
                        {
                            Project project = new Project(
                                Properties.Settings.Default.UseCustomGammaMValues,
                                Properties.Settings.Default.CustomGammaMValues,
                                Properties.Settings.Default.RoundingRuleNumberOfDecimals,
                                Properties.Settings.Default.UseCustomPassFailLimit,
                                Properties.Settings.Default.CustomPassFailLimit,
                                Properties.Settings.Default.CustomSOLLAVOGammaMTax,
                                Properties.Settings.Default.CustomSOLLAVOGammaMPax,
                                Properties.Settings.Default.CustomSOLLAVOGammaMV,
                                Properties.Settings.Default.CustomSOLLAVOGammaMMy,
                                Properties.Settings.Default.CustomSOLLAVOGammaMT,
                                Properties.Settings.Default.CustomSOLLAVOGammaMC);

                            project.FileName = filePath;

                            int iProjectCountryCodeID = -1;
                            // PreLoad fills iProjectCountryCodeID through ref. The value stays -1
                            // unless the file supplies one.
                            Project.LoadResult loadResult = project.PreLoad(ref iProjectCountryCodeID);
                            switch (loadResult)
                            {
                                case Project.LoadResult.OK:
                                    {
                                        // A code the program does not know leaves Config and the
                                        // open project untouched and shows the not-activated
                                        // message.
                                        if (CountryCode.FindByID(iProjectCountryCodeID) != null)
                                        {
                                            Config.InitAll(
                                            Properties.Settings.Default.BuildCode,
                                            Properties.Settings.Default.Language,
                                            iProjectCountryCodeID,
                                            (TellaRa.Common.Units.UnitSystem)Properties.Settings.Default.UnitSystem,
                                            (TellaRa.Common.Units.LengthUnit)Properties.Settings.Default.LengthUnit,
                                            Properties.Settings.Default.LengthInputMode,
                                            (TellaRa.Common.Units.WidthDepthUnit)Properties.Settings.Default.WidthDepthUnit,
                                            (TellaRa.Common.Units.SpacingUnit)Properties.Settings.Default.SpacingUnit,
                                            (TellaRa.Common.Units.AngleUnit)Properties.Settings.Default.AngleUnit,
                                            UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).PointLoadUnit,
                                            UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).LinearLoadUnit,
                                            UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).AreaLoadUnit,
                                            (TellaRa.Common.Units.MomentUnit)Properties.Settings.Default.MomentUnit,
                                            (TellaRa.Common.Units.StressUnit)Properties.Settings.Default.PressureUnit,
                                            Config.RoofInsulationFixingDisableScrewModelFilter);
                                            // Only a full successful load replaces the project.
                                            // Save starts disabled, because the loaded file has no
                                            // changes yet.
                                            if (project.Load() == Project.LoadResult.OK)
                                            {
                                                barSave.IsEnabled = false;
                                                barSaveAs.IsEnabled = true;
                                                SetNewProject(project, true);

                                            }
                                            else
                                            {
                                                // The open project stays, so Config goes back to
                                                // its design code.
                                                Config.InitAll(
                                                Properties.Settings.Default.BuildCode,
                                                Properties.Settings.Default.Language,
                                                Project.CountryCode.ID,
                                                (TellaRa.Common.Units.UnitSystem)Properties.Settings.Default.UnitSystem,
                                                (TellaRa.Common.Units.LengthUnit)Properties.Settings.Default.LengthUnit,
                                                Properties.Settings.Default.LengthInputMode,
                                                (TellaRa.Common.Units.WidthDepthUnit)Properties.Settings.Default.WidthDepthUnit,
                                                (TellaRa.Common.Units.SpacingUnit)Properties.Settings.Default.SpacingUnit,
                                                (TellaRa.Common.Units.AngleUnit)Properties.Settings.Default.AngleUnit,
                                                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).PointLoadUnit,
                                                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).LinearLoadUnit,
                                                UserSettingsWindow.LoadUnit.Find((UserSettingsWindow.LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit).AreaLoadUnit,
                                                (TellaRa.Common.Units.MomentUnit)Properties.Settings.Default.MomentUnit,
                                                (TellaRa.Common.Units.StressUnit)Properties.Settings.Default.PressureUnit,
                                                Config.RoofInsulationFixingDisableScrewModelFilter);
                                                // The current project stays open when the load
                                                // fails.
                                                DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_ERROR_LOADING_FILE", "Error loading file."), App.ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Error);
                                            }
                                        }
                                        else
                                        {
                                            DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_DESIGN_CODE_NOT_ACTIVATED", "The project file was created from a design code that is not currently activated"), App.ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Error);
                                        }
                                    }
                                    break;
                                // Both version results end with an error message and leave the
                                // current project as it was.
                                case Project.LoadResult.RequiresCurrentIProxPressVersion:
                                    DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_REQUIRES_NEWER_VERSION", "The project file was created from a newer version of iProXpress and is not compatible with this version. Please update your iProXpress software."), App.ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Error);
                                    break;
                                case Project.LoadResult.VersionError:
                                    DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_VERSION_ERROR", "The project file was created from a newer version of iProXpress and is not compatible with this version. Please update your iProXpress software."), App.ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Error);
                                    break;
                                default:
                                    DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_ERROR_LOADING_FILE", "Error loading file."), App.ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Error);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the open with its message shown. Nothing after the throwing
                // step runs.
                DXMessageBox.Show(this, "Error trying to open file:\r\n" + ex.Message, App.ApplicationName_ShortName);
            }
        }

        /// <summary>
        /// Gated by registration. A project with a file name is saved in place; one without goes
        /// through the Save As dialog. It returns Save's result, or false on an exception or failed
        /// registration, and New, Open, closing and the update check stop on false.
        /// </summary>
        public bool SaveExistingFile()
        {
            if (!checkLiveUpdateRegistration())
                return false;

            bool result = false;
            try
            {
                if (Project.FileName != null && Project.FileName.Length > 0)
                {
                    // Moves keyboard focus first, so a value still in an editor reaches the
                    // project before it is written.
                    HoldShiftKeyToHideCalculationsDetails();
                    result = Project.Save();
                }
                else
                {
                    result = SaveNewFile();
                }
            }
            catch (Exception ex)
            {
                DXMessageBox.Show(this, "Error saving file:\r\n" + ex.Message, App.ApplicationName_ShortName);
            }
            return result;
        }
        /// <summary>
        /// Returns false if the dialog is cancelled, registration fails or an exception occurs.
        /// Otherwise it returns the result of Project.Save under the chosen name.
        /// </summary>
        public bool SaveNewFile()
        {
            if (!checkLiveUpdateRegistration())
                return false;

            bool result = false;
            try
            {
                HoldShiftKeyToHideCalculationsDetails();
                SaveFileDialog dlgSave = new SaveFileDialog();

                // The suggested name is the current file name; without one it is the title with ?
                // " < > | : * / removed, or a localized "Untitled". For example, the title "Roof
                // A/B?" becomes "Roof AB" followed by "." and Project.FileExtension.
                if (string.IsNullOrEmpty(Project.FileName))
                {
                    if (string.IsNullOrEmpty(Project.Title))
                        dlgSave.FileName = LocalizedString.GetByIDS("IDS_UNTITLED", "Untitled") + "." + Project.FileExtension;
                    else
                        dlgSave.FileName =
                            Project.Title.Replace("?", "").
                            Replace("\"", "").
                            Replace("<", "").
                            Replace(">", "").
                            Replace("|", "").
                            Replace(":", "").
                            Replace("*", "").
                            Replace("/", "") + "." + Project.FileExtension;
                }
                else
                {
                    dlgSave.FileName = Project.FileName;
                }
                dlgSave.Filter =
                    "Iso pro Shear Connection Fittings (*." + Project.FileExtension + ")|*." + Project.FileExtension;
                dlgSave.OverwritePrompt = true;
                dlgSave.FilterIndex = 1;

                bool? bDlgOpen = dlgSave.ShowDialog(this);
                if (bDlgOpen == true)
                {
                    // Compares the name's last extension-length-plus-one characters, in upper
                    // case, with "." and the extension. With extension xyz, "plan.XYZ" is kept as
                    // it is, while "plan.txt" becomes "plan.txt.xyz".
                    if (dlgSave.FileName.ToUpper().Substring(dlgSave.FileName.Length - Project.FileExtension.Length - 1) != "." + Project.FileExtension.ToUpper())
                        dlgSave.FileName = dlgSave.FileName + "." + Project.FileExtension;
                    Project.FileName = dlgSave.FileName;
                    result = Project.Save();
                    // Modified is set to false right after Save, whatever Save returned.
                    Project.Modified = false;
                }
            }
            catch (Exception ex)
            {
                DXMessageBox.Show(this, "Error saving file:\r\n" + ex.Message, App.ApplicationName_ShortName);
            }
            return result;
        }

        /// <summary>
        /// Method to set a new project, for new or after opening a project.
        /// </summary>
        private void SetNewProject(Project project, bool show)
        {
            // Does nothing for the same project. Otherwise it unhooks the old project, disposes
            // the side controls and the document contents, empties the layout and tree, then
            // builds the new project's row and panels.
            if (this.project != project)
            {
                // Project cleanup (cleaning up events to handle garbage collection).
                if (this.project != null)
                {
                    // EventHandler delegates compare equal when they share a target and method, so
                    // removing a new delegate detaches the one added in CreateNewAndAddToTree.
                    this.project.ModifiedChanged -= new EventHandler(project_Modified);
                    this.project.CountryCodeChanged -= new EventHandler(project_CountryCodeChanged);
                    this.project.TitleChanged -= new EventHandler(project_TitleChanged);
                }

                this.controlProjectDetails.Dispose();
                this.controlCustomer.Dispose();

                // Closed document panels are disposed and removed. The i-- after RemoveAt keeps
                // the index on the element that moved into that slot.
                for (int i = 0; i < dockLayoutManager.ClosedPanels.Count; i++)
                {
                    if (dockLayoutManager.ClosedPanels[i] is DocumentPanel)
                    {
                        DocumentPanel dp = (DocumentPanel)dockLayoutManager.ClosedPanels[i];

                        if (dp.Content is ProjectControl)
                        {
                            (dp.Content as ProjectControl).Dispose();
                        }
                        else if (dp.Content is RoofInsulationFixingControl)
                        {
                            (dp.Content as RoofInsulationFixingControl).Dispose();
                        }

                        dp.Content = null;
                        dockLayoutManager.ClosedPanels.RemoveAt(i);
                        i--;
                    }
                }

                // Each Dock call moves fg.Items[0] out of its float group, so the inner loop ends
                // once the group is empty. The outer loop ends only once docking has emptied
                // FloatGroups.
                while (dockLayoutManager.FloatGroups.Count > 0)
                {
                    FloatGroup fg = dockLayoutManager.FloatGroups[0];
                    while (fg.Items.Count > 0)
                    {
                        dockLayoutManager.DockController.Dock(fg.Items[0], drgMain, DevExpress.Xpf.Layout.Core.DockType.Fill);
                    }
                }

                // Every document group is emptied, drgMain included. Only project and roof
                // insulation fixing controls are disposed before their panels are detached.
                for (int i = 0; i < dockLayoutManager.LayoutRoot.Items.Count; i++)
                {
                    if (dockLayoutManager.LayoutRoot.Items[i] is DocumentGroup)
                    {
                        DocumentGroup dg = (DocumentGroup)(dockLayoutManager.LayoutRoot.Items[i]);
                        while (dg.Items.Count > 0)
                        {
                            DocumentPanel dp = (DocumentPanel)(dg.Items[0]);
                            if (dp.Content is ProjectControl)
                            {
                                (dp.Content as ProjectControl).Dispose();
                            }
                            else if (dp.Content is RoofInsulationFixingControl)
                            {
                                (dp.Content as RoofInsulationFixingControl).Dispose();
                            }

                            dp.Content = null;
                            dg.Items.RemoveAt(0);
                        }
                        // drgMain is kept in the layout root for the new panels. Other groups are
                        // removed, and i-- re-checks the item that shifted into index i.
                        if (dg != drgMain)
                        {
                            dockLayoutManager.LayoutRoot.Remove(dg);
                            i--;
                        }
                    }
                }

                // Rows are disposed and removed from the front until the list is empty.
                while (this.treeItems.Count > 0)
                {
                    this.treeItems[0].Dispose();
                    this.treeItems.Remove(this.treeItems[0]);
                }

                this.dictAssemblies.Clear();

                // Finishing the new setup.
                this.project = project;
                // The side panels switch to the new project before its documents are built.
                this.controlProjectDetails.Project = project;
                this.controlCustomer.Project = project;

                // The project is added first, so its row exists as the parent that each assembly
                // row looks up.
                CreateNewAndAddToTree((object)project, show);
                foreach (Assembly assembly in project.Assemblies)
                {
                    CreateNewAndAddToTree((object)assembly, false);
                }

                RefreshCountryCodeList();
            }
        }

        /// <summary>
        /// Refills the design code drop-down with every known code and selects the project's code.
        /// It then refreshes the roof insulation fixing tabs currently open in drgMain.
        /// </summary>
        private void RefreshCountryCodeList()
        {
            // Populate the country code drop-down list
            (barCountryCode.EditSettings as ComboBoxEditSettings).Items.Clear();
            (barCountryCode.EditSettings as ComboBoxEditSettings).Items.AddRange(CountryCode.All.ToArray());
            // Needs a current project, so it runs only after this.project has been set.
            barCountryCode.EditValue = Project.CountryCode;

            // Refresh all tabs.
            foreach (Assembly assembly in Project.Assemblies)
            {
                // A fixing whose tab is closed has no panel in drgMain and is skipped.
                DocumentPanel dp = DocumentPanelGet(assembly);
                if (dp != null && assembly is RoofInsulationFixing)
                {
                    ((RoofInsulationFixingControlModel)(dp.Content as RoofInsulationFixingControl).DataContext).Refresh();
                }
            }
        }

        /// <summary>
        /// Only moves keyboard focus from this window's focused element to the next one in tab
        /// order; no key state is read.
        /// </summary>
        void HoldShiftKeyToHideCalculationsDetails()
        {
            MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Handles the ItemClick event of the aboutToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Bars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The about window is modal and owned by this window.
            System.Windows.Window about = new AboutWindow();
            about.Owner = this;
            about.ShowDialog();
        }

        /// <summary>
        /// Called when [loaded].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Deferred through the dispatcher, so the what's-new display runs after the Loaded
            // handling has returned.
            Dispatcher.BeginInvoke(new Action(delegate()
            {
                ((App)App.Current).ShowWhatsNewOnFirstRelease();
            }));
        }

        /// <summary>
        /// Handles the Closing event of the window control. Warn user if there is a project that is not saved before user could exit program.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void RibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Yes closes only if the save succeeds, No closes without saving, and Cancel keeps the
            // window open.
            if ((Project != null) && Project.Modified)
            {
                MessageBoxResult result = DXMessageBox.Show(this, LocalizedString.GetByIDS("IDS_SAVE_BEFORE_CLOSING", "Save the current project before closing?"), App.ApplicationName_ShortName, MessageBoxButton.YesNoCancel);
                if (result == MessageBoxResult.Yes)
                {
                    // Continue close only if save is successful.
                    if (!SaveExistingFile())
                    {
                        e.Cancel = true;
                    }
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    e.Cancel = true;
                }
            }

            // Proxy settings are saved only when the window really closes.
            if (!e.Cancel)
            {
                App.ProxySettings.Save();
            }
        }
        #endregion

        private void barRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on the tab whose context menu was opened. ShowingMenu shows Rename only when
            // that tab's key is an Assembly.
            Assembly a = (SOLLAVO.Data.Assembly)GetDocumentPanelKey(menuDocumentPanel);
            AskForNameWindow dlg = new AskForNameWindow();
            dlg.Owner = this;
            AskForNameWindowModel _model = new AskForNameWindowModel();
            _model.Name = a.Name;
            dlg.DataContext = _model;
            dlg.ShowDialog();
            // The name changes only on a true dialog result. assembly_NameChanged then updates the
            // caption and tree row when the assembly raises NameChanged.
            if (dlg.DialogResult.HasValue)
            {
                if (dlg.DialogResult.Value)
                {
                    a.Name = _model.Name;
                }
            }
        }
        /// <summary>
        /// Keeps the tab whose menu opens for Rename and Delete, which act on an assembly: on any
        /// other panel they are hidden.
        /// </summary>
        private void dockLayoutManager_ShowingMenu(object sender, ShowingMenuEventArgs e)
        {
            menuDocumentPanel = e.TargetElement as DocumentPanel;
            bool isAssembly = GetDocumentPanelKey(menuDocumentPanel) is Assembly;
            foreach (BarItem item in e.Items)
            {
                // Items are matched by Name against the ribbon's Rename and Delete items, because
                // the menu holds the items, not the fields.
                if (item.Name == barRename.Name || item.Name == barDelete.Name)
                    item.IsVisible = isAssembly;
            }
        }
        private void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the assembly whose tab opened the context menu, the same item Rename would
            // act on.
            Assembly a = (SOLLAVO.Data.Assembly)GetDocumentPanelKey(menuDocumentPanel);
            DeleteAssembly(a);
        }
        /// <summary>
        /// A null assembly is ignored. Otherwise the assembly is unhooked, removed from the
        /// project, its tree row removed, and its tab removed if present in drgMain; a closed tab
        /// has no index to remove.
        /// </summary>
        private void DeleteAssembly(Assembly assembly)
        {
            if (assembly != null)
            {
                assembly.NameChanged -= new EventHandler(assembly_NameChanged);
                if (assembly is RoofInsulationFixing)
                {
                    RoofInsulationFixing roofInsulationFixing = assembly as RoofInsulationFixing;
                    ((Assembly)roofInsulationFixing).IsDesignedChanged -= new EventHandler(assembly_IsDesignedChanged);
                    roofInsulationFixing.Results.ActiveSolutionChanged -= new EventHandler(assembly_ActiveSolutionChanged);
                }

                project.Assemblies.Remove(assembly);

                // Remove from tree.
                TreeItem ti = TreeItemGet(assembly);
                (treeList.ItemsSource as List<TreeItem>).Remove(ti);
                treeList.RefreshData();

                int index = DocumentPanelGetIndex(assembly);
                if (index != -1)
                {
                    drgMain.Items.RemoveAt(index);
                }
            }
        }
        /// <summary>
        /// Activating a tab selects its registered item. An unregistered panel gives a null key,
        /// which clears SelectedItem and leaves no tab index.
        /// </summary>
        private void drgMain_ItemActivated(object sender, DevExpress.Xpf.Docking.Base.DockItemActivatedEventArgs e)
        {
            if (e.Item is DocumentPanel)
                SelectAssembly(GetDocumentPanelKey((DocumentPanel)(e.Item)));
        }
    }
    /// <summary>
    /// One row of the tree: its display name, the Project or Assembly it stands for, its parent row
    /// (null at the root), its panel and its view model. It raises no change notifications, and its
    /// Dispose does nothing.
    /// </summary>
    public class TreeItem : IDisposable
    {
        #region Fields

        private string name;
        private object item;
        private TreeItem parentItem;
        DocumentPanel documentPanel;
        AssemblyControlModel model;
        #endregion

        #region Constructors

        /// <summary>
        /// The model is null for the project's row and for any item built without a control model.
        /// </summary>
        public TreeItem(string name, object item, TreeItem parentItem, DocumentPanel documentPanel, AssemblyControlModel model)
        {
            this.name = name;
            this.item = item;
            this.parentItem = parentItem;
            this.documentPanel = documentPanel;
            this.model = model;
        }
        #endregion

        #region Propeties

        public string Name { get { return this.name; } set { this.name = value; } }

        public object Item { get { return this.item; } set { this.item = value; } }

        public TreeItem ParentItem { get { return this.parentItem; } set { this.parentItem = value; } }

        /// <summary>
        /// The panel is kept after its tab is closed, which lets a double click dock it back into
        /// drgMain.
        /// </summary>
        public DocumentPanel DocumentPanel { get { return this.documentPanel; } }
        /// <summary>
        /// Used by Design and printing to reach the assembly's view model; it is null on the
        /// project's row.
        /// </summary>
        public AssemblyControlModel Model { get { return this.model; } }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
