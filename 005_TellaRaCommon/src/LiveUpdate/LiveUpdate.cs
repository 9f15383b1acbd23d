using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using TellaRa.Common.Localization;
using TellaRa.Common.Properties;

namespace TellaRa.Common.LiveUpdate
{
	/// <summary>
	/// The program's side of live update: ask the update server, show its answer, hand it to the updater.
	/// </summary>
	public static class LiveUpdate
	{
		public const string UpdaterFileName = "Updater.exe";

		/// <summary>
		/// Asks the server at the LiveUpdateUrl setting for the updates of this software, build and licence.
		/// Null when the server cannot be reached or answers no update list. With displayAllMessages the
		/// failure, or the absence of updates, is also shown in a message box.
		/// </summary>
		public static UpdateList GetUpdates(IWebProxy proxy, Language language, int softwareID, int buildID, string licenceKey, string commonDBFolder, string extra, bool displayAllMessages, bool userInstallType = false, bool currentUserOnly = false)
		{
			string languageCode = language != null ? language.Code : string.Empty;
			string query = string.Format("?software={0}&build={1}&licence={2}&language={3}&folder={4}&extra={5}&user={6}&currentuser={7}",
				softwareID, buildID, Uri.EscapeDataString(licenceKey ?? string.Empty), Uri.EscapeDataString(languageCode),
				Uri.EscapeDataString(commonDBFolder ?? string.Empty), Uri.EscapeDataString(extra ?? string.Empty), userInstallType, currentUserOnly);
			UpdateList list = new UpdateList();
			try
			{
				using (WebClient client = new WebClient())
				{
					client.Proxy = proxy;
					using (StringReader reader = new StringReader(client.DownloadString(Settings.Default.LiveUpdateUrl + query)))
						list.Read(reader);
				}
			}
			catch (Exception e)
			{
				if (displayAllMessages)
					MessageBox.Show(LocalizedString.GetByIDS("LiveUpdate_ServerError", "The update server could not be reached: {0}", e.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			list.LanguageCode = languageCode;
			if (list.Updates.Count == 0 && displayAllMessages)
				MessageBox.Show(LocalizedString.GetByIDS("LiveUpdate_NoUpdate", "No update is available."), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return list;
		}

		/// <summary>
		/// Lists the updates in a modal dialog; OK accepts them.
		/// </summary>
		public static DialogResult DisplayUpdates(IWin32Window owner, Icon icon, UpdateList list)
		{
			using (UpdatesForm form = new UpdatesForm(icon, list))
				return form.ShowDialog(owner);
		}

		/// <summary>
		/// Writes the list to a temporary file and starts the updater beside the program with it, elevated
		/// unless the program is installed for the current user only. True once the updater runs: the
		/// program must then quit, so that the updater can replace its files.
		/// </summary>
		public static bool ApplyUpdates(UpdateList list, bool userInstallType)
		{
			string listFile = Path.GetTempFileName();
			list.Save(listFile);
			try
			{
				Process.Start(new ProcessStartInfo
				{
					UseShellExecute = true,
					FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UpdaterFileName),
					Verb = userInstallType ? string.Empty : "runas",
					Arguments = "\"" + listFile + "\""
				});
			}
			catch (Win32Exception)
			{
				// The user refused the elevation.
				return false;
			}
			return true;
		}
	}
}
