/*
 * When the window loads, it queues an update check on its dispatcher and keeps the result in
 * Updates. If at least one update is found, the window closes at once and leaves Updates for
 * whoever opened it. Otherwise it replaces the progress text with a no-update message and shows
 * the close button.
 */
using TellaRa.Common.LiveUpdate;
using TellaRa.Common.Localization;
using TellaRa.Common.Licences;
using System;
using System.Windows;


namespace SOLLAVO.Windows
{
    /// <summary>
    /// Logique d'interaction pour CheckingForUpdateWindow.xaml
    /// </summary>
    public sealed partial class CheckingForUpdateWindow : TellaRa.Common.Windows.Window
    {
        public CheckingForUpdateWindow()
        {
            InitializeComponent();
            WindowLocalizer.Localize(this);
        }

        public UpdateList Updates { get; private set; }

        private void CheckingForUpdateWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // BeginInvoke queues the check to run after the load event returns, so the window can
            // draw its waiting text first; the check itself still runs on the UI thread.
            Dispatcher.BeginInvoke(new Action(() =>
                {
                    // An empty licence key is sent when no licence information is loaded, as at
                    // start-up (software 4 is this program).
                    string licenceKey = App.LicenceFile != null ? App.LicenceFile.GetInfo<string>(LicenceFile.InfosEnum.LicenceKey, string.Empty) : string.Empty;
                    // User installs pass two extra true flags to GetUpdates; both branches send
                    // the same product number, build ID, licence key and shared database folder.
                    if (Properties.Settings.Default.UserInstallType)
                        Updates = LiveUpdate.GetUpdates(App.ProxySettings.Proxy, TellaRa.Common.Localization.Language.Current, 4, Properties.Settings.Default.LiveUpdateBuildID, licenceKey, Data.Config.CommonDBFolder, String.Empty, App.SupportDisplayAllMessages, true, true);
                    else
                        Updates = LiveUpdate.GetUpdates(App.ProxySettings.Proxy, TellaRa.Common.Localization.Language.Current, 4, Properties.Settings.Default.LiveUpdateBuildID, licenceKey, Data.Config.CommonDBFolder, String.Empty, App.SupportDisplayAllMessages);
                    // A null result and an empty list are handled alike, as no update found.
                    if (Updates != null && Updates.Updates.Count > 0)
                        Close();
                    else
                    {
                        InformationTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                        noUpdateAvailableTextBlock.Visibility = System.Windows.Visibility.Visible;
                        CloseButton.Visibility = System.Windows.Visibility.Visible;
                    }
                }));
        }
    }
}
