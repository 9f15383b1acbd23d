using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Xml.Serialization;

namespace TellaRa.Common.LiveUpdate
{
	/// <summary>
	/// One entry of an update list: a file to download and put in place, and the product database to rebuild
	/// afterwards when CommonDBFolder is set.
	/// </summary>
	public class Update
	{
		private WebClient client;
		private UpdateStatus status = UpdateStatus.None;
		private string downloadedFile;

		/// <summary>
		/// Raised with this update as sender, on the thread that started the download when it has a
		/// synchronization context.
		/// </summary>
		public event DownloadProgressChangedEventHandler DownloadProgressChanged;

		public event AsyncCompletedEventHandler DownloadFileCompleted;

		[XmlAttribute]
		public string UpdateName { get; set; }

		/// <summary>
		/// The file to download; an update without one has nothing to download or install.
		/// </summary>
		[XmlAttribute]
		public string Url { get; set; }

		/// <summary>
		/// Where Install puts the download: a zip file is unpacked there, any other file is copied there.
		/// </summary>
		[XmlAttribute]
		public string InstallFolder { get; set; }

		[XmlAttribute]
		public string CommonDBFolder { get; set; }

		[XmlAttribute]
		public int ProductID { get; set; }

		[XmlAttribute]
		public string ActivationCode { get; set; }

		[XmlIgnore]
		public bool NeedDownload
		{
			get { return !string.IsNullOrEmpty(Url); }
		}

		[XmlIgnore]
		public UpdateStatus Status
		{
			get { return status; }
		}

		[XmlIgnore]
		public bool DownloadInProgress
		{
			get { return client != null; }
		}

		/// <summary>
		/// Starts downloading Url into a new temporary folder. Status is Downloading until the download ends
		/// as Downloaded, Canceled or Error; DownloadFileCompleted follows.
		/// </summary>
		public void DownloadAsync(IWebProxy proxy, object userToken)
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			try
			{
				Uri uri = new Uri(Url);
				Directory.CreateDirectory(folder);
				downloadedFile = Path.Combine(folder, Path.GetFileName(uri.LocalPath));
				client = new WebClient();
				client.Proxy = proxy;
				client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
				client.DownloadFileCompleted += new AsyncCompletedEventHandler(OnDownloadFileCompleted);
				status = UpdateStatus.Downloading;
				client.DownloadFileAsync(uri, downloadedFile, userToken);
			}
			catch (Exception e)
			{
				OnDownloadFileCompleted(this, new AsyncCompletedEventArgs(e, false, userToken));
			}
		}

		public void CancelAsync()
		{
			WebClient current = client;
			if (current != null)
				current.CancelAsync();
		}

		/// <summary>
		/// Puts a finished download in place. True when done, or when there was nothing to download.
		/// </summary>
		public bool Install()
		{
			if (!NeedDownload)
				return true;
			if (status != UpdateStatus.Downloaded)
				return false;
			try
			{
				Directory.CreateDirectory(InstallFolder);
				if (string.Equals(Path.GetExtension(downloadedFile), ".zip", StringComparison.OrdinalIgnoreCase))
				{
					using (ZipArchive archive = ZipFile.OpenRead(downloadedFile))
					{
						foreach (ZipArchiveEntry entry in archive.Entries)
						{
							string target = Path.Combine(InstallFolder, entry.FullName);
							if (entry.Name.Length == 0)
								Directory.CreateDirectory(target);
							else
							{
								Directory.CreateDirectory(Path.GetDirectoryName(target));
								entry.ExtractToFile(target, true);
							}
						}
					}
				}
				else
					File.Copy(downloadedFile, Path.Combine(InstallFolder, Path.GetFileName(downloadedFile)), true);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			if (DownloadProgressChanged != null)
				DownloadProgressChanged(this, e);
		}

		/// <summary>
		/// Status is set before the client is dropped, so whoever polls DownloadInProgress reads the final
		/// status once it turns false.
		/// </summary>
		private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Cancelled)
				status = UpdateStatus.Canceled;
			else if (e.Error != null)
				status = UpdateStatus.Error;
			else
				status = UpdateStatus.Downloaded;
			if (client != null)
				client.Dispose();
			client = null;
			if (DownloadFileCompleted != null)
				DownloadFileCompleted(this, e);
		}
	}
}
