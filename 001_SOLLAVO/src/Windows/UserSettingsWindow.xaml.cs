/*
 * Builds and runs a modal settings dialog that loads the user's stored preferences into its
 * controls, lets the user edit them, and writes them back when OK is pressed. The constructor
 * fills the static unit lists, selects stored values in the combo boxes, and copies the first
 * insulation, counter-batten, rafter and customer libraries into grid-bound lists. While the
 * dialog is open, handlers rebuild the unit choices when the unit system changes and rename them
 * when the language changes. OnOKButtonClick compares each control with its stored setting, saves
 * what differs, replaces any library list that differs, and sets DialogResult to whether anything
 * was saved. The nested unit classes keep static, localized lists that the combo boxes display and
 * search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using TellaRa.Common.Localization;
using TellaRa.Common.ProxySettings;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.NavBar;

using iProXpress.Data;

using SOLLAVO.Data;
using SOLLAVO.Controls;

namespace SOLLAVO.Windows
{
	/// <summary>
	/// Interaction logic for UserSettingsWindow.xaml
	/// </summary>
	public sealed partial class UserSettingsWindow : TellaRa.Common.Windows.Window
	{
		#region Private member variables

		/// <summary>
		/// View model for the design preferences page. It is built from the stored gamma-M,
		/// pass/fail and rounding settings, checked for validity on OK, and read back field by
		/// field into the settings.
		/// </summary>
		DesignPreferencesControlModel m_DesignPreferencesControlModel = null;
		/// <summary>
		/// Exposed through FormIsValid. btnApplyAndClose_Click sets it to true, and OnOKButtonClick
		/// sets it to false when the design preferences fail validation.
		/// </summary>
		bool m_FormIsValid = false;
		/// <summary>
		/// Design code selected in m_DesignCodeCB. It is first set from the stored ID and then
		/// refreshed by UpdateDesignCode on every selection change.
		/// </summary>
		CountryCode m_DesignCode = null;
		/// <summary>
		/// Page to open on Loaded. The caller must set it through WindowPage before the window
		/// loads, because UserSettingsWindowOnLoaded reads it once.
		/// </summary>
		UserSettingsWindowPage m_WindowPage = UserSettingsWindowPage.UserSettings;

		/// <summary>
		/// Editable grid sources. Each one holds new objects built from the items of the matching
		/// library's first entry, so rows the user adds or deletes only change these lists until OK
		/// writes them back.
		/// </summary>
		BindingList<Insulation> m_Insulations = null;
		BindingList<CounterBatten> m_CounterBattens = null;
		BindingList<Rafter> m_Rafters = null;
		BindingList<Customer> m_Customers = null;

		/// <summary>
		/// Wraps App.ProxySettings for the proxy control. OnOKButtonClick copies its ProxySettings
		/// back to App.ProxySettings without checking for changes.
		/// </summary>
		ProxySettingsControlModel m_ProxySettingsControlModel = null;

		/// <summary>
		/// Language that was active when the dialog opened. OnLanguageSelectionChanged switches
		/// Language.Current live for previewing, and the Closed handler puts this value back.
		/// </summary>
		Language m_InitialCulture;

		#endregion

		#region Constructor(s) & Destructor

		/// <summary>
		/// The order matters: the unit collections must be filled before any Find call, because
		/// Find searches those static lists and returns null while they are empty. Event handlers
		/// are attached only at the end, after every control holds its stored value.
		/// </summary>
		public UserSettingsWindow()
		{
			InitializeComponent();

			// In the designer there are no settings or libraries to read, so the dialog stops
			// after building its XAML tree.
			if (DesignerProperties.GetIsInDesignMode(this)) return;

			// Call the WindowLocalizer for translation of the window
			WindowLocalizer.Localize(this);
			HandleValidation();

			// Each call clears its static list and refills it with names in the current language.
			// Any combo box or selection made from an earlier window's instances must therefore be
			// rebuilt from these fresh lists.
			UnitSystem.InitializeCollection();
			LengthUnit.InitializeCollection();
			WidthDepthUnit.InitializeCollection();
			SpacingUnit.InitializeCollection();
			AngleUnit.InitializeCollection();
			LoadUnit.InitializeCollection();
			MomentUnit.InitializeCollection();
			PressureUnit.InitializeCollection();

			// The eleven stored design values are passed in constructor order. OnOKButtonClick
			// later compares the model's properties with the same settings to decide whether
			// design settings changed.
			m_DesignPreferencesControlModel = new DesignPreferencesControlModel(
				Properties.Settings.Default.UseCustomGammaMValues,
				Properties.Settings.Default.CustomGammaMValues,
				Properties.Settings.Default.CustomSOLLAVOGammaMTax,
				Properties.Settings.Default.CustomSOLLAVOGammaMPax,
				Properties.Settings.Default.CustomSOLLAVOGammaMV,
				Properties.Settings.Default.CustomSOLLAVOGammaMMy,
				Properties.Settings.Default.CustomSOLLAVOGammaMT,
				Properties.Settings.Default.CustomSOLLAVOGammaMC,
				Properties.Settings.Default.UseCustomPassFailLimit,
				Properties.Settings.Default.CustomPassFailLimit,
				Properties.Settings.Default.RoundingRuleNumberOfDecimals
			);
			m_DesignPreferencesControlWindow.DataContext = m_DesignPreferencesControlModel;
			// Handler is attached after DataContext is set, so the initial values assigned in the
			// constructor do not reach it.
			m_DesignPreferencesControlModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DesignPreferencesControlModelOnPropertyChanged);

			// Save the users initial culture
			m_InitialCulture = TellaRa.Common.Localization.Language.Current;

			// Adds every language in Language.All order. When a language's code equals the stored
			// code, it becomes the selection at its own index. For example, if the stored code
			// matches the third language, SelectedIndex becomes 2 as that item is added. With no
			// match the combo stays unselected, and OK then keeps the stored code.
			foreach (Language l in TellaRa.Common.Localization.Language.All)
			{
				m_LanguageCB.Items.Add(l);
				if (l.Code == Properties.Settings.Default.Language)
				{
					m_LanguageCB.SelectedIndex = m_LanguageCB.Items.Count - 1;
				}
			}

			// Fills the unit-system combo from UnitSystem.All and selects the instance whose Value
			// equals the stored integer cast to the library enum.
			m_UnitSystemCB.Items.Clear();
			m_UnitSystemCB.Items.AddRange(UnitSystem.All.ToArray());
			m_UnitSystemCB.SelectedItem = UnitSystem.Find((TellaRa.Common.Units.UnitSystem)Properties.Settings.Default.UnitSystem);
			// A stored integer that matches no unit system leaves the selection null. Index 0 is
			// then Metric, because UnitSystem.InitializeCollection adds Metric first.
			if (m_UnitSystemCB.SelectedItem == null)
			{
				m_UnitSystemCB.SelectedIndex = 0;
			}

			// These three combos are not filled here. Their items come from UpdateLengthUnits,
			// which lists only the units of the selected system, so a stored unit can be selected
			// only once that list holds it.
			m_LengthUnitCB.SelectedItem = LengthUnit.Find((TellaRa.Common.Units.LengthUnit)Properties.Settings.Default.LengthUnit);
			m_WidthDepthUnitCB.SelectedItem = WidthDepthUnit.Find((TellaRa.Common.Units.WidthDepthUnit)Properties.Settings.Default.WidthDepthUnit);
			m_SpacingUnitCB.SelectedItem = SpacingUnit.Find((TellaRa.Common.Units.SpacingUnit)Properties.Settings.Default.SpacingUnit);

			// Angle, load, moment and pressure combos list units of every system, unlike the
			// length-type combos, which are filtered by UpdateLengthUnits.
			m_AngleUnitCB.Items.Clear();
			m_AngleUnitCB.Items.AddRange(AngleUnit.All.ToArray());
			m_AngleUnitCB.SelectedItem = AngleUnit.Find((TellaRa.Common.Units.AngleUnit)Properties.Settings.Default.AngleUnit);
			
			m_LoadUnitCB.Items.Clear();
			m_LoadUnitCB.Items.AddRange(LoadUnit.All.ToArray());
			// Load units are looked up by the nested LoadUnit.LoadUnitType enum, not by a library
			// enum, so the stored integer is read against that enum's explicit numbers.
			m_LoadUnitCB.SelectedItem = LoadUnit.Find((LoadUnit.LoadUnitType)Properties.Settings.Default.LoadUnit);
			
			m_MomentUnitCB.Items.Clear();
			m_MomentUnitCB.Items.AddRange(MomentUnit.All.ToArray());
			m_MomentUnitCB.SelectedItem = MomentUnit.Find((TellaRa.Common.Units.MomentUnit)Properties.Settings.Default.MomentUnit);

			m_PressureUnitCB.Items.Clear();
			m_PressureUnitCB.Items.AddRange(PressureUnit.All.ToArray());
			m_PressureUnitCB.SelectedItem = PressureUnit.Find((TellaRa.Common.Units.StressUnit)Properties.Settings.Default.PressureUnit);

			// The suffixes are appended after WindowLocalizer has set the label texts.
			// OnLanguageSelectionChanged appends them again after each relocalization once the
			// window is loaded.
			m_UserNameLbl.Content += "<label suffix>";
			m_UserCompanyLbl.Content += "<label suffix>";
			m_PhoneLbl.Content += "<label suffix>";
			m_EmailLbl.Content += "<label suffix>";
			m_CompanyInformationCaptionTB.Text = "<caption prefix>" + m_CompanyInformationCaptionTB.Text;

			// Company details are loaded as stored. OK saves each box only when its text differs
			// from the stored value.
			m_UserNameTB.Text = Properties.Settings.Default.UserName;
			m_UserCompanyTB.Text = Properties.Settings.Default.UserCompany;
			m_UserAddressTB.Text = Properties.Settings.Default.UserAddress;
			m_UserCityTB.Text = Properties.Settings.Default.UserCity;
			m_UserCountryTB.Text = Properties.Settings.Default.UserCountry;
			m_PhoneTB.Text = Properties.Settings.Default.UserPhone;
			m_FaxTB.Text = Properties.Settings.Default.UserFax;
			m_EmailTB.Text = Properties.Settings.Default.UserEmail;

			HandleValidation();

			// A negative stored design code is replaced by the ID of the first CountryCode and
			// written to the settings at once, before OK is pressed.
			if (Properties.Settings.Default.DesignCode < 0)
			{
				Properties.Settings.Default.DesignCode = CountryCode.All[0].ID;
			}
			// The stored ID is resolved to a CountryCode, and that instance is selected after the
			// combo is filled from CountryCode.All.
			m_DesignCode = CountryCode.FindByID(Properties.Settings.Default.DesignCode);
			m_DesignCodeCB.Items.Clear();
			m_DesignCodeCB.Items.AddRange(CountryCode.All.ToArray());
			m_DesignCodeCB.SelectedItem = m_DesignCode;

			// The fixings group box is shown only when App.ResetSettings is true. Hidden still
			// reserves its layout space, whereas Collapsed would not.
			m_FixingsGB.Visibility = (App.ResetSettings ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden);
			m_DisableScrewModelFilterChBx.IsChecked = Properties.Settings.Default.RoofInsulationFixingDisableScrewModelFilter;

			// The grid's type column offers every InsulationType. The combo column needs these
			// items before rows bind to it.
			m_InsulationTypeColumn.Items.Clear();
			m_InsulationTypeColumn.Items.AddRange(InsulationType.All.ToArray());
			// Each insulation in the first library is wrapped in a new Insulation built from it.
			// Grid edits, additions and deletions therefore change only m_Insulations until
			// OnOKButtonClick compares and writes back.
			m_Insulations = new BindingList<Insulation>();
			{
				foreach (Insulation i in SOLLAVO.Data.InsulationsLibraries.Current.Libraries[0].Insulations)
				{
					m_Insulations.Add(new Insulation(i));
				}
			}
			m_InsulationsGrid.ItemsSource = m_Insulations;

			// Materials of every factor type except None, and the grades belonging to them. The
			// same two lists feed both the counter-batten and the rafter column editors.
			List<MemberMaterial> materials = MemberMaterialProperties.FindMaterialsExceptType(MemberFactorType.None);
			List<MemberGrade> grades = MemberMaterialProperties.FindGradesByMaterials(materials);

			m_BattenMaterialTypeColumn.Items.Clear();
			m_BattenMaterialTypeColumn.Items.AddRange(materials.ToArray());
			m_BattenGradeColumn.Items.Clear();
			m_BattenGradeColumn.Items.AddRange(grades.ToArray());

			// Counter-battens are copied the same way as insulations, giving the grid its own list
			// to edit.
			m_CounterBattens = new BindingList<CounterBatten>();
			foreach (CounterBatten cb in SOLLAVO.Data.CounterBattensLibraries.Current.Libraries[0].CounterBattens)
			{
				m_CounterBattens.Add(new CounterBatten(cb));
			}
			m_CounterBattensGrid.ItemsSource = m_CounterBattens;

			m_RafterMaterialTypeColumn.Items.Clear();
			m_RafterMaterialTypeColumn.Items.AddRange(materials.ToArray());
			m_RafterGradeColumn.Items.Clear();
			m_RafterGradeColumn.Items.AddRange(grades.ToArray());

			// Rafters are copied the same way into their own list for the rafters grid.
			m_Rafters = new BindingList<Rafter>();
			foreach (Rafter r in SOLLAVO.Data.RaftersLibraries.Current.Libraries[0].Rafters)
			{
				m_Rafters.Add(new Rafter(r));
			}
			m_RaftersGrid.ItemsSource = m_Rafters;

			// Customers are copied the same way, so the customers grid edits a separate list.
			m_Customers = new BindingList<Customer>();
			foreach (Customer c in SOLLAVO.Data.CustomersLibraries.Current.Libraries[0].Customers)
			{
				m_Customers.Add(new Customer(c));
			}
			m_CustomersGrid.ItemsSource = m_Customers;

			// Hide the Live Update item if the feature is disabled
			if (!Properties.Settings.Default.LiveUpdateEnabled) { m_LiveUpdateNavBarItem.IsVisible = false; }

			// Builds a localized message, passing the stored last-check date in short-date form as
			// the third argument.
			m_LiveUpdateLastCheckLbl.Content = LocalizedString.GetByIDS("7D773BFB-7D01-4483-94BC-3A1E8EF77213", "2C1F29A9-AE7F-4968-B9E4-601D36A0F286", Properties.Settings.Default.LiveUpdateLastCheck.ToShortDateString());

			//initialize proxy settings
			m_ProxySettingsControlModel = new ProxySettingsControlModel(App.ProxySettings);
			// The proxy control binds to this model. Its changes reach the application only when
			// OK assigns App.ProxySettings.
			m_ProxySettingsControl.DataContext = m_ProxySettingsControlModel;

			// Shows the stored startup-check flag. OK writes the checkbox back unconditionally.
			m_LiveUpdateCheckAtStartupChBx.IsChecked = Properties.Settings.Default.LiveUpdateCheckAtStartup;

			//hide "Apply and close" button when not used from live update window
			if (!Properties.Settings.Default.ShowUpdateButton)
			{
				m_ApplyAndCloseBtn.Visibility = System.Windows.Visibility.Collapsed;
			}

			// With TwinUDOnly set, the design preferences nav item is removed from its group, but
			// the tab item and the link handler that selects it remain.
			if (Properties.Settings.Default.TwinUDOnly)
			{
				m_GeneralSettingsNavBarGroup.Items.Remove(m_DesignPreferencesNavBarItem);
			}

			// Loaded chooses the starting page from WindowPage. Closed restores the culture
			// captured above.
			Loaded += new RoutedEventHandler(UserSettingsWindowOnLoaded);
			Closed += new EventHandler(UserSettingsWindowOnClosed);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Read by the caller after the dialog closes. It is true only after Apply and Close was
		/// pressed and the design preferences passed validation.
		/// </summary>
		public bool FormIsValid
		{
			get
			{
				return m_FormIsValid;
			}
		}

		/// <summary>
		/// Set before showing the dialog. LiveUpdate opens the live update tab, and any other value
		/// opens the general user settings item.
		/// </summary>
		public UserSettingsWindowPage WindowPage
		{
			get
			{
				return m_WindowPage;
			}
			set
			{
				m_WindowPage = value;
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Closed fires for every way the window closes (OK, Cancel or the title bar), so
		/// Language.Current always returns to the culture active when the dialog was built. The
		/// chosen language itself is kept in Properties.Settings.Default.Language by OK.
		/// </summary>
		void UserSettingsWindowOnClosed(object sender, EventArgs e)
		{
			// Restore Culture if user closed with X
			TellaRa.Common.Localization.Language.Current = m_InitialCulture;
		}

		void DesignPreferencesControlModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

		}

		public void HandleValidation()
		{

		}

		/// <summary>
		/// Caches the combo's current CountryCode. The cast gives null when nothing is selected.
		/// </summary>
		private void UpdateDesignCode()
		{
			m_DesignCode = (CountryCode)m_DesignCodeCB.SelectedItem;
			HandleValidation();
		}

		/// <summary>
		/// Runs once the visual tree exists. Setting ActiveGroup and SelectedItem earlier, in the
		/// constructor, would act on a window that has not been loaded yet.
		/// </summary>
		void UserSettingsWindowOnLoaded(object sender, RoutedEventArgs e)
		{
			// The live update branch also selects the tab directly and returns, so the general
			// group is not activated afterwards.
			if (WindowPage == UserSettingsWindowPage.LiveUpdate)
			{
				m_NavBarControl.ActiveGroup = m_LiveUpdateNavBarGroup;
				m_LiveUpdateNavBarGroup.SelectedItem = m_LiveUpdateNavBarItem;
				m_TabControl.SelectedTabItem = m_LiveUpdateTabItem;
				return;
			}
			m_NavBarControl.ActiveGroup = m_GeneralSettingsNavBarGroup;
			m_GeneralSettingsNavBarGroup.SelectedItem = m_UserSettingsNavBarItem;
		}

		/// <summary>
		/// Rebuilds the length, width/depth and spacing combos for the selected unit system. Each
		/// one keeps its previous choice when that unit belongs to the new system and otherwise
		/// falls back to a fixed default. Angle, load, moment and pressure are always reset to the
		/// system's default.
		/// </summary>
		void UpdateLengthUnits(object sender, RoutedEventArgs e)
		{
			UnitSystem unitSystem = (UnitSystem)m_UnitSystemCB.SelectedItem;

			// A null selection, such as during a rebuild, is treated as Metric so that the rest of
			// the method has a system to filter by.
			if (unitSystem == null)
			{
				unitSystem = UnitSystem.Find(TellaRa.Common.Units.UnitSystem.Metric);
			}

			// The selections are captured before Items.Clear, because clearing a combo's items
			// also clears its SelectedItem.
			LengthUnit previouslySelectedLengthUnit = (LengthUnit)m_LengthUnitCB.SelectedItem;
			WidthDepthUnit previouslySelectedWidthDepthUnit = (WidthDepthUnit)m_WidthDepthUnitCB.SelectedItem;
			SpacingUnit previouslySelectedSpacingUnit = (SpacingUnit)m_SpacingUnitCB.SelectedItem;

			// GetAll returns only the units tagged with this system, so the combo never mixes
			// metric and imperial entries.
			m_LengthUnitCB.Items.Clear();
			foreach (LengthUnit s in LengthUnit.GetAll(unitSystem))
			{
				m_LengthUnitCB.Items.Add(s);
			}

			// The Contains test uses the instances in the static list, so a unit from the same
			// system survives the rebuild. For example, switching Metric to Metric keeps
			// Centimeters.
			if (m_LengthUnitCB.Items.Contains(previouslySelectedLengthUnit))
			{
				m_LengthUnitCB.SelectedItem = previouslySelectedLengthUnit;
			}
			else
			{
				// For example, with Meters selected and the system switched to Imperial, Meters is
				// not in the imperial list, so DecimalFeetInches is selected. Switching back to
				// Metric selects Meters.
				m_LengthUnitCB.SelectedItem = LengthUnit.Find(unitSystem.Value == TellaRa.Common.Units.UnitSystem.Imperial ? TellaRa.Common.Units.LengthUnit.DecimalFeetInches : TellaRa.Common.Units.LengthUnit.Meters);
			}

			m_WidthDepthUnitCB.Items.Clear();
			foreach (WidthDepthUnit s in WidthDepthUnit.GetAll(unitSystem))
			{
				m_WidthDepthUnitCB.Items.Add(s);
			}

			if (m_WidthDepthUnitCB.Items.Contains(previouslySelectedWidthDepthUnit))
			{
				m_WidthDepthUnitCB.SelectedItem = previouslySelectedWidthDepthUnit;
			}
			else
			{
				// Same fallback rule as for lengths: FractionalInches for imperial and Millimeters
				// for metric.
				m_WidthDepthUnitCB.SelectedItem = WidthDepthUnit.Find(unitSystem.Value == TellaRa.Common.Units.UnitSystem.Imperial ? TellaRa.Common.Units.WidthDepthUnit.FractionalInches : TellaRa.Common.Units.WidthDepthUnit.Millimeters);
			}

			m_SpacingUnitCB.Items.Clear();
			foreach (SpacingUnit s in SpacingUnit.GetAll(unitSystem))
			{
				m_SpacingUnitCB.Items.Add(s);
			}

			if (m_SpacingUnitCB.Items.Contains(previouslySelectedSpacingUnit))
			{
				m_SpacingUnitCB.SelectedItem = previouslySelectedSpacingUnit;
			}
			else
			{
				// Same fallback rule for spacing: FractionalInches for imperial and Centimeters
				// for metric.
				m_SpacingUnitCB.SelectedItem = SpacingUnit.Find(unitSystem.Value == TellaRa.Common.Units.UnitSystem.Imperial ? TellaRa.Common.Units.SpacingUnit.FractionalInches : TellaRa.Common.Units.SpacingUnit.Centimeters);
			}

			// In metric the length input mode checkbox is disabled and unchecked, so OK saves
			// LengthInputMode as 0. In imperial it is enabled and shows the stored mode, where 1
			// means checked.
			if (unitSystem.Value == TellaRa.Common.Units.UnitSystem.Metric)
			{
				m_LengthInputModeBtnChBx.IsEnabled = false;
				m_LengthInputModeBtnChBx.IsChecked = false;
			}
			else
			{
				m_LengthInputModeBtnChBx.IsEnabled = true;
				m_LengthInputModeBtnChBx.IsChecked = (Properties.Settings.Default.LengthInputMode == 1);
			}

			// These four selections do not keep the user's earlier choice. Any unit-system change
			// resets them to the defaults: Twelfth, LbsPsf, lbs_ft and psi for imperial, or
			// Degree, kNperM2, kN_M and NperMM2 for metric.
			m_AngleUnitCB.SelectedItem = AngleUnit.Find(unitSystem.Value == TellaRa.Common.Units.UnitSystem.Imperial ? TellaRa.Common.Units.AngleUnit.Twelfth : TellaRa.Common.Units.AngleUnit.Degree);

			m_LoadUnitCB.SelectedItem = LoadUnit.Find(unitSystem.Value == TellaRa.Common.Units.UnitSystem.Imperial ? LoadUnit.LoadUnitType.LbsPsf : LoadUnit.LoadUnitType.kNperM2);
			m_MomentUnitCB.SelectedItem = MomentUnit.Find(unitSystem.Value == TellaRa.Common.Units.UnitSystem.Imperial ? TellaRa.Common.Units.MomentUnit.lbs_ft : TellaRa.Common.Units.MomentUnit.kN_M);
			m_PressureUnitCB.SelectedItem = PressureUnit.Find(unitSystem.Value == TellaRa.Common.Units.UnitSystem.Imperial ? TellaRa.Common.Units.StressUnit.psi : TellaRa.Common.Units.StressUnit.NperMM2);
		}

		/// <summary>
		/// Each navigation link handler only switches the tab control to its page. The nav bar
		/// selection is left to the nav bar itself.
		/// </summary>
		private void OnLiveUpdateLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_LiveUpdateTabItem;
		}

		private void OnLanguageAndSystemLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_LanguageAndSystemTabItem;
		}

		private void OnDesignSettingsLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_DesignSettingsTabItem;
		}

		private void OnCompanyInformationLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_CompanyInformationTabItem;
		}

		private void OnInsulationsLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_InsulationsTabItem;
		}

		private void OnRaftersLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_RaftersTabItem;
		}

		private void OnCounterBattensLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_CounterBattensTabItem;
		}

		private void OnCustomersLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_CustomersTabItem;
		}

		/// <summary>
		/// Marks the form valid first and then runs the normal OK path. OnOKButtonClick sets
		/// FormIsValid back to false if the design preferences fail validation.
		/// </summary>
		void btnApplyAndClose_Click(object sender, RoutedEventArgs e)
		{
			this.m_FormIsValid = true;
			OnOKButtonClick(null, null);
		}

		/// <summary>
		/// Validates the design preferences and then copies every changed control value into
		/// Properties.Settings.Default. It replaces any library list that differs from its grid
		/// copy and closes with DialogResult true when anything was written. Only the design-code
		/// and design-preference settings set designSettingsChanged, which also shows a notice.
		/// </summary>
		void OnOKButtonClick(object sender, RoutedEventArgs e)
		{
			// Invalid design preferences stop the save. The dialog switches to that page, lists
			// every validation message and stays open without writing anything.
			if (!m_DesignPreferencesControlModel.IsValid)
			{
				this.m_FormIsValid = false;
				m_NavBarControl.ActiveGroup = m_GeneralSettingsNavBarGroup;
				m_GeneralSettingsNavBarGroup.SelectedItem = m_DesignPreferencesNavBarItem;
				m_TabControl.SelectedTabItem = m_DesignPreferencesControlTabItem;				
				
                // Each validation message is followed by a newline, so two errors produce two
                // lines in one message box.
                string errorString = string.Empty;

                foreach (TellaRa.Common.Windows.ValidationResult validResult in m_DesignPreferencesControlModel.ValidationErrors)
                {
                    errorString += validResult.Message + System.Environment.NewLine;
                }
                
                DXMessageBox.Show(errorString);
				return;
			}
			// Set by any general setting, unit, company field or library that differs from its
			// stored value. Design-code and design-preference changes use designSettingsChanged
			// instead.
			bool somethingChanged = false;

			// With no language selected, the stored code is reused, so the comparison below finds
			// no change.
			string selectedLanguageStr = (m_LanguageCB.SelectedItem != null) ? ((Language)m_LanguageCB.SelectedItem).Code : Properties.Settings.Default.Language;
			if (Properties.Settings.Default.Language != selectedLanguageStr)
			{
				Properties.Settings.Default.Language = selectedLanguageStr;
				somethingChanged = true;
			}

			// Each unit is stored as the integer of its Value enum and compared the same way. For
			// example, stored 0 against a selected value of 1 writes 1 and marks a change.
			if (Properties.Settings.Default.UnitSystem != (int)((UnitSystem)m_UnitSystemCB.SelectedItem).Value)
			{
				Properties.Settings.Default.UnitSystem = (int)((UnitSystem)m_UnitSystemCB.SelectedItem).Value;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.LengthUnit != (int)((LengthUnit)m_LengthUnitCB.SelectedItem).Value)
			{
				Properties.Settings.Default.LengthUnit = (int)((LengthUnit)m_LengthUnitCB.SelectedItem).Value;
				somethingChanged = true;
			}
			// The checkbox state is stored as an integer: 1 when checked, and 0 when unchecked or
			// indeterminate.
			if (Properties.Settings.Default.LengthInputMode != ((m_LengthInputModeBtnChBx.IsChecked == true) ? 1 : 0))
			{
				Properties.Settings.Default.LengthInputMode = ((m_LengthInputModeBtnChBx.IsChecked == true) ? 1 : 0);
				somethingChanged = true;
			}
			if (Properties.Settings.Default.WidthDepthUnit != (int)((WidthDepthUnit)m_WidthDepthUnitCB.SelectedItem).Value)
			{
				Properties.Settings.Default.WidthDepthUnit = (int)((WidthDepthUnit)m_WidthDepthUnitCB.SelectedItem).Value;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.SpacingUnit != (int)((SpacingUnit)m_SpacingUnitCB.SelectedItem).Value)
			{
				Properties.Settings.Default.SpacingUnit = (int)((SpacingUnit)m_SpacingUnitCB.SelectedItem).Value;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.AngleUnit != (int)((AngleUnit)m_AngleUnitCB.SelectedItem).Value)
			{
				Properties.Settings.Default.AngleUnit = (int)((AngleUnit)m_AngleUnitCB.SelectedItem).Value;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.LoadUnit != (int)((LoadUnit)m_LoadUnitCB.SelectedItem).Value)
			{
				Properties.Settings.Default.LoadUnit = (int)((LoadUnit)m_LoadUnitCB.SelectedItem).Value;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.MomentUnit != (int)((MomentUnit)m_MomentUnitCB.SelectedItem).Value)
			{
				Properties.Settings.Default.MomentUnit = (int)((MomentUnit)m_MomentUnitCB.SelectedItem).Value;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.PressureUnit != (int)((PressureUnit)m_PressureUnitCB.SelectedItem).Value)
			{
				Properties.Settings.Default.PressureUnit = (int)((PressureUnit)m_PressureUnitCB.SelectedItem).Value;
				somethingChanged = true;
			}
			// Text boxes are compared as strings with ordinal equality, so a change in case alone
			// counts as a change.
			if (Properties.Settings.Default.UserName != m_UserNameTB.Text)
			{
				Properties.Settings.Default.UserName = m_UserNameTB.Text;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.UserCompany != m_UserCompanyTB.Text)
			{
				Properties.Settings.Default.UserCompany = m_UserCompanyTB.Text;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.UserAddress != m_UserAddressTB.Text)
			{
				Properties.Settings.Default.UserAddress = m_UserAddressTB.Text;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.UserCity != m_UserCityTB.Text)
			{
				Properties.Settings.Default.UserCity = m_UserCityTB.Text;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.UserCountry != m_UserCountryTB.Text)
			{
				Properties.Settings.Default.UserCountry = m_UserCountryTB.Text;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.UserPhone != m_PhoneTB.Text)
			{
				Properties.Settings.Default.UserPhone = m_PhoneTB.Text;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.UserFax != m_FaxTB.Text)
			{
				Properties.Settings.Default.UserFax = m_FaxTB.Text;
				somethingChanged = true;
			}
			if (Properties.Settings.Default.UserEmail != m_EmailTB.Text)
			{
				Properties.Settings.Default.UserEmail = m_EmailTB.Text;
				somethingChanged = true;
			}

			// Tracks changes that affect design results. When true, a localized message box is
			// shown before closing.
			bool designSettingsChanged = false;

			// A null design code selection is skipped, leaving the stored code unchanged.
			if (this.m_DesignCodeCB.SelectedItem != null && Properties.Settings.Default.DesignCode != ((CountryCode)m_DesignCodeCB.SelectedItem).ID)
			{
				Properties.Settings.Default.DesignCode = ((CountryCode)m_DesignCodeCB.SelectedItem).ID;
				designSettingsChanged = true;
			}
			// The setting is compared with the nullable IsChecked value, and the value saved is
			// true only when the box is checked. This change counts toward somethingChanged, not
			// design settings.
			if (Properties.Settings.Default.RoofInsulationFixingDisableScrewModelFilter != this.m_DisableScrewModelFilterChBx.IsChecked)
			{
				Properties.Settings.Default.RoofInsulationFixingDisableScrewModelFilter = (bool)(this.m_DisableScrewModelFilterChBx.IsChecked == true);
				somethingChanged = true;
			}

			// Each design preference property is copied into its setting only when it differs. The
			// SFS properties of the model map to the CustomSOLLAVOGammaM settings of the same
			// suffix.
			if (m_DesignPreferencesControlModel.CustomGammaMValues != Properties.Settings.Default.CustomGammaMValues)
			{
				Properties.Settings.Default.CustomGammaMValues = m_DesignPreferencesControlModel.CustomGammaMValues;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.UseCustomGammaMValues != Properties.Settings.Default.UseCustomGammaMValues)
			{
				Properties.Settings.Default.UseCustomGammaMValues = m_DesignPreferencesControlModel.UseCustomGammaMValues;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.NumberOfDecimals != Properties.Settings.Default.RoundingRuleNumberOfDecimals)
			{
				Properties.Settings.Default.RoundingRuleNumberOfDecimals = m_DesignPreferencesControlModel.NumberOfDecimals;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.UseCustomPassFailLimit != Properties.Settings.Default.UseCustomPassFailLimit)
			{
				Properties.Settings.Default.UseCustomPassFailLimit = m_DesignPreferencesControlModel.UseCustomPassFailLimit;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.CustomPassFailLimit != Properties.Settings.Default.CustomPassFailLimit)
			{
				Properties.Settings.Default.CustomPassFailLimit = m_DesignPreferencesControlModel.CustomPassFailLimit;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.SFSGammaMTax != Properties.Settings.Default.CustomSOLLAVOGammaMTax)
			{
				Properties.Settings.Default.CustomSOLLAVOGammaMTax = m_DesignPreferencesControlModel.SFSGammaMTax;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.SFSGammaMPax != Properties.Settings.Default.CustomSOLLAVOGammaMPax)
			{
				Properties.Settings.Default.CustomSOLLAVOGammaMPax = m_DesignPreferencesControlModel.SFSGammaMPax;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.SFSGammaMV != Properties.Settings.Default.CustomSOLLAVOGammaMV)
			{
				Properties.Settings.Default.CustomSOLLAVOGammaMV = m_DesignPreferencesControlModel.SFSGammaMV;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.SFSGammaMMy != Properties.Settings.Default.CustomSOLLAVOGammaMMy)
			{
				Properties.Settings.Default.CustomSOLLAVOGammaMMy = m_DesignPreferencesControlModel.SFSGammaMMy;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.SFSGammaMT != Properties.Settings.Default.CustomSOLLAVOGammaMT)
			{
				Properties.Settings.Default.CustomSOLLAVOGammaMT = m_DesignPreferencesControlModel.SFSGammaMT;
				designSettingsChanged = true;
			}
			if (m_DesignPreferencesControlModel.SFSGammaMC != Properties.Settings.Default.CustomSOLLAVOGammaMC)
			{
				Properties.Settings.Default.CustomSOLLAVOGammaMC = m_DesignPreferencesControlModel.SFSGammaMC;
				designSettingsChanged = true;
			}

			// Reused for each library in turn and reset to false before the next one, so one
			// library's changes never mark another library for replacement.
			bool somethingHasChanged = false;

			// A different count, for example 5 library items against 4 grid rows after a delete,
			// marks the list as changed without comparing items.
			if (m_Insulations.Count != SOLLAVO.Data.InsulationsLibraries.Current.Libraries[0].Insulations.Count)
			{
				somethingHasChanged = true;
			}
			else
			{
				// With equal counts, the items are compared in order, and the loop stops at the
				// first pair where != reports a difference or the Name values differ.
				for (int i = 0; i < m_Insulations.Count && !somethingHasChanged; i++)
				{
					if (m_Insulations[i] != SOLLAVO.Data.InsulationsLibraries.Current.Libraries[0].Insulations[i] || m_Insulations[i].Name != SOLLAVO.Data.InsulationsLibraries.Current.Libraries[0].Insulations[i].Name)
					{
						somethingHasChanged = true;
					}
				}
			}

			// The library list is cleared and refilled with the grid's objects in grid order, so
			// from now on the library holds the same instances the grid edited.
			if (somethingHasChanged)
			{
				SOLLAVO.Data.InsulationsLibraries.Current.Libraries[0].Insulations.Clear();
				for (int i = 0; i < m_Insulations.Count; i++)
				{
					SOLLAVO.Data.InsulationsLibraries.Current.Libraries[0].Insulations.Add(m_Insulations[i]);
				}
				// Raised once after the whole list is rebuilt, so listeners see the final contents
				// rather than each Clear and Add.
				SOLLAVO.Data.InsulationsLibraries.Current.Libraries[0].RaiseInsulationsChanged();
				somethingChanged = true;
			}

			// The counter-batten check uses the same count-then-items rule as insulations.
			somethingHasChanged = false;

			if (m_CounterBattens.Count != SOLLAVO.Data.CounterBattensLibraries.Current.Libraries[0].CounterBattens.Count)
			{
				somethingHasChanged = true;
			}
			else
			{
				for (int i = 0; i < m_CounterBattens.Count && !somethingHasChanged; i++)
				{
					if (m_CounterBattens[i] != SOLLAVO.Data.CounterBattensLibraries.Current.Libraries[0].CounterBattens[i] || m_CounterBattens[i].Name != SOLLAVO.Data.CounterBattensLibraries.Current.Libraries[0].CounterBattens[i].Name)
					{
						somethingHasChanged = true;
					}
				}
			}

			if (somethingHasChanged)
			{
				SOLLAVO.Data.CounterBattensLibraries.Current.Libraries[0].CounterBattens.Clear();
				for (int i = 0; i < m_CounterBattens.Count; i++)
				{
					SOLLAVO.Data.CounterBattensLibraries.Current.Libraries[0].CounterBattens.Add(m_CounterBattens[i]);
				}
				SOLLAVO.Data.CounterBattensLibraries.Current.Libraries[0].RaiseCounterBattensChanged();
				somethingChanged = true;
			}

			// The rafters check uses the same rule.
			somethingHasChanged = false;

			if (m_Rafters.Count != SOLLAVO.Data.RaftersLibraries.Current.Libraries[0].Rafters.Count)
			{
				somethingHasChanged = true;
			}
			else
			{
				for (int i = 0; i < m_Rafters.Count && !somethingHasChanged; i++)
				{
					if (m_Rafters[i] != SOLLAVO.Data.RaftersLibraries.Current.Libraries[0].Rafters[i] || m_Rafters[i].Name != SOLLAVO.Data.RaftersLibraries.Current.Libraries[0].Rafters[i].Name)
					{
						somethingHasChanged = true;
					}
				}
			}

			if (somethingHasChanged)
			{
				SOLLAVO.Data.RaftersLibraries.Current.Libraries[0].Rafters.Clear();
				for (int i = 0; i < m_Rafters.Count; i++)
				{
					SOLLAVO.Data.RaftersLibraries.Current.Libraries[0].Rafters.Add(m_Rafters[i]);
				}
				SOLLAVO.Data.RaftersLibraries.Current.Libraries[0].RaiseRaftersChanged();
				somethingChanged = true;
			}

			// The customers check uses the same rule.
			somethingHasChanged = false;

			if (m_Customers.Count != SOLLAVO.Data.CustomersLibraries.Current.Libraries[0].Customers.Count)
			{
				somethingHasChanged = true;
			}
			else
			{
				for (int i = 0; i < m_Customers.Count && !somethingHasChanged; i++)
				{
					if (m_Customers[i] != SOLLAVO.Data.CustomersLibraries.Current.Libraries[0].Customers[i] || m_Customers[i].Name != SOLLAVO.Data.CustomersLibraries.Current.Libraries[0].Customers[i].Name)
					{
						somethingHasChanged = true;
					}
				}
			}

			if (somethingHasChanged)
			{
				SOLLAVO.Data.CustomersLibraries.Current.Libraries[0].Customers.Clear();
				for (int i = 0; i < m_Customers.Count; i++)
				{
					SOLLAVO.Data.CustomersLibraries.Current.Libraries[0].Customers.Add(m_Customers[i]);
				}
				SOLLAVO.Data.CustomersLibraries.Current.Libraries[0].RaiseCustomersChanged();

				somethingChanged = true;
			}

			// Written every time OK succeeds, without a comparison, so this change alone does not
			// make DialogResult true.
			Properties.Settings.Default.LiveUpdateCheckAtStartup = (bool)(m_LiveUpdateCheckAtStartupChBx.IsChecked);

			//save proxy settings
			App.ProxySettings = m_ProxySettingsControlModel.ProxySettings;

			// The notice is shown with this window as owner, before DialogResult is set and the
			// window closes.
			if (designSettingsChanged)
			{
				DXMessageBox.Show(this, LocalizedString.GetByIDS("DCE309C7-84C7-483D-96B3-AF56A7EC37F1", "B2B25A17-1386-4DAD-9157-FB9D37CBEB79"), LocalizedString.GetByIDS("C1280948-E133-4428-9CC8-BC66DC029382", "5F6ABAC6-D51C-4F1A-9AE8-FDDE24F361CD"), MessageBoxButton.OK);
			}

			// Non-short-circuit OR of two bools. The result is true when either general or design
			// settings changed.
			this.DialogResult = somethingChanged | designSettingsChanged;

			Close();
		}

		/// <summary>
		/// Nothing is written back. Grid and combo edits are discarded with the window, and the
		/// Closed handler restores the culture.
		/// </summary>
		void OnCancelButtonClick(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
			this.Close();
		}

		/// <summary>
		/// Forwards design code changes so that m_DesignCode follows the combo.
		/// </summary>
		void OnDesignCodeSelectionChanged(object sender, RoutedEventArgs e)
		{
			UpdateDesignCode();
		}

		/// <summary>
		/// Delete removes the focused row only when no cell editor is open. While editing, the key
		/// goes to the editor, so text can still be deleted.
		/// </summary>
		void OnPreviewKeyDownInsulations(object sender, KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Delete && !m_InsulationsView.IsEditing) m_InsulationsView.DeleteRow(m_InsulationsView.FocusedRowHandle);
		}

		void OnPreviewKeyDownBattens(object sender, KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Delete && !m_CounterBattensView.IsEditing) m_CounterBattensView.DeleteRow(m_CounterBattensView.FocusedRowHandle);
		}

		void OnPreviewKeyDownRafters(object sender, KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Delete && !m_RaftersView.IsEditing) m_RaftersView.DeleteRow(m_RaftersView.FocusedRowHandle);
		}

		/// <summary>
		/// Opens the design preferences tab, the same tab OK selects when validation fails.
		/// </summary>
		private void OnDesignPreferencesLinkClick(object sender, EventArgs e)
		{
			this.m_TabControl.SelectedTabItem = m_DesignPreferencesControlTabItem;
		}

		void OnPreviewKeyDownCustomers(object sender, KeyEventArgs e)
		{
			// Same Delete handling for the customers grid.
			if (e.Key == System.Windows.Input.Key.Delete && !m_CustomersView.IsEditing) m_CustomersView.DeleteRow(m_CustomersView.FocusedRowHandle);
		}

		/// <summary>
		/// Previews a language change at once. It switches Language.Current, renames the unit
		/// objects in place and relocalizes the window. The choice is saved only by OK, and the
		/// Closed handler restores the earlier culture.
		/// </summary>
		void OnLanguageSelectionChanged(object sender, RoutedEventArgs e)
		{
			// The selected Language is resolved again by its code through FindByCode, so Current
			// is the instance that FindByCode returns.
			TellaRa.Common.Localization.Language.Current = TellaRa.Common.Localization.Language.FindByCode(((Language)m_LanguageCB.SelectedItem).Code);

			// UpdateNames changes m_Name on the same instances the combos hold, so the items and
			// the selection stay put. Only the text shown by ToString changes.
			m_UnitSystemCB.BeginInit();
			UnitSystem.UpdateNames();
			m_UnitSystemCB.EndInit();

			m_LengthUnitCB.BeginInit();
			LengthUnit.UpdateNames();
			m_LengthUnitCB.EndInit();

			m_WidthDepthUnitCB.BeginInit();
			WidthDepthUnit.UpdateNames();
			m_WidthDepthUnitCB.EndInit();

			m_SpacingUnitCB.BeginInit();
			SpacingUnit.UpdateNames();
			m_SpacingUnitCB.EndInit();

			m_AngleUnitCB.BeginInit();
			AngleUnit.UpdateNames();
			m_AngleUnitCB.EndInit();

			m_LoadUnitCB.BeginInit();
			LoadUnit.UpdateNames();
			m_LoadUnitCB.EndInit();

			m_MomentUnitCB.BeginInit();
			MomentUnit.UpdateNames();
			m_MomentUnitCB.EndInit();

			m_PressureUnitCB.BeginInit();
			PressureUnit.UpdateNames();
			m_PressureUnitCB.EndInit();

			// Relocalizes every control for the new culture after the unit names have been
			// updated.
			WindowLocalizer.Localize(this);

			// During construction the constructor appends these after this handler has run.
			if (IsLoaded)
			{
				m_UserNameLbl.Content += "<label suffix>";
				m_UserCompanyLbl.Content += "<label suffix>";
				m_PhoneLbl.Content += "<label suffix>";
				m_EmailLbl.Content += "<label suffix>";
				m_CompanyInformationCaptionTB.Text = "<caption prefix>" + m_CompanyInformationCaptionTB.Text;
			}
		}
		
		#endregion

		/// <summary>
		/// Determines what menu item should be selected when the window opens.
		/// </summary>
		public enum UserSettingsWindowPage
		{
			/// <summary>
			/// Only LiveUpdate has a special start page. Every other value opens the general
			/// settings group on the user settings item.
			/// </summary>
			UserSettings,						//general
			LiveUpdate,							//live update
		}

		#region Helper classes

		/// <summary>
		/// Represents a unit of measure for angles.
		/// </summary>
		public sealed class AngleUnit
		{
			#region Member variables

			/// <summary>
			/// The library enum value this entry stands for. Find matches on it, and OK saves it as
			/// an integer.
			/// </summary>
			private TellaRa.Common.Units.AngleUnit m_Value;
			private string m_Name;
			private TellaRa.Common.Units.UnitSystem m_UnitSystem;

			#endregion

			#region Constructor(s) & finalizer

			public AngleUnit(TellaRa.Common.Units.AngleUnit value, string name, TellaRa.Common.Units.UnitSystem unitSystem)
			{
				m_Value = value;
				m_Name = name;
				m_UnitSystem = unitSystem;
			}

			#endregion

			#region Public properties

			public TellaRa.Common.Units.AngleUnit Value
			{
				get
				{
					return m_Value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Public methods

			public TellaRa.Common.Units.UnitSystem GetUnitSystem()
			{
				return m_UnitSystem;
			}

			#endregion

			#region Static memeber variables and methods

			/// <summary>
			/// Static, so all dialogs share one list. InitializeCollection clears and refills it in
			/// place, and instances held by an earlier window drop out of it.
			/// </summary>
			static List<AngleUnit> _AngleUnits = new List<AngleUnit>();

			public static List<AngleUnit> All
			{
				get
				{
					return _AngleUnits;
				}
				set
				{
					_AngleUnits = value;
				}
			}

			/// <summary>
			/// Adds the three angle units in a fixed order, with localized names: Degree and
			/// Percent as metric, Twelfth as imperial.
			/// </summary>
			public static void InitializeCollection()
			{
                All.Clear();
                All.Add(new AngleUnit(TellaRa.Common.Units.AngleUnit.Degree, LocalizedString.GetByIDS("CCE32659-5FC2-496E-8653-A0F909676851", "B3B2EF4C-ABD9-44E3-9E7D-872920F17B27"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new AngleUnit(TellaRa.Common.Units.AngleUnit.Percent, LocalizedString.GetByIDS("EEF80AE9-6553-44CB-9317-15D2A363396E", "DAF3FE85-33AB-428F-9EDC-6FB649106F69"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new AngleUnit(TellaRa.Common.Units.AngleUnit.Twelfth, LocalizedString.GetByIDS("37F42DA7-CF67-423D-A9F5-B8AA31792B7D", "7BC75A8B-C78A-4AF0-B9DC-DD2FC1314FF0"), TellaRa.Common.Units.UnitSystem.Imperial));
            }

			/// <summary>
			/// Find returns null for any unit not in the list, so this must run after
			/// InitializeCollection. Otherwise setting m_Name throws a NullReferenceException.
			/// </summary>
			public static void UpdateNames()
			{
				Find(TellaRa.Common.Units.AngleUnit.Degree).m_Name = LocalizedString.GetByIDS("CCE32659-5FC2-496E-8653-A0F909676851", "B3B2EF4C-ABD9-44E3-9E7D-872920F17B27");
				Find(TellaRa.Common.Units.AngleUnit.Percent).m_Name = LocalizedString.GetByIDS("EEF80AE9-6553-44CB-9317-15D2A363396E", "DAF3FE85-33AB-428F-9EDC-6FB649106F69");
				Find(TellaRa.Common.Units.AngleUnit.Twelfth).m_Name = LocalizedString.GetByIDS("37F42DA7-CF67-423D-A9F5-B8AA31792B7D", "7BC75A8B-C78A-4AF0-B9DC-DD2FC1314FF0");
			}

			/// <summary>
			/// Returns the first entry with the given value, or null when the list is empty or has
			/// no such unit.
			/// </summary>
			public static AngleUnit Find(TellaRa.Common.Units.AngleUnit value)
			{
				return _AngleUnits.Where(P => P.Value == value).FirstOrDefault<AngleUnit>();
			}

			/// <summary>
			/// Filters by the nested UnitSystem's Value. For example, Metric gives Degree and
			/// Percent.
			/// </summary>
			public static List<AngleUnit> GetAll(UnitSystem unitSystem)
			{
				return _AngleUnits.Where(P => P.m_UnitSystem == unitSystem.Value).ToList<AngleUnit>();
			}
			#endregion

			#region Overrides

			/// <summary>
			/// Combo boxes show items through ToString, so a renamed entry shows its new Name the
			/// next time it is drawn.
			/// </summary>
			public override string ToString()
			{
				return this.Name;
			}

			#endregion
		}

		/// <summary>
		/// Represents a unit of measure for lengths.
		/// </summary>
		public sealed class LengthUnit
		{
			#region Member variables

			/// <summary>
			/// Library enum value. Inside this window the short name LengthUnit means this nested
			/// class, so the library enum is always written out in full.
			/// </summary>
			private TellaRa.Common.Units.LengthUnit m_Value;
			private string m_Name;
			private TellaRa.Common.Units.UnitSystem m_UnitSystem;

			#endregion

			#region Constructor(s) & finalizer

			public LengthUnit(TellaRa.Common.Units.LengthUnit value, string name, TellaRa.Common.Units.UnitSystem unitSystem)
			{
				m_Value = value;
				m_Name = name;
				m_UnitSystem = unitSystem;
			}

			#endregion

			#region Public properties

			public TellaRa.Common.Units.LengthUnit Value
			{
				get
				{
					return m_Value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Public methods

			public TellaRa.Common.Units.UnitSystem GetUnitSystem()
			{
				return m_UnitSystem;
			}

			#endregion

			#region Static memeber variables and methods

			/// <summary>
			/// Shared static list, cleared and refilled by InitializeCollection like the other unit
			/// lists.
			/// </summary>
			static List<LengthUnit> _LengthUnits = new List<LengthUnit>();

			public static List<LengthUnit> All
			{
				get
				{
					return _LengthUnits;
				}
				set
				{
					_LengthUnits = value;
				}
			}

			/// <summary>
			/// Adds three metric and four imperial length units. GetAll returns them in this order,
			/// which is the order the length combo shows.
			/// </summary>
			public static void InitializeCollection()
			{
				All.Clear();
				All.Add(new LengthUnit(TellaRa.Common.Units.LengthUnit.Millimeters, LocalizedString.GetByIDS("6415B85D-395F-4AAC-A99A-F662CE83FC92", "EFA89986-EE5E-4FAF-9A85-334C2C811C5D"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new LengthUnit(TellaRa.Common.Units.LengthUnit.Centimeters, LocalizedString.GetByIDS("AFF8EE9F-90F3-402C-9E01-A960B6FDA76E", "5451687A-C1C2-4C52-963F-B0C64F568128"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new LengthUnit(TellaRa.Common.Units.LengthUnit.Meters, LocalizedString.GetByIDS("41903498-FA94-42B3-A1AE-15E80F131164", "71AFC37A-0330-4510-AA8A-E65C1830747A"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new LengthUnit(TellaRa.Common.Units.LengthUnit.DecimalInches, LocalizedString.GetByIDS("55DAC2E5-A179-40B8-AA71-04347BF0CAC2", "CECDBC2D-AEF4-47B1-8588-EED2AC3CD728"), TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new LengthUnit(TellaRa.Common.Units.LengthUnit.FractionalInches, LocalizedString.GetByIDS("AE5049BF-FA05-4F85-9935-A2D2E68F33D2", "13E8355E-024D-4A97-893B-C854A84C8376"), TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new LengthUnit(TellaRa.Common.Units.LengthUnit.DecimalFeetInches, LocalizedString.GetByIDS("81C8B8BE-9F0B-4F23-9878-E6DD097E3F15", "F147997D-7060-4F36-A839-6F825AB2C2BC"), TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new LengthUnit(TellaRa.Common.Units.LengthUnit.FractionalFeetInches, LocalizedString.GetByIDS("A5505399-8096-443A-B4D5-CE70C46CFB04", "55737819-B60B-46C0-87D1-2CC346C3984B"), TellaRa.Common.Units.UnitSystem.Imperial));
			}

			public static void UpdateNames()
			{
				Find(TellaRa.Common.Units.LengthUnit.Millimeters).m_Name = LocalizedString.GetByIDS("6415B85D-395F-4AAC-A99A-F662CE83FC92", "EFA89986-EE5E-4FAF-9A85-334C2C811C5D");
				Find(TellaRa.Common.Units.LengthUnit.Centimeters).m_Name = LocalizedString.GetByIDS("AFF8EE9F-90F3-402C-9E01-A960B6FDA76E", "5451687A-C1C2-4C52-963F-B0C64F568128");
				Find(TellaRa.Common.Units.LengthUnit.Meters).m_Name = LocalizedString.GetByIDS("41903498-FA94-42B3-A1AE-15E80F131164", "71AFC37A-0330-4510-AA8A-E65C1830747A");
				Find(TellaRa.Common.Units.LengthUnit.DecimalInches).m_Name = LocalizedString.GetByIDS("55DAC2E5-A179-40B8-AA71-04347BF0CAC2", "CECDBC2D-AEF4-47B1-8588-EED2AC3CD728");
				Find(TellaRa.Common.Units.LengthUnit.FractionalInches).m_Name = LocalizedString.GetByIDS("AE5049BF-FA05-4F85-9935-A2D2E68F33D2", "13E8355E-024D-4A97-893B-C854A84C8376");
				Find(TellaRa.Common.Units.LengthUnit.DecimalFeetInches).m_Name = LocalizedString.GetByIDS("81C8B8BE-9F0B-4F23-9878-E6DD097E3F15", "F147997D-7060-4F36-A839-6F825AB2C2BC");
				Find(TellaRa.Common.Units.LengthUnit.FractionalFeetInches).m_Name = LocalizedString.GetByIDS("A5505399-8096-443A-B4D5-CE70C46CFB04", "55737819-B60B-46C0-87D1-2CC346C3984B");
			}

			/// <summary>
			/// Returns the first match or null. The constructor's selection depends on
			/// InitializeCollection having filled the list first.
			/// </summary>
			public static LengthUnit Find(TellaRa.Common.Units.LengthUnit value)
			{
				return _LengthUnits.Where(P => P.Value == value).FirstOrDefault<LengthUnit>();
			}

			/// <summary>
			/// Used by UpdateLengthUnits. For example, Imperial returns the four inch and feet-inch
			/// units.
			/// </summary>
			public static List<LengthUnit> GetAll(UnitSystem unitSystem)
			{
				return _LengthUnits.Where(P => P.m_UnitSystem == unitSystem.Value).ToList<LengthUnit>();
			}
			#endregion

			#region Overrides

			public override string ToString()
			{
				return this.Name;
			}

			#endregion
		}

		/// <summary>
		/// Represents a unit of measure for loads.
		/// </summary>
		public sealed class LoadUnit
		{
			#region Member variables

			/// <summary>
			/// Filled by the static constructor on first use and cleared and refilled again
			/// whenever InitializeCollection is called, as the window's constructor does.
			/// </summary>
			static List<LoadUnit> _LoadUnits;
			private LoadUnit.LoadUnitType m_Value;
			private TellaRa.Common.Units.PointLoadUnit m_PointLoadUnit;
			private TellaRa.Common.Units.LinearLoadUnit m_LinearLoadUnit;
			private TellaRa.Common.Units.AreaLoadUnit m_AreaLoadUnit;
			private string m_Name;
			private TellaRa.Common.Units.UnitSystem m_UnitSystem;
			#endregion

			#region Constructor(s) & finalizer

			/// <summary>
			/// Runs before the first access to LoadUnit, so the list is never empty even if
			/// InitializeCollection has not yet been called explicitly.
			/// </summary>
			static LoadUnit()
			{
				_LoadUnits = new List<LoadUnit>();
				LoadUnit.InitializeCollection();
			}

			/// <summary>
			/// Each load unit bundles matching point, linear and area units, so one selection fixes
			/// all three.
			/// </summary>
			public LoadUnit(LoadUnit.LoadUnitType value, string name, TellaRa.Common.Units.PointLoadUnit pointLoadUnit, TellaRa.Common.Units.LinearLoadUnit linearLoadUnit, TellaRa.Common.Units.AreaLoadUnit areaLoadUnit, TellaRa.Common.Units.UnitSystem unitSystem)
			{
				m_Value = value;
				m_Name = name;
				m_PointLoadUnit = pointLoadUnit;
				m_LinearLoadUnit = linearLoadUnit;
				m_AreaLoadUnit = areaLoadUnit;
				m_UnitSystem = unitSystem;
			}

			#endregion

			#region Public properties

			public LoadUnit.LoadUnitType Value
			{
				get
				{
					return m_Value;
				}
			}

            public TellaRa.Common.Units.PointLoadUnit PointLoadUnit
			{
				get
				{
					return m_PointLoadUnit;
				}
			}

			public TellaRa.Common.Units.LinearLoadUnit LinearLoadUnit
			{
				get
				{
					return m_LinearLoadUnit;
				}
			}

			public TellaRa.Common.Units.AreaLoadUnit AreaLoadUnit
			{
				get
				{
					return m_AreaLoadUnit;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Public methods

			public TellaRa.Common.Units.UnitSystem GetUnitSystem()
			{
				return m_UnitSystem;
			}

			#endregion

			#region Static memeber variables and methods

			public static List<LoadUnit> All
			{
				get
				{
					return _LoadUnits;
				}
				set
				{
					_LoadUnits = value;
				}
			}

			/// <summary>
			/// Adds six load units. The list order differs from the enum numbering: NewtonNPerM2 is
			/// listed first but has the value 2.
			/// </summary>
			public static void InitializeCollection()
			{
				All.Clear();
                All.Add(new LoadUnit(LoadUnit.LoadUnitType.NewtonNPerM2, LocalizedString.GetByIDS("CCF6495A-E827-4310-99ED-4317418CEBC4", "49340290-2E49-4C11-9A29-A112BD7F8050"), TellaRa.Common.Units.PointLoadUnit.N, TellaRa.Common.Units.LinearLoadUnit.NperM, TellaRa.Common.Units.AreaLoadUnit.NperM2, TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new LoadUnit(LoadUnit.LoadUnitType.kNperM2, LocalizedString.GetByIDS("789D4A2D-813F-4589-B400-DA2F2DCF65C8", "A2DD875C-9A67-4C97-8F2E-B8039B4754E8"), TellaRa.Common.Units.PointLoadUnit.kN, TellaRa.Common.Units.LinearLoadUnit.kNperM, TellaRa.Common.Units.AreaLoadUnit.kNperM2, TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new LoadUnit(LoadUnit.LoadUnitType.LbsPsf, LocalizedString.GetByIDS("03EE82CC-F997-4E5D-9F76-1BFB82E6E0D6", "C408AE55-0677-4D14-B386-84D6CCC43F05"), TellaRa.Common.Units.PointLoadUnit.lbs, TellaRa.Common.Units.LinearLoadUnit.plf, TellaRa.Common.Units.AreaLoadUnit.psf, TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new LoadUnit(LoadUnit.LoadUnitType.NewtonNPerCM2, LocalizedString.GetByIDS("2972F4BB-F28B-485D-9488-6C74D9F1A311", "D44AA76B-2C91-4F83-8408-BE5708CBF926"), TellaRa.Common.Units.PointLoadUnit.N, TellaRa.Common.Units.LinearLoadUnit.NperCM, TellaRa.Common.Units.AreaLoadUnit.NperCM2, TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new LoadUnit(LoadUnit.LoadUnitType.kNperCM2, LocalizedString.GetByIDS("B7ECF274-C241-4493-B8BF-6CFC2C57DF15", "D7F9D37B-45C1-47E8-91AE-464F1458F934"), TellaRa.Common.Units.PointLoadUnit.kN, TellaRa.Common.Units.LinearLoadUnit.kNperCM, TellaRa.Common.Units.AreaLoadUnit.kNperCM2, TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new LoadUnit(LoadUnit.LoadUnitType.NewtonNPerMM2, LocalizedString.GetByIDS("C8E8FDB5-A833-444A-B127-689702CC8422", "6F88318D-B1C0-41D5-95DA-06ADBB963B72"), TellaRa.Common.Units.PointLoadUnit.N, TellaRa.Common.Units.LinearLoadUnit.NperMM, TellaRa.Common.Units.AreaLoadUnit.NperMM2, TellaRa.Common.Units.UnitSystem.Metric));
			}

			public static void UpdateNames()
			{
				Find(LoadUnit.LoadUnitType.NewtonNPerM2).m_Name = LocalizedString.GetByIDS("CCF6495A-E827-4310-99ED-4317418CEBC4", "49340290-2E49-4C11-9A29-A112BD7F8050");
				Find(LoadUnit.LoadUnitType.kNperM2).m_Name = LocalizedString.GetByIDS("789D4A2D-813F-4589-B400-DA2F2DCF65C8", "A2DD875C-9A67-4C97-8F2E-B8039B4754E8");
				Find(LoadUnit.LoadUnitType.LbsPsf).m_Name = LocalizedString.GetByIDS("03EE82CC-F997-4E5D-9F76-1BFB82E6E0D6", "C408AE55-0677-4D14-B386-84D6CCC43F05");
				Find(LoadUnit.LoadUnitType.NewtonNPerCM2).m_Name = LocalizedString.GetByIDS("2972F4BB-F28B-485D-9488-6C74D9F1A311", "D44AA76B-2C91-4F83-8408-BE5708CBF926");
				Find(LoadUnit.LoadUnitType.kNperCM2).m_Name = LocalizedString.GetByIDS("B7ECF274-C241-4493-B8BF-6CFC2C57DF15", "D7F9D37B-45C1-47E8-91AE-464F1458F934");
				Find(LoadUnit.LoadUnitType.NewtonNPerMM2).m_Name = LocalizedString.GetByIDS("C8E8FDB5-A833-444A-B127-689702CC8422", "6F88318D-B1C0-41D5-95DA-06ADBB963B72");
			}

			/// <summary>
			/// Matches on the nested LoadUnitType, not on list position.
			/// </summary>
			public static LoadUnit Find(LoadUnit.LoadUnitType value)
			{
				return _LoadUnits.Where(P => P.m_Value == value).FirstOrDefault<LoadUnit>();
			}

			public static List<LoadUnit> GetAll(UnitSystem unitSystem)
			{
				return _LoadUnits.Where(P => P.m_UnitSystem == unitSystem.Value).ToList<LoadUnit>();
			}
			#endregion

			#region Overrides

			public override string ToString()
			{
				return this.Name;
			}

			#endregion

			/// <summary>
			/// OnOKButtonClick stores these numbers as integers in the settings, and the
			/// constructor casts them back, so renumbering an entry changes what a saved setting
			/// means.
			/// </summary>
			public enum LoadUnitType
			{
				kNperM2 = 0,
				LbsPsf = 1,
				NewtonNPerM2 = 2,
				NewtonNPerCM2 = 3,
				kNperCM2 = 4,
				NewtonNPerMM2 = 5,
			}
		}

		/// <summary>
		/// Represents a unit of measure for moments.
		/// </summary>
		public sealed class MomentUnit
		{
			#region Member variables

			/// <summary>
			/// Library enum value. Find matches on it, and OK saves it as an integer.
			/// </summary>
			private TellaRa.Common.Units.MomentUnit m_Value;
			private string m_Name;
			private TellaRa.Common.Units.UnitSystem m_UnitSystem;

			#endregion

			#region Constructor(s) & finalizer

			public MomentUnit(TellaRa.Common.Units.MomentUnit value, string name, TellaRa.Common.Units.UnitSystem unitSystem)
			{
				m_Value = value;
				m_Name = name;
				m_UnitSystem = unitSystem;
			}

			#endregion

			#region Public properties

			public TellaRa.Common.Units.MomentUnit Value
			{
				get
				{
					return m_Value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Public methods

			public TellaRa.Common.Units.UnitSystem GetUnitSystem()
			{
				return m_UnitSystem;
			}

			#endregion

			#region Static memeber variables and methods

			static List<MomentUnit> _MomentUnits = new List<MomentUnit>();

			public static List<MomentUnit> All
			{
				get
				{
					return _MomentUnits;
				}
				set
				{
					_MomentUnits = value;
				}
			}

			/// <summary>
			/// Adds four moment units: three metric and lbs_ft as the only imperial one.
			/// </summary>
			public static void InitializeCollection()
			{
                All.Clear();
                All.Add(new MomentUnit(TellaRa.Common.Units.MomentUnit.N_M, LocalizedString.GetByIDS("9609B9D1-62E2-40B1-A371-0AD4BC5A79AA", "CF8FC077-9616-42CE-9EEF-F8E20A1459FE"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new MomentUnit(TellaRa.Common.Units.MomentUnit.dN_M, LocalizedString.GetByIDS("E0393F61-DB58-4C82-88FA-88F6D19D9C36", "27F3D1F4-AFE3-4726-A241-352A8792E241"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new MomentUnit(TellaRa.Common.Units.MomentUnit.kN_M, LocalizedString.GetByIDS("105341CB-424E-4339-A8A9-0FA338F86D27", "216ADBDC-61FA-477A-8325-A6850CFDBE00"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new MomentUnit(TellaRa.Common.Units.MomentUnit.lbs_ft, LocalizedString.GetByIDS("643C45FF-4FB9-4619-B853-671E185E8D4A", "CADB93A9-1256-4AD4-9CA4-AA8E30F122F6"), TellaRa.Common.Units.UnitSystem.Imperial));
			}

			public static void UpdateNames()
			{
				Find(TellaRa.Common.Units.MomentUnit.N_M).m_Name = LocalizedString.GetByIDS("9609B9D1-62E2-40B1-A371-0AD4BC5A79AA", "CF8FC077-9616-42CE-9EEF-F8E20A1459FE");
				Find(TellaRa.Common.Units.MomentUnit.dN_M).m_Name = LocalizedString.GetByIDS("E0393F61-DB58-4C82-88FA-88F6D19D9C36", "27F3D1F4-AFE3-4726-A241-352A8792E241");
				Find(TellaRa.Common.Units.MomentUnit.kN_M).m_Name = LocalizedString.GetByIDS("105341CB-424E-4339-A8A9-0FA338F86D27", "216ADBDC-61FA-477A-8325-A6850CFDBE00");
				Find(TellaRa.Common.Units.MomentUnit.lbs_ft).m_Name = LocalizedString.GetByIDS("643C45FF-4FB9-4619-B853-671E185E8D4A", "CADB93A9-1256-4AD4-9CA4-AA8E30F122F6");
			}

			/// <summary>
			/// Returns the first match, or null when the unit is absent.
			/// </summary>
			public static MomentUnit Find(TellaRa.Common.Units.MomentUnit value)
			{
				return _MomentUnits.Where(P => P.m_Value == value).FirstOrDefault<MomentUnit>();
			}

			public static List<MomentUnit> GetAll(UnitSystem unitSystem)
			{
				return _MomentUnits.Where(P => P.m_UnitSystem == unitSystem.Value).ToList<MomentUnit>();
			}
			#endregion

			#region Overrides

			public override string ToString()
			{
				return this.Name;
			}

			#endregion
		}

		/// <summary>
		/// Represents a unit of measure for pressures.
		/// </summary>
		public sealed class PressureUnit
		{
			#region Member variables

			/// <summary>
			/// Pressure units wrap the library's StressUnit enum, and the stored PressureUnit
			/// setting holds that enum's integer value.
			/// </summary>
			private TellaRa.Common.Units.StressUnit m_Value;
			private string m_Name;
			private TellaRa.Common.Units.UnitSystem m_UnitSystem;

			#endregion

			#region Constructor(s) & finalizer

			public PressureUnit(TellaRa.Common.Units.StressUnit value, string name, TellaRa.Common.Units.UnitSystem unitSystem)
			{
				m_Value = value;
				m_Name = name;
				m_UnitSystem = unitSystem;
			}

			#endregion

			#region Public properties

			public TellaRa.Common.Units.StressUnit Value
			{
				get
				{
					return m_Value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Public methods

			public TellaRa.Common.Units.UnitSystem GetUnitSystem()
			{
				return m_UnitSystem;
			}

			#endregion

			#region Static memeber variables and methods

			static List<PressureUnit> _PressureUnits = new List<PressureUnit>();

			public static List<PressureUnit> All
			{
				get
				{
					return _PressureUnits;
				}
				set
				{
					_PressureUnits = value;
				}
			}

			/// <summary>
			/// Adds six metric pressure units and psi as the single imperial one.
			/// </summary>
			public static void InitializeCollection()
			{
                All.Clear();
                All.Add(new PressureUnit(TellaRa.Common.Units.StressUnit.NperM2, LocalizedString.GetByIDS("48CC5D93-1D06-4B41-9A43-750A88A3BD13", "4052F306-6EAA-43B1-A1A9-B308B69B535C"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new PressureUnit(TellaRa.Common.Units.StressUnit.NperMM2, LocalizedString.GetByIDS("45FCE1D1-AD64-438C-857C-E72E1F636F1B", "D49C75F6-5907-4284-9B94-4A922B483188"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new PressureUnit(TellaRa.Common.Units.StressUnit.kNperMM2, LocalizedString.GetByIDS("E4A3A94C-4636-41FF-8CF2-8DB75718F5D2", "487F8886-504B-43E1-805A-313DA83260B4"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new PressureUnit(TellaRa.Common.Units.StressUnit.Pa, LocalizedString.GetByIDS("812CF143-D92C-4F65-8843-65FD75B480FC", "F0E43299-1E3E-446C-B46A-AF87520B6CD6"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new PressureUnit(TellaRa.Common.Units.StressUnit.kPa, LocalizedString.GetByIDS("0CFE96E2-8EDE-4603-9373-823CFACE0EA0", "99143C62-173E-4AEC-95F8-154F17AF6162"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new PressureUnit(TellaRa.Common.Units.StressUnit.MPa, LocalizedString.GetByIDS("C4F49BD7-7070-4025-B09B-242879CEE191", "625D8766-4E0A-4D6C-B802-188CECB594D9"), TellaRa.Common.Units.UnitSystem.Metric));
                All.Add(new PressureUnit(TellaRa.Common.Units.StressUnit.psi, LocalizedString.GetByIDS("C7071564-1C48-41E3-BBF6-BEF647B55C59", "92C4B2B4-F4D4-4ACF-B429-EE7D061111A8"), TellaRa.Common.Units.UnitSystem.Imperial));
			}

			public static void UpdateNames()
			{
				Find(TellaRa.Common.Units.StressUnit.NperM2).m_Name = LocalizedString.GetByIDS("48CC5D93-1D06-4B41-9A43-750A88A3BD13", "4052F306-6EAA-43B1-A1A9-B308B69B535C");
				Find(TellaRa.Common.Units.StressUnit.NperMM2).m_Name = LocalizedString.GetByIDS("45FCE1D1-AD64-438C-857C-E72E1F636F1B", "D49C75F6-5907-4284-9B94-4A922B483188");
				Find(TellaRa.Common.Units.StressUnit.kNperMM2).m_Name = LocalizedString.GetByIDS("E4A3A94C-4636-41FF-8CF2-8DB75718F5D2", "487F8886-504B-43E1-805A-313DA83260B4");
				Find(TellaRa.Common.Units.StressUnit.Pa).m_Name = LocalizedString.GetByIDS("812CF143-D92C-4F65-8843-65FD75B480FC", "F0E43299-1E3E-446C-B46A-AF87520B6CD6");
				Find(TellaRa.Common.Units.StressUnit.kPa).m_Name = LocalizedString.GetByIDS("0CFE96E2-8EDE-4603-9373-823CFACE0EA0", "99143C62-173E-4AEC-95F8-154F17AF6162");
				Find(TellaRa.Common.Units.StressUnit.MPa).m_Name = LocalizedString.GetByIDS("C4F49BD7-7070-4025-B09B-242879CEE191", "625D8766-4E0A-4D6C-B802-188CECB594D9");
				Find(TellaRa.Common.Units.StressUnit.psi).m_Name = LocalizedString.GetByIDS("C7071564-1C48-41E3-BBF6-BEF647B55C59", "92C4B2B4-F4D4-4ACF-B429-EE7D061111A8");
			}

			/// <summary>
			/// Returns the first entry with this stress value, or null.
			/// </summary>
			public static PressureUnit Find(TellaRa.Common.Units.StressUnit value)
			{
				return _PressureUnits.Where(P => P.m_Value == value).FirstOrDefault<PressureUnit>();
			}

			public static List<PressureUnit> GetAll(UnitSystem unitSystem)
			{
				return _PressureUnits.Where(P => P.m_UnitSystem == unitSystem.Value).ToList<PressureUnit>();
			}
			#endregion

			#region Overrides

			public override string ToString()
			{
				return this.Name;
			}

			#endregion
		}

		/// <summary>
		/// Represents a unit of measure for spacings.
		/// </summary>
		public sealed class SpacingUnit
		{
			#region Member variables

			/// <summary>
			/// Library enum value. Find matches on it, and OK saves it as an integer.
			/// </summary>
			private TellaRa.Common.Units.SpacingUnit m_Value;
			private string m_Name;
			private TellaRa.Common.Units.UnitSystem m_UnitSystem;

			#endregion

			#region Constructor(s) & finalizer

			public SpacingUnit(TellaRa.Common.Units.SpacingUnit value, string name, TellaRa.Common.Units.UnitSystem unitSystem)
			{
				m_Value = value;
				m_Name = name;
				m_UnitSystem = unitSystem;
			}

			#endregion

			#region Public properties

			public TellaRa.Common.Units.SpacingUnit Value
			{
				get
				{
					return m_Value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Public methods

			public TellaRa.Common.Units.UnitSystem GetUnitSystem()
			{
				return m_UnitSystem;
			}

			#endregion

			#region Static memeber variables and methods

			static List<SpacingUnit> _SpacingUnits = new List<SpacingUnit>();

			public static List<SpacingUnit> All
			{
				get
				{
					return _SpacingUnits;
				}
				set
				{
					_SpacingUnits = value;
				}
			}

			/// <summary>
			/// Adds the same seven metric and imperial choices as the length list, but built on the
			/// spacing enum.
			/// </summary>
			public static void InitializeCollection()
			{
				All.Clear();
				All.Add(new SpacingUnit(TellaRa.Common.Units.SpacingUnit.Millimeters, LocalizedString.GetByIDS("634FE518-0797-4428-8D17-3F6FA5BADE49", "EFA89986-EE5E-4FAF-9A85-334C2C811C5D"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new SpacingUnit(TellaRa.Common.Units.SpacingUnit.Centimeters, LocalizedString.GetByIDS("AFB7A17F-AF65-4A9A-9B53-39F46075E5F4", "5451687A-C1C2-4C52-963F-B0C64F568128"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new SpacingUnit(TellaRa.Common.Units.SpacingUnit.Meters, LocalizedString.GetByIDS("B466E120-F42E-4D3E-8D6C-00F27980EB2F", "71AFC37A-0330-4510-AA8A-E65C1830747A"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new SpacingUnit(TellaRa.Common.Units.SpacingUnit.DecimalInches, LocalizedString.GetByIDS("544201D3-E013-4FB7-82D4-F01B403C64E0", "CECDBC2D-AEF4-47B1-8588-EED2AC3CD728"), TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new SpacingUnit(TellaRa.Common.Units.SpacingUnit.FractionalInches, LocalizedString.GetByIDS("E68665DD-CE92-40F6-A107-60547A40E2E8", "13E8355E-024D-4A97-893B-C854A84C8376"), TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new SpacingUnit(TellaRa.Common.Units.SpacingUnit.DecimalFeetInches, LocalizedString.GetByIDS("48FFB068-A968-4800-8DD9-4B01DAB2C6F1", "F147997D-7060-4F36-A839-6F825AB2C2BC"), TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new SpacingUnit(TellaRa.Common.Units.SpacingUnit.FractionalFeetInches, LocalizedString.GetByIDS("BF3E6382-7919-4FA9-8802-6C913ADFC585", "55737819-B60B-46C0-87D1-2CC346C3984B"), TellaRa.Common.Units.UnitSystem.Imperial));
			}

			public static void UpdateNames()
			{
				Find(TellaRa.Common.Units.SpacingUnit.Millimeters).m_Name = LocalizedString.GetByIDS("634FE518-0797-4428-8D17-3F6FA5BADE49", "EFA89986-EE5E-4FAF-9A85-334C2C811C5D");
				Find(TellaRa.Common.Units.SpacingUnit.Centimeters).m_Name = LocalizedString.GetByIDS("AFB7A17F-AF65-4A9A-9B53-39F46075E5F4", "5451687A-C1C2-4C52-963F-B0C64F568128");
				Find(TellaRa.Common.Units.SpacingUnit.Meters).m_Name = LocalizedString.GetByIDS("B466E120-F42E-4D3E-8D6C-00F27980EB2F", "71AFC37A-0330-4510-AA8A-E65C1830747A");
				Find(TellaRa.Common.Units.SpacingUnit.DecimalInches).m_Name = LocalizedString.GetByIDS("544201D3-E013-4FB7-82D4-F01B403C64E0", "CECDBC2D-AEF4-47B1-8588-EED2AC3CD728");
				Find(TellaRa.Common.Units.SpacingUnit.FractionalInches).m_Name = LocalizedString.GetByIDS("E68665DD-CE92-40F6-A107-60547A40E2E8", "13E8355E-024D-4A97-893B-C854A84C8376");
				Find(TellaRa.Common.Units.SpacingUnit.DecimalFeetInches).m_Name = LocalizedString.GetByIDS("48FFB068-A968-4800-8DD9-4B01DAB2C6F1", "F147997D-7060-4F36-A839-6F825AB2C2BC");
				Find(TellaRa.Common.Units.SpacingUnit.FractionalFeetInches).m_Name = LocalizedString.GetByIDS("BF3E6382-7919-4FA9-8802-6C913ADFC585", "55737819-B60B-46C0-87D1-2CC346C3984B");
			}

			/// <summary>
			/// Returns the first match, or null when the list is empty or lacks the unit.
			/// </summary>
			public static SpacingUnit Find(TellaRa.Common.Units.SpacingUnit value)
			{
				return _SpacingUnits.Where(P => P.Value == value).FirstOrDefault<SpacingUnit>();
			}

			public static List<SpacingUnit> GetAll(UnitSystem unitSystem)
			{
				return _SpacingUnits.Where(P => P.m_UnitSystem == unitSystem.Value).ToList<SpacingUnit>();
			}
			#endregion

			#region Overrides

			public override string ToString()
			{
				return this.Name;
			}

			#endregion
		}

		/// <summary>
		/// Represents a unit system.
		/// </summary>
		public sealed class UnitSystem
		{
			#region Member variables

			/// <summary>
			/// Unlike the other unit classes, a unit system has no unit-system tag and no GetAll.
			/// It is the value the others are filtered by.
			/// </summary>
			TellaRa.Common.Units.UnitSystem m_Value;
			string m_Name;

			#endregion

			#region Constructor(s) & finalizer

			public UnitSystem(TellaRa.Common.Units.UnitSystem value, string name)
			{
				m_Value = value;
				m_Name = name;
			}

			#endregion

			#region Public properties

			public TellaRa.Common.Units.UnitSystem Value
			{
				get
				{
					return m_Value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Static memeber variables and methods

			static List<UnitSystem> _UnitSystems = new List<UnitSystem>();

			public static List<UnitSystem> All
			{
				get
				{
					return _UnitSystems;
				}
				set
				{
					_UnitSystems = value;
				}
			}

			/// <summary>
			/// Metric is added first. The constructor relies on this order when it falls back to
			/// index 0.
			/// </summary>
			public static void InitializeCollection()
			{
				All.Clear();
				All.Add(new UnitSystem(TellaRa.Common.Units.UnitSystem.Metric, LocalizedString.GetByIDS("CD024738-C78F-43C5-AEB3-B6F27B35C8B9", "A0E115E0-52BB-48F7-A1A3-D5FBDEACD78B")));
				All.Add(new UnitSystem(TellaRa.Common.Units.UnitSystem.Imperial, LocalizedString.GetByIDS("CE25F8C5-9A18-4874-B5B0-2081EF605A43", "29D752D4-21C5-45C5-AE1E-CF5774E369B9")));
			}

			public static void UpdateNames()
			{
				Find(TellaRa.Common.Units.UnitSystem.Metric).m_Name = LocalizedString.GetByIDS("CD024738-C78F-43C5-AEB3-B6F27B35C8B9", "A0E115E0-52BB-48F7-A1A3-D5FBDEACD78B");
				Find(TellaRa.Common.Units.UnitSystem.Imperial).m_Name = LocalizedString.GetByIDS("CE25F8C5-9A18-4874-B5B0-2081EF605A43", "29D752D4-21C5-45C5-AE1E-CF5774E369B9");
			}

			/// <summary>
			/// Returns the first entry with this library value, or null. UpdateLengthUnits uses it
			/// to supply Metric when nothing is selected.
			/// </summary>
			public static UnitSystem Find(TellaRa.Common.Units.UnitSystem value)
			{
				return _UnitSystems.Where(P => P.m_Value == value).FirstOrDefault<UnitSystem>();
			}
			#endregion

			#region Overrides

			public override string ToString()
			{
				return this.Name;
			}

			#endregion
		}

		/// <summary>
		/// Represents a unit of measure for widths and depths.
		/// </summary>
		public sealed class WidthDepthUnit
		{
			#region Member variables

			/// <summary>
			/// Library enum value. Find matches on it, and OK saves it as an integer.
			/// </summary>
			private TellaRa.Common.Units.WidthDepthUnit m_Value;
			private string m_Name;
			private TellaRa.Common.Units.UnitSystem m_UnitSystem;

			#endregion

			#region Constructor(s) & finalizer

			public WidthDepthUnit(TellaRa.Common.Units.WidthDepthUnit value, string name, TellaRa.Common.Units.UnitSystem unitSystem)
			{
				m_Value = value;
				m_Name = name;
				m_UnitSystem = unitSystem;
			}

			#endregion

			#region Public properties

			public TellaRa.Common.Units.WidthDepthUnit Value
			{
				get
				{
					return m_Value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
			}

			#endregion

			#region Public methods

			public TellaRa.Common.Units.UnitSystem GetUnitSystem()
			{
				return m_UnitSystem;
			}

			#endregion

			#region Static memeber variables and methods

			static List<WidthDepthUnit> _WidthDepthUnits = new List<WidthDepthUnit>();

			public static List<WidthDepthUnit> All
			{
				get
				{
					return _WidthDepthUnits;
				}
				set
				{
					_WidthDepthUnits = value;
				}
			}

			/// <summary>
			/// Adds two metric and two imperial width/depth units. There are no meter or feet-inch
			/// entries here.
			/// </summary>
			public static void InitializeCollection()
			{
				All.Clear();
				All.Add(new WidthDepthUnit(TellaRa.Common.Units.WidthDepthUnit.Millimeters, LocalizedString.GetByIDS("A2FD8A79-2FF9-43F1-BB1D-1A2813F5F0CC", "EFA89986-EE5E-4FAF-9A85-334C2C811C5D"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new WidthDepthUnit(TellaRa.Common.Units.WidthDepthUnit.Centimeters, LocalizedString.GetByIDS("D903D774-231B-41B5-844C-79F52D0D4409", "5451687A-C1C2-4C52-963F-B0C64F568128"), TellaRa.Common.Units.UnitSystem.Metric));
				All.Add(new WidthDepthUnit(TellaRa.Common.Units.WidthDepthUnit.DecimalInches, LocalizedString.GetByIDS("503453F0-4FC1-4600-9A00-CC5D4B4EC169", "CECDBC2D-AEF4-47B1-8588-EED2AC3CD728"), TellaRa.Common.Units.UnitSystem.Imperial));
				All.Add(new WidthDepthUnit(TellaRa.Common.Units.WidthDepthUnit.FractionalInches, LocalizedString.GetByIDS("6222D6D2-61DE-48B7-B488-24F644ADCA28", "13E8355E-024D-4A97-893B-C854A84C8376"), TellaRa.Common.Units.UnitSystem.Imperial));
			}

			public static void UpdateNames()
			{
				Find(TellaRa.Common.Units.WidthDepthUnit.Millimeters).m_Name = LocalizedString.GetByIDS("A2FD8A79-2FF9-43F1-BB1D-1A2813F5F0CC", "EFA89986-EE5E-4FAF-9A85-334C2C811C5D");
				Find(TellaRa.Common.Units.WidthDepthUnit.Centimeters).m_Name = LocalizedString.GetByIDS("D903D774-231B-41B5-844C-79F52D0D4409", "5451687A-C1C2-4C52-963F-B0C64F568128");
				Find(TellaRa.Common.Units.WidthDepthUnit.DecimalInches).m_Name = LocalizedString.GetByIDS("503453F0-4FC1-4600-9A00-CC5D4B4EC169", "CECDBC2D-AEF4-47B1-8588-EED2AC3CD728");
				Find(TellaRa.Common.Units.WidthDepthUnit.FractionalInches).m_Name = LocalizedString.GetByIDS("6222D6D2-61DE-48B7-B488-24F644ADCA28", "13E8355E-024D-4A97-893B-C854A84C8376");
			}

			public static WidthDepthUnit Find(TellaRa.Common.Units.WidthDepthUnit value)
			{
				return _WidthDepthUnits.Where(P => P.Value == value).FirstOrDefault<WidthDepthUnit>();
			}

			/// <summary>
			/// Used by UpdateLengthUnits. For example, Metric returns Millimeters and Centimeters,
			/// in that order.
			/// </summary>
			public static List<WidthDepthUnit> GetAll(UnitSystem unitSystem)
			{
				return _WidthDepthUnits.Where(P => P.m_UnitSystem == unitSystem.Value).ToList<WidthDepthUnit>();
			}
			#endregion

			#region Overrides

			public override string ToString()
			{
				return this.Name;
			}

			#endregion
		}

		#endregion
	}
}
