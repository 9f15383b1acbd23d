/*
 * Hosts the editors for one Project. Assigning a project hands the same object to the details and
 * customers child controls and fills the country code list. Country code stays in step both ways:
 * the project's CountryCodeChanged event sets the list selection, and a selection change writes
 * back to the project. The design preferences button copies the project's settings into a model
 * and edits them in a modal window. When that window returns true, only values that changed are
 * written back. Dispose detaches the event handler and disposes both child controls.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using iProXpress.Data;
using SOLLAVO.Windows;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// Interaction logic for ProjectControl.xaml
	/// </summary>
    public sealed partial class ProjectControl : UserControl, IDisposable
	{
        /// <summary>
        /// Project currently shown; the setter keeps the CountryCodeChanged subscription attached
        /// to this object alone.
        /// </summary>
        private Project m_Project;

        public ProjectControl()
        {
            InitializeComponent();
        }

        public Project Project 
        {
            get
            {
                return this.m_Project;
            }
            set
            {
                // Detach from the old project first so it no longer drives this control's list
                // after being replaced.
                if (this.m_Project != null)
                {
                    this.m_Project.CountryCodeChanged -= this.m_Project_CountryCodeChanged;
                }
                this.m_Project = value;
                this.ProjectDetailsControl.Project = value;
                this.ProjectCustomersCotnrol.Project = value;
                // With a null project the child controls get null and the country list keeps its
                // previous items.
                if (this.m_Project != null)
                {
                    // Clearing before AddRange stops repeated assignments, such as the one in
                    // UpdateCountryCode, from duplicating entries.
                    this.countryCodeEditor.Items.Clear();
                    this.countryCodeEditor.Items.AddRange(CountryCode.All.ToArray());
                    this.m_Project.CountryCodeChanged += this.m_Project_CountryCodeChanged;
                    this.countryCodeEditor.SelectedItem = this.m_Project.CountryCode;
                }
            }
        }

        public Window ParentWindow
        {
            get
            {
                // Walks the logical Parent chain. It stops with null at the root or at an ancestor
                // that is not a FrameworkElement, so a control not yet placed in a window yields
                // null.
                DependencyObject _Ancestor = this.Parent;
                while ((null != _Ancestor) && (false == (_Ancestor is Window)))
                    if (_Ancestor is FrameworkElement)
                        _Ancestor = (_Ancestor as FrameworkElement).Parent;
                    else
                        _Ancestor = null;

                return _Ancestor as Window;
            }
        }

        public void Dispose()
        {
            this.Project.CountryCodeChanged -= this.m_Project_CountryCodeChanged;
            this.ProjectDetailsControl.Dispose();
            this.ProjectCustomersCotnrol.Dispose();
            this.m_Project = null;
        }
        
        public void UpdateCountryCode()
        {
            // Reassigning the same project reruns the setter, which detaches and reattaches the
            // handler, reloads CountryCode.All and reselects the project's code.
            this.Project = this.Project;
        }
          
        #region Event Handlers

		private void m_Project_CountryCodeChanged(object sender, EventArgs e)
        {
            this.countryCodeEditor.SelectedItem = this.m_Project.CountryCode;
        }

        private void countryCodeEditor_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // A selection that is not a CountryCode is written to the project as null.
            this.m_Project.CountryCode = this.countryCodeEditor.SelectedItem as CountryCode;
        }

        private void btnEditDesignPreferences_Click(object sender, RoutedEventArgs e)
        {
            DesignPreferencesControlModel _Model = new DesignPreferencesControlModel(
                this.m_Project.UseCustomGammaMValues,
                this.Project.CustomGammaMValues,
                this.Project.CustomSFSGammaMTax,
                this.Project.CustomSFSGammaMPax,
                this.Project.CustomSFSGammaMV,
                this.Project.CustomSFSGammaMMy,
                this.Project.CustomSFSGammaMT,
                this.Project.CustomSFSGammaMC,
                this.Project.UseCustomPassFailLimit,
                this.Project.CustomPassFailLimit,
				this.Project.RoundingRuleNumberOfDecimals);

            // Owned by the main window and shown modally, so the code below runs only after the
            // dialog closes.
            ProjectDesignPreferencesWindow _Prefs = new ProjectDesignPreferencesWindow();
            _Prefs.DataContext = _Model;
            _Prefs.Owner = Application.Current.MainWindow;
            var _Dialogresult = _Prefs.ShowDialog();
            // ShowDialog returns a nullable bool; cancelling or closing gives false or null and
            // leaves the project untouched.
            if (_Dialogresult == true)
            {
                // Each setting is assigned only when it differs, so unchanged project properties
                // are not written.
                if (_Model.CustomGammaMValues != this.m_Project.CustomGammaMValues)
                    this.m_Project.CustomGammaMValues = _Model.CustomGammaMValues;

                if (_Model.UseCustomGammaMValues != this.m_Project.UseCustomGammaMValues)
                    this.m_Project.UseCustomGammaMValues = _Model.UseCustomGammaMValues;

				if (_Model.NumberOfDecimals != this.m_Project.RoundingRuleNumberOfDecimals)
					this.m_Project.RoundingRuleNumberOfDecimals = _Model.NumberOfDecimals;
                 
                if (_Model.UseCustomPassFailLimit != this.m_Project.UseCustomPassFailLimit)
                    this.m_Project.UseCustomPassFailLimit = _Model.UseCustomPassFailLimit;

                if (_Model.CustomPassFailLimit != this.m_Project.CustomPassFailLimit)
                    this.m_Project.CustomPassFailLimit = _Model.CustomPassFailLimit;

                if (_Model.SFSGammaMTax != this.m_Project.CustomSFSGammaMTax)
                    this.m_Project.CustomSFSGammaMTax = _Model.SFSGammaMTax;
                
                if (_Model.SFSGammaMPax != this.m_Project.CustomSFSGammaMPax)
                    this.m_Project.CustomSFSGammaMPax = _Model.SFSGammaMPax;
                
                if (_Model.SFSGammaMV != this.m_Project.CustomSFSGammaMV)
                    this.m_Project.CustomSFSGammaMV = _Model.SFSGammaMV;
                
                if (_Model.SFSGammaMMy != this.m_Project.CustomSFSGammaMMy)
                    this.m_Project.CustomSFSGammaMMy = _Model.SFSGammaMMy;

                if (_Model.SFSGammaMT != this.m_Project.CustomSFSGammaMT)
                    this.m_Project.CustomSFSGammaMT = _Model.SFSGammaMT;

                if (_Model.SFSGammaMC != this.m_Project.CustomSFSGammaMC)
                    this.m_Project.CustomSFSGammaMC = _Model.SFSGammaMC;
            }
        }

        #endregion

    }
}
