/*
 * Provides a user control and a view model for editing the shears, moments and DOL of a HoleLoads
 * object. The shear, moment and DOL properties read and write straight through to the wrapped
 * HoleLoads, raising a change notice only when the new value differs. ShowDOL is the one setting
 * the model stores itself.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// Interaction logic for HoleStressesControl.xaml
	/// </summary>
	public sealed partial class HoleStressesControl : UserControl
	{
		public HoleStressesControl()
		{
			InitializeComponent();
		}
	}

	public class HoleStressesControlModel : ViewModelChild
	{
		private HoleLoads holeLoads;
		private bool showDOL = true;
		/// <summary>
		/// Starts from DesignDOL.All; DesignDOLs hands out a copy of this list rather than the list
		/// itself.
		/// </summary>
		private List<DesignDOL> designDOLs = DesignDOL.All;

		public HoleStressesControlModel(ViewModelBase parent, string id, HoleLoads holeLoads) : base(parent, id)
		{
			// Every load property below reads and writes through this field.
			this.holeLoads = holeLoads;
		}

		public bool ShowDOL
		{
			get { return showDOL; }
			set
			{
				// Setting the same value again raises no notification.
				if(showDOL != value)
				{
					showDOL = value;
					RaisePropertyChanged("ShowDOL");
				}
			}
		}

		public Strength LeftDesignShear
		{
			get { return holeLoads.LeftDesignShear; }
			set
			{
				if(holeLoads.LeftDesignShear != value)
				{
					holeLoads.LeftDesignShear = value;
					RaisePropertyChanged("LeftDesignShear");
				}
			}
		}
		public Strength RightDesignShear
		{
			get { return holeLoads.RightDesignShear; }
			set
			{
				if(holeLoads.RightDesignShear != value)
				{
					holeLoads.RightDesignShear = value;
					RaisePropertyChanged("RightDesignShear");
				}
			}
		}

		public Moment LeftDesignMoment
		{
			get { return holeLoads.LeftDesignMoment; }
			set
			{
				if(holeLoads.LeftDesignMoment != value)
				{
					holeLoads.LeftDesignMoment = value;
					RaisePropertyChanged("LeftDesignMoment");
				}
			}
		}
		public Moment RightDesignMoment
		{
			get { return holeLoads.RightDesignMoment; }
			set
			{
				if(holeLoads.RightDesignMoment != value)
				{
					holeLoads.RightDesignMoment = value;
					RaisePropertyChanged("RightDesignMoment");
				}
			}
		}

		public ObservableCollection<DesignDOL> DesignDOLs
		{
			// Each read builds a new collection, so items a caller adds or removes in it never
			// reach designDOLs.
			get { return new ObservableCollection<DesignDOL>(designDOLs); }
		}

		public DesignDOL DOL
		{
			get { return holeLoads.DOL; }
			set
			{
				if(holeLoads.DOL != value)
				{
					holeLoads.DOL = value;
					RaisePropertyChanged("DOL");
				}
			}
		}
	}
}
