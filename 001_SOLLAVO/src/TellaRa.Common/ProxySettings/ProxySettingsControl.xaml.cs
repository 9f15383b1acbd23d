using System.Windows.Controls;
using TellaRa.Common.Windows;

namespace TellaRa.Common.ProxySettings
{
	/// <summary>
	/// Edits the proxy settings of its ProxySettingsControlModel.
	/// </summary>
	public partial class ProxySettingsControl : UserControl
	{
		public ProxySettingsControl()
		{
			InitializeComponent();
		}
	}

	/// <summary>
	/// Edits a copy of the proxy settings: the caller takes ProxySettings back when the user
	/// confirms, and the settings given stay as they were otherwise.
	/// </summary>
	public class ProxySettingsControlModel : ViewModelBase
	{
		private readonly ProxySettings proxySettings;

		public ProxySettingsControlModel(ProxySettings proxySettings)
		{
			this.proxySettings = new ProxySettings
			{
				UseProxy = proxySettings.UseProxy,
				Address = proxySettings.Address,
				Port = proxySettings.Port,
				UserName = proxySettings.UserName,
				Password = proxySettings.Password
			};
		}

		public ProxySettings ProxySettings
		{
			get { return proxySettings; }
		}

		public bool UseProxy
		{
			get { return proxySettings.UseProxy; }
			set
			{
				proxySettings.UseProxy = value;
				RaisePropertyChanged("UseProxy");
			}
		}

		public string Address
		{
			get { return proxySettings.Address; }
			set
			{
				proxySettings.Address = value;
				RaisePropertyChanged("Address");
			}
		}

		public int Port
		{
			get { return proxySettings.Port; }
			set
			{
				proxySettings.Port = value;
				RaisePropertyChanged("Port");
			}
		}

		public string UserName
		{
			get { return proxySettings.UserName; }
			set
			{
				proxySettings.UserName = value;
				RaisePropertyChanged("UserName");
			}
		}

		public string Password
		{
			get { return proxySettings.Password; }
			set
			{
				proxySettings.Password = value;
				RaisePropertyChanged("Password");
			}
		}
	}
}
