/*
 * Shows a project's title, description, site contact fields and altitude in text editors, and
 * writes each edit back to the project when its editor loses focus. Setting Project moves the
 * AltitudeChanged subscription from the old project to the new one and fills the editors from the
 * new one. The altitude editor is then refreshed whenever the project raises that event. Dispose
 * drops the subscription and the project reference, after which edits are no longer written
 * anywhere.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using TellaRa.Common.Units;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
    public sealed partial class ProjectDetailsControl: UserControl, IDisposable
    {
        private Project project;

        public ProjectDetailsControl()
        {
            InitializeComponent();
        }

        public Project Project
        {
            get { return project; }
            set
            {
                // Unsubscribe first so the previous project stops updating this control and no
                // longer holds a handler that points at it.
                if (project != null)
                    project.AltitudeChanged -= Project_AltitudeChanged;
                project = value;
                if (project != null) {
                    project.AltitudeChanged += Project_AltitudeChanged;
                    TitleEditor.Text = project.Title;
                    DescriptionEditor.Text = project.Description;
                    SiteAddressEditor.Text = project.SiteAddress;
                    SiteCityEditor.Text = project.SiteCity;
                    SiteCountryEditor.Text = project.SiteCountry;
                    SitePhoneEditor.Text = project.SitePhone;
                    SiteFaxEditor.Text = project.SiteFax;
                    SiteEmailEditor.Text = project.SiteEmail;
                    // Altitude is shown through its ToString form, the same form the altitude
                    // editor is reset to after an edit.
                    SiteAltitudeEditor.Text = project.Altitude.ToString();
                }
            }
        }

        private void Project_AltitudeChanged(Object sender, EventArgs e)
        {
            // Keeps the editor in step when the altitude is changed from outside this control.
            SiteAltitudeEditor.Text = project.Altitude.ToString();
        }

        public void Dispose()
        {
            if (project != null)
                project.AltitudeChanged -= Project_AltitudeChanged;
            project = null;
        }

        private void TitleEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            // The null checks in every LostFocus handler discard edits made before a project is
            // assigned or after Dispose.
            if (project != null)
                project.Title = TitleEditor.Text;
        }

        private void DescriptionEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project != null)
                project.Description = DescriptionEditor.Text;
        }

        private void SiteAddressEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project != null)
                project.SiteAddress = SiteAddressEditor.Text;
        }

        private void SiteCityEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project != null)
                project.SiteCity = SiteCityEditor.Text;
        }

        private void SiteCountryEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project != null)
                project.SiteCountry = SiteCountryEditor.Text;
        }

        private void SitePhoneEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project != null)
                project.SitePhone = SitePhoneEditor.Text;
        }

        private void SiteFaxEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project != null)
                project.SiteFax = SiteFaxEditor.Text;
        }

        private void SiteEmailEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project != null)
                project.SiteEmail = SiteEmailEditor.Text;
        }

        private void SiteAltitudeEditor_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (project == null)
                return;
            // The typed text is handed to the Altitude constructor as it stands; this handler does
            // no parsing or validation of its own.
            project.Altitude = new Altitude(SiteAltitudeEditor.Text);
            // Rewrites the editor from the stored value, so the user sees the altitude as the
            // project formats it rather than the raw typed text.
            SiteAltitudeEditor.Text = project.Altitude.ToString();
        }
    }
}
