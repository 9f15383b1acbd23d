using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;

namespace TellaRa.Common.ProxySettings
{
	/// <summary>
	/// How the programs reach the internet: directly, or through a proxy server with optional credentials.
	/// Kept as XML in DefaultConfigFileName.
	/// </summary>
	public class ProxySettings
	{
		private static string defaultConfigFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaRa", "proxysettings.xml");

		public static string DefaultConfigFileName
		{
			get { return defaultConfigFileName; }
			set { defaultConfigFileName = value; }
		}

		public bool UseProxy { get; set; }

		public string Address { get; set; }

		public int Port { get; set; }

		public string UserName { get; set; }

		public string Password { get; set; }

		/// <summary>
		/// The proxy to give to WebClient: null (a direct connection) unless UseProxy is set.
		/// </summary>
		[XmlIgnore]
		public IWebProxy Proxy
		{
			get
			{
				if (!UseProxy)
					return null;
				WebProxy proxy = new WebProxy(Address, Port);
				if (!string.IsNullOrEmpty(UserName))
					proxy.Credentials = new NetworkCredential(UserName, Password);
				return proxy;
			}
		}

		/// <summary>
		/// Reads DefaultConfigFileName; without that file the settings stay as they are.
		/// </summary>
		public void Load()
		{
			if (!File.Exists(DefaultConfigFileName))
				return;
			ProxySettings loaded;
			using (FileStream stream = File.OpenRead(DefaultConfigFileName))
				loaded = (ProxySettings)new XmlSerializer(typeof(ProxySettings)).Deserialize(stream);
			UseProxy = loaded.UseProxy;
			Address = loaded.Address;
			Port = loaded.Port;
			UserName = loaded.UserName;
			Password = loaded.Password;
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(DefaultConfigFileName));
			using (FileStream stream = File.Create(DefaultConfigFileName))
				new XmlSerializer(typeof(ProxySettings)).Serialize(stream, this);
		}
	}
}
