/*
 * Shows the licence agreement by loading an English RTF file from the common document folder into
 * a text box, using the main window's icon; the close button closes it.
 */
using System.Windows;
using TellaRa.Common.Localization;
using System.IO;

namespace SOLLAVO.Windows
{
    /// <summary>
    /// Logique d'interaction pour LicenseAgreementWindow.xaml
    /// </summary>
    public sealed partial class LicenseAgreementWindow : TellaRa.Common.Windows.Window
    {
        public LicenseAgreementWindow()
        {
            InitializeComponent();
            WindowLocalizer.Localize(this);
            // Reads Application.Current.MainWindow, so a main window must exist before this window
            // is built.
            this.Icon = Application.Current.MainWindow.Icon;

            string licenseAgreementFilePath = Path.Combine(App.CommonDocumentFolder, @"License_RTF/License_EN.rtf");
            licenseTextBox.LoadDocument(licenseAgreementFilePath);
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
