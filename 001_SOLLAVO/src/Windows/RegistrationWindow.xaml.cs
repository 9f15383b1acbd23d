using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using SOLLAVO.Properties;

namespace SOLLAVO.Windows
{
	#region Registration Window

	/// <summary>
	/// Interaction logic for RegistrationWindow.xaml
	/// </summary>
	public sealed partial class RegistrationWindow : TellaRa.Common.Windows.Window
	{
		public RegistrationWindow()
		{
			InitializeComponent();
			WindowLocalizer.Localize(this);
		}

		#region Class Event Handling Methods

		private void RegistrationWindow_Loaded(object sender, RoutedEventArgs e)
		{
			// The call is queued on the dispatcher, so AppStarted runs only after the Loaded
			// handler has returned and the window is on screen.
			Dispatcher.BeginInvoke(new Action(() => ((App)Application.Current).AppStarted()));
		}

		private void RegisteredHyperlink_RequestedNavigate(object sender, RequestNavigateEventArgs e)
		{
			// The address opens in the shell's default handler. Marking the event handled stops it
			// from routing further.
			Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
			e.Handled = true;
		}

		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			App application = App.Current;
			// When the key is refused, an error message is shown over this window. An accepted key
			// closes it with a true DialogResult, and the caller stores the key.
			if (!application.CheckRegistrationPassword(this.keyPasswordEdit.Text))
			{
				DXMessageBox.Show(this, LocalizedString.GetByIDS("Message_Cannot_Activated"), App.ApplicationName_ShortName, MessageBoxButton.OK, MessageBoxImage.Error);
				e.Handled = true;
			}
			else
				DialogResult = true;
		}

		private void keyPasswordEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// OK is enabled only while the key box has text.
			this.okButton.IsEnabled = !string.IsNullOrEmpty(this.keyPasswordEdit.Text);
		}

		#endregion
	}

	#endregion
}
