/*
 * Drives UpdateControl, UpdaterForm, ProductsDB and LiveUpdate.GetUpdates against the HTTP server
 * that the shared UpdateServerFixture runs, which xUnit passes to the constructor because of the
 * "UpdateServer" collection. Each download starts with StartDownload, and WaitForDownload pumps
 * WinForms messages until IsDownloadInProgress turns false. The test then checks Update.Status,
 * the completion arguments and the progress values. Cancellation uses a bare TcpListener that
 * never responds. GetUpdatesWithoutServerGivesNull repoints the shared LiveUpdateUrl setting and
 * restores it in finally so the other tests keep working.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using TellaRa.Common.LiveUpdate;
using TellaRa.Common.Localization;
using TellaRa.iProSuite.DatabaseBuilder;
using Updater;
using Xunit;

namespace TellaRa.Common.Tests
{
	/// <summary>
	/// The updater's jobs against the stand-in update server: download, cancel, install, product database.
	/// </summary>
	[Collection("UpdateServer")]
	public sealed class UpdaterTests
	{
		private readonly UpdateServerFixture server;

		public UpdaterTests(UpdateServerFixture server)
		{
			this.server = server;
		}

		[Fact]
		public void DownloadThroughUpdateControlReportsProgressAndCompletion()
		{
			Update update = new Update { UpdateName = "Program", Url = server.Url("files/SOLLAVO.zip") };
			UpdateControl control = new UpdateControl(update);
			int progressEvents = 0;
			AsyncCompletedEventArgs completion = null;
			control.AddDownloadProgressHandler((s, e) => progressEvents++);
			control.AddDownloadCompletedHandler((s, e) => completion = e);

			control.StartDownload(null, null);
			WaitForDownload(control);

			// The expected size comes from the file on disk that the server sends, so progress
			// maximum and value equal to it mean the whole file was counted.
			long size = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updateserver", "files", "SOLLAVO.zip")).Length;
			Assert.Equal(UpdateStatus.Downloaded, update.Status);
			Assert.True(progressEvents > 0);
			Assert.NotNull(completion);
			Assert.Null(completion.Error);
			Assert.Equal(size, control.GetProgressMaximum());
			Assert.Equal(size, control.GetProgressValue());
		}

		[Fact]
		public void MissingFileEndsInError()
		{
			Update update = new Update { UpdateName = "Missing", Url = server.Url("files/Missing.zip") };
			UpdateControl control = new UpdateControl(update);
			AsyncCompletedEventArgs completion = null;
			control.AddDownloadCompletedHandler((s, e) => completion = e);

			control.StartDownload(null, null);
			WaitForDownload(control);

			Assert.Equal(UpdateStatus.Error, update.Status);
			Assert.IsType<WebException>(completion.Error);
			// After a failed download, Install reports false.
			Assert.False(update.Install());
		}

		[Fact]
		public void CancelEndsInCanceled()
		{
			// A server that accepts and never answers keeps the download open until it is canceled.
			TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
			silent.Start();
			try
			{
				Update update = new Update { UpdateName = "Slow", Url = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/files/SOLLAVO.zip" };
				UpdateControl control = new UpdateControl(update);
				control.StartDownload(null, null);
				// Checked right after StartDownload, because the silent listener ensures the
				// request cannot have finished yet.
				Assert.True(control.IsDownloadInProgress());

				control.CancelDownload();
				WaitForDownload(control);

				Assert.Equal(UpdateStatus.Canceled, update.Status);
			}
			finally
			{
				// Stopping in finally frees the listener's port even when an assertion fails.
				silent.Stop();
			}
		}

		[Theory]
		[InlineData("files/SOLLAVO.zip", "Data/Version.txt", "1.0.0\n")]
		[InlineData("files/Catalogue.xml", "Catalogue.xml", null)]
		public void InstallPutsTheDownloadInPlace(string file, string installed, string content)
		{
			// The status text is compared with a literal English string, so localization and the
			// current language are set before the form is built.
			Localization.Localization.Init();
			Language.Current = Language.FindByID(1);
			// A random folder under the temp path keeps each run's install target separate.
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Update update = new Update { UpdateName = "Update", Url = server.Url(file), InstallFolder = folder };
			UpdaterForm form = new UpdaterForm();
			UpdateControl control = form.AddUpdateControl(update);
			control.StartDownload(null, null);
			WaitForDownload(control);

			Assert.True(form.RunUpdates());
			Assert.Equal("The updates were installed.", form.GetStatusText());

			string target = Path.Combine(folder, installed);
			Assert.True(File.Exists(target));
			// For the Catalogue.xml case, content is null and only the file's existence is
			// checked.
			if (content != null)
				Assert.Equal(content, File.ReadAllText(target));
			Directory.Delete(folder, true);
		}

		[Fact]
		public void BuildReportsTheRefusedActivation()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			// The folder does not exist, so the selected products list comes back empty.
			List<Product> products = ProductsDB.LoadSelectedProductsList(folder);

			Assert.Empty(products);
			// With that empty list, Build returns ActivationRefused and writes no database file
			// into the folder.
			Assert.Equal(ProductsDB.Result.ActivationRefused, ProductsDB.Build(null, 4, "ANY-CODE", products, folder, null));
			Assert.False(File.Exists(Path.Combine(folder, ProductsDB.DatabaseFileName)));
		}

		[Fact]
		public void GetUpdatesReadsTheServersList()
		{
			// Reads updates.xml through the fixture's LiveUpdateUrl; the second update's
			// CommonDBFolder must equal the "CommonDB" argument passed here.
			UpdateList list = LiveUpdate.LiveUpdate.GetUpdates(null, new Language(2, "de", "Deutsch", "de-DE"), 4, 1, string.Empty, "CommonDB", string.Empty, false);

			Assert.Equal("de", list.LanguageCode);
			Assert.Equal(2, list.Updates.Count);
			Assert.Equal("CommonDB", list.Updates[1].CommonDBFolder);
		}

		[Fact]
		public void GetUpdatesWithoutServerGivesNull()
		{
			string url = server.Url("updates.xml");
			// FreePort returns a port that nothing listens on, so the request fails and GetUpdates
			// must return null instead of throwing.
			Properties.Settings.Default["LiveUpdateUrl"] = "http://127.0.0.1:" + UpdateServerFixture.FreePort() + "/updates.xml";
			try
			{
				Assert.Null(LiveUpdate.LiveUpdate.GetUpdates(null, null, 4, 1, string.Empty, string.Empty, string.Empty, false));
			}
			finally
			{
				Properties.Settings.Default["LiveUpdateUrl"] = url;
			}
		}

		/// <summary>
		/// Pumps the messages as the updater's Main does, so that completion posted to the UI thread arrives.
		/// </summary>
		private static void WaitForDownload(UpdateControl control)
		{
			// Polls every 20 ms for at most 20 s, and the assertion after the loop fails if the
			// download is still running at the deadline.
			DateTime end = DateTime.Now.AddSeconds(20);
			while (control.IsDownloadInProgress() && DateTime.Now < end)
			{
				Thread.Sleep(20);
				Application.DoEvents();
			}
			Assert.False(control.IsDownloadInProgress());
		}
	}
}
