using TellaRa.Common.Licences;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;


namespace SOLLAVO.Windows
{
    /// <summary>
    /// Logique d'interaction pour AboutWindow.xaml
    /// </summary>
    public sealed partial class AboutWindow : TellaRa.Common.Windows.Window
    {
        public AboutWindow()
        {
            InitializeComponent();
            TellaRa.Common.Localization.WindowLocalizer.Localize(this);
            ProductNameLabel.Content = App.ApplicationName_ShortName;
            VersionLabel.Content = App.ApplicationVersion;
            CopyrightLabel.Content = ((System.Reflection.AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyCopyrightAttribute))).Copyright;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void LicenseAgreementButton_Click(object sender, RoutedEventArgs e)
        {
            Window licenseAgreementWindow = new LicenseAgreementWindow();
            // Owning the licence window keeps it above this one, and ShowDialog blocks until it
            // closes.
            licenseAgreementWindow.Owner = this;
            licenseAgreementWindow.ShowDialog();
        }

        private void MailLink_Click(object sender, RoutedEventArgs e)
        {
            string mailtoString = @"mailto:" + SOLLAVO.Properties.Settings.Default.ContactMail;
            // Process.Start hands the mailto URI to the shell's default handler; any exception,
            // such as no handler being registered, shows a localized error instead of leaving the
            // click handler.
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(mailtoString));
            }
            catch (Exception)
            {
                DevExpress.Xpf.Core.DXMessageBox.Show(TellaRa.Common.Localization.LocalizedString.GetByIDS("_MsgMailErrorText;", "Unable to create the e-mail"), TellaRa.Common.Localization.LocalizedString.GetByIDS("_MsgMailErrorTitle;", "Error"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
