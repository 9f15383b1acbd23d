using TellaRa.Common.LiveUpdate;
using TellaRa.Common.Localization;
using TellaRa.Common.Licences;
using System;
using System.Windows;
using TellaRa.iProSuite.LoadWizards.Data;


namespace SOLLAVO.Windows
{
    /// <summary>
    /// Logique d'interaction pour CheckingForUpdateWindow.xaml
    /// </summary>
    public sealed partial class CheckingForUpdateWindow : TellaRa.Common.Windows.Window
    {
        public UpdateList Updates { get; private set; }

        private void CheckingForUpdateWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // BeginInvoke lets the "Checking for updates..." text appear first, but the check
            // still runs on the UI thread and blocks it until it returns.
            Dispatcher.BeginInvoke(new Action(() =>
                {
                    // An empty invoice ID is sent when no licence information is loaded.
                    string invoiceID = App.Infos != null ? App.Infos.GetInfo<string>(LicenceFile.InfosEnum.SoftwareActivationInvoiceID, string.Empty) : string.Empty;
                    if (Properties.Settings.Default.UserInstallType)
                        Updates = LiveUpdate.GetUpdates(App.Connection.Proxy, Language.Current, TellaRa.Data.OnlineLib.MachineInfos.MachineTypeEnum.DeskTop3, Properties.Settings.Default.LiveUpdateBuildID, invoiceID, Data.Config.CommonDBFolder, String.Empty, App.ClientID, true, true);
                    else
                        Updates = LiveUpdate.GetUpdates(App.Connection.Proxy, Language.Current, TellaRa.Data.OnlineLib.MachineInfos.MachineTypeEnum.DeskTop3, Properties.Settings.Default.LiveUpdateBuildID, invoiceID, Data.Config.CommonDBFolder, String.Empty, App.ClientID);
                    // A null result is treated like an empty list. When updates exist, the window
                    // closes itself and the caller reads Updates.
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
