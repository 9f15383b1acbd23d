/*
 * A dialog for project design preferences. Its OK button closes it only when the
 * DesignPreferencesControlModel in its DataContext reports that it is valid.
 */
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
	#region Project Design Preferences Window

	/// <summary>
	/// Interaction logic for ProjectDesignPreferencesWindow.xaml
	/// </summary>
	public sealed partial class ProjectDesignPreferencesWindow : TellaRa.Common.Windows.Window
	{
		public ProjectDesignPreferencesWindow()
		{
			InitializeComponent();
			// Localizing comes after InitializeComponent, because the named elements exist only
			// then.
			WindowLocalizer.Localize(this);
		}

		/// <summary>
		/// DataContext must be a DesignPreferencesControlModel, or the cast throws. Each validation
		/// error is shown on its own line.
		/// </summary>
		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			// The window stays open while the preferences are invalid, and the messages say why.
			SOLLAVO.Controls.DesignPreferencesControlModel model = (SOLLAVO.Controls.DesignPreferencesControlModel)DataContext;
			if (model.IsValid)
				DialogResult = true;
			else
				DXMessageBox.Show(this, string.Join(Environment.NewLine, model.ValidationErrors), Title, MessageBoxButton.OK, MessageBoxImage.Error);
		}
	}

	#endregion
}
