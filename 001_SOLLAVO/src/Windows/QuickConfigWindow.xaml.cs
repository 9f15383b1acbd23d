/*
 * A settings dialog and its view model let the user choose a language and a country code and enter
 * contact details. Each view-model property reads and writes Settings.Default directly and raises
 * a change notification only when the stored value actually differs. Setting Language switches the
 * current localization and raises RelocalizeRequest, which the window answers by running Localize
 * again. IsOkEnabled is true only while CountryCode resolves to a non-null entry.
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
	/// <summary>
	/// Interaction logic for QuickConfigWindow.xaml
	/// </summary>
	public partial class QuickConfigWindow : TellaRa.Common.Windows.Window
	{
		public QuickConfigWindow()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the named labels already exist when they are
			// translated and suffixed.
			Localize(EventArgs.Empty);
			// The model asks for the texts again once the user has picked another language.
			DataContextChanged += (sender, e) => ((QuickConfigWindowModel)DataContext).RelocalizeRequest.Raised += (s, args) => Localize(args);
		}

		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			// In WPF, setting DialogResult on a window opened with ShowDialog closes it and
			// returns true to the caller.
			DialogResult = true;
		}

		public void Localize(EventArgs e)
		{
			WindowLocalizer.Localize(this);
			// The colon and asterisk are added after translation, so a label translated as "Phone"
			// reads "Phone:".
			lblUserName.Content += ":";
			lblUserCompany.Content += ":";
			this.lblPhone.Content += ":";
			this.lblEmail.Content += ":";
			this.lblFieldsOnPrintout.Text = "* " + lblFieldsOnPrintout.Text;
		}

		private void QuickConfigWindow_Loaded(object sender, RoutedEventArgs e)
		{
			// BeginInvoke queues AppStarted on the dispatcher, so it runs after this Loaded
			// handler has returned.
			Dispatcher.BeginInvoke(new Action(() => ((App)Application.Current).AppStarted()));
		}
	}
	
	public class QuickConfigWindowModel : TellaRa.Common.Windows.ViewModelBase
	{
		public QuickConfigWindowModel()
		{
			RelocalizeRequest = new InteractionRequest();
		}

		public InteractionRequest RelocalizeRequest { get; private set; }

		/// <summary>
		/// Each read wraps Language.All in a new read-only view.
		/// </summary>
		public ReadOnlyCollection<TellaRa.Common.Localization.Language> Languages { get { return new ReadOnlyCollection<TellaRa.Common.Localization.Language>(TellaRa.Common.Localization.Language.All); } }

		public TellaRa.Common.Localization.Language Language
		{
			get { return TellaRa.Common.Localization.Localization.CurrentLanguage; }
			set
			{
				// The code is saved first, then the current language changes, and the relocalize
				// request is raised last so handlers see the new language.
				Settings.Default.Language = value.Code;
				TellaRa.Common.Localization.Localization.CurrentLanguage = value;
				this.RelocalizeRequest.Raise();
			}
		}

		public ReadOnlyCollection<iProXpress.Data.CountryCode> CountryCodes { get { return new ReadOnlyCollection<iProXpress.Data.CountryCode>(iProXpress.Data.CountryCode.All); } }
		public iProXpress.Data.CountryCode CountryCode
		{
			// The country is looked up from the stored DesignCode on every read; IsOkEnabled
			// treats a null result as no valid choice.
			get { return iProXpress.Data.CountryCode.FindByID(Settings.Default.DesignCode); }
			set
			{
				// value must be non-null, since its ID is read here, and an unchanged ID sends no
				// notification.
				if (Settings.Default.DesignCode != value.ID)
				{
					Settings.Default.DesignCode = value.ID;
					this.RaisePropertyChanged("CountryCode");
				}
			}
		}

		/// <summary>
		/// The contact properties below follow the same rule: write to the setting and notify only
		/// when the new string differs from the stored one.
		/// </summary>
		public string UserName
		{
			get { return Settings.Default.UserName; }
			set
			{
				if (Settings.Default.UserName != value)
				{
					Settings.Default.UserName = value;
					this.RaisePropertyChanged("UserName");
				}
			}
		}

		public string UserCompany
		{
			get { return Settings.Default.UserCompany; }
			set
			{
				if (Settings.Default.UserCompany != value)
				{
					Settings.Default.UserCompany = value;
					this.RaisePropertyChanged("UserCompany");
				}
			}
		}

		public string UserAddress
		{
			get { return Settings.Default.UserAddress; }
			set
			{
				if (Settings.Default.UserAddress != value)
				{
					Settings.Default.UserAddress = value;
					this.RaisePropertyChanged("UserAddress");
				}
			}
		}

		public string UserCity
		{
			get { return Settings.Default.UserCity; }
			set
			{
				if (Settings.Default.UserCity != value)
				{
					Settings.Default.UserCity = value;
					this.RaisePropertyChanged("UserCity");
				}
			}
		}

		public string UserCountry
		{
			get { return Settings.Default.UserCountry; }
			set
			{
				if (Settings.Default.UserCountry != value)
				{
					Settings.Default.UserCountry = value;
					this.RaisePropertyChanged("UserCountry");
				}
			}
		}

		public string UserPhone
		{
			get { return Settings.Default.UserPhone; }
			set
			{
				if (Settings.Default.UserPhone != value)
				{
					Settings.Default.UserPhone = value;
					this.RaisePropertyChanged("UserPhone");
				}
			}
		}

		public string UserFax
		{
			get { return Settings.Default.UserFax; }
			set
			{
				if (Settings.Default.UserFax != value)
				{
					Settings.Default.UserFax = value;
					this.RaisePropertyChanged("UserFax");
				}
			}
		}

		public string UserEmail
		{
			get { return Settings.Default.UserEmail; }
			set
			{
				if (Settings.Default.UserEmail != value)
				{
					Settings.Default.UserEmail = value;
					this.RaisePropertyChanged("UserEmail");
				}
			}
		}

		/// <summary>
		/// The attribute ties this property to CountryCode, the only value its result depends on.
		/// </summary>
		[DependsOn("CountryCode")]
		public bool IsOkEnabled { get { return this.CountryCode != null; } }
	}
}
