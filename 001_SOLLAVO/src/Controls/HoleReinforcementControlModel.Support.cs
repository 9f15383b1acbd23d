using System.Linq;
using SOLLAVO.Data;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// The zones of a hole: A (main body overlap), B (over flange overlap) and C.
	/// </summary>
	public enum ZoneType
	{
		A,
		B,
		C
	}

	/// <summary>
	/// The members the other pieces use and none holds: the backing fields of the pass flags, the
	/// captions of the result rows and zones, product pairing and the selection callbacks.
	/// </summary>
	public partial class HoleReinforcementControlModel : AssemblyControlModel
	{
		private bool hole1_UnreinforcedStaticCheckPassed;
		private bool hole1_StaticCheckPassed;
		private bool hole1_UnreinforcedDesignPassed;
		private bool hole1_ZoneCPassed;
		private bool hole1_UnreinforcedPassed;
		private bool hole2_UnreinforcedStaticCheckPassed;
		private bool hole2_StaticCheckPassed;
		private bool hole2_UnreinforcedDesignPassed;
		private bool hole2_ZoneCPassed;
		private bool hole2_UnreinforcedPassed;
		private bool hole3_UnreinforcedStaticCheckPassed;
		private bool hole3_StaticCheckPassed;
		private bool hole3_UnreinforcedDesignPassed;
		private bool hole3_ZoneCPassed;
		private bool hole3_UnreinforcedPassed;

		private readonly string resHoleDist_d = LocalizedString.GetByIDS("HoleDist_d", "d");
		private readonly string resHoleDist_L_v = LocalizedString.GetByIDS("HoleDist_L_v", "ℓv");
		private readonly string resHoleDist_L_a = LocalizedString.GetByIDS("HoleDist_L_a", "ℓA");
		private readonly string resHoleDist_L_z_L = LocalizedString.GetByIDS("HoleDist_L_z_L", "ℓz (left)");
		private readonly string resHoleDist_L_z_R = LocalizedString.GetByIDS("HoleDist_L_z_R", "ℓz (right)");
		private readonly string resHoleDist_L_z = LocalizedString.GetByIDS("HoleDist_L_z", "ℓz");
		private readonly string resHoleDist_h_ro = LocalizedString.GetByIDS("HoleDist_h_ro", "hro");
		private readonly string resHoleDist_h_ru = LocalizedString.GetByIDS("HoleDist_h_ru", "hru");
		private readonly string resLength = LocalizedString.GetByIDS("HoleLength", "Length");
		private readonly string resHeight = LocalizedString.GetByIDS("HoleHeight", "Height");
		private readonly string resNotApplicable = LocalizedString.GetByIDS("NotApplicable", "n/a");
		private readonly string resMainBodyOverlap = LocalizedString.GetByIDS("MainBodyOverlap", "Main body overlap");
		private readonly string resOverFlangeOverlap = LocalizedString.GetByIDS("OverFlangeOverlap", "Over flange overlap");
		private readonly string Hole1_ZoneC_Title = LocalizedString.GetByIDS("Hole1_Reinforcement_Zone_C", "Zone C");

		/// <summary>
		/// The hidden captions of the merged zone B and C header, each answering its own name.
		/// </summary>
		private static class SOLLAVO
		{
			public const string kzL4 = "kzL4";
			public const string kjU8 = "kjU8";
			public const string kw9N = "kw9N";
			public const string kCn4 = "kCn4";
		}

		/// <summary>
		/// A zone C product is the zone B one when it is of the same screw model and diameter: the
		/// custom lengths of the two zones may differ.
		/// </summary>
		private bool ProductsMatch(AssemblyScrewDesignResult zoneB, AssemblyScrewDesignResult zoneC)
		{
			return zoneB.Screw != null && zoneC.Screw != null && zoneB.Screw.Model == zoneC.Screw.Model && zoneB.Screw.Diameter == zoneC.Screw.Diameter;
		}

		/// <summary>
		/// After a row of the hole's zone was picked: the hole's selected results, and so what
		/// depends on them (their validity, the screws of the drawing), have changed.
		/// </summary>
		private void SetHole1DefaultResultSetPerfProfiles(AssemblyScrewDesignResultSet resultSet)
		{
			RaiseSelectedResultsChanged(1);
		}

		private void SetHole2DefaultResultSetPerfProfiles(AssemblyScrewDesignResultSet resultSet)
		{
			RaiseSelectedResultsChanged(2);
		}

		private void SetHole3DefaultResultSetPerfProfiles(AssemblyScrewDesignResultSet resultSet)
		{
			RaiseSelectedResultsChanged(3);
		}

		/// <summary>
		/// The screw position as the screen's toggle buttons set it: any write selects.
		/// </summary>
		[DependsOn("ScrewPosition")]
		public bool IsFlushScrewPosition
		{
			get { return ScrewPosition == ScrewPosition.Flush; }
			set { ScrewPosition = ScrewPosition.Flush; }
		}

		[DependsOn("ScrewPosition")]
		public bool IsCentredScrewPosition
		{
			get { return ScrewPosition == ScrewPosition.Centred; }
			set { ScrewPosition = ScrewPosition.Centred; }
		}

		[DependsOn("ScrewPosition")]
		public bool IsDistanceScrewPosition
		{
			get { return ScrewPosition == ScrewPosition.Distance; }
			set { ScrewPosition = ScrewPosition.Distance; }
		}

		private void RaiseSelectedResultsChanged(int hole)
		{
			RaisePropertyChanged("ABC".Select(zone => "Hole" + hole + "_Zone" + zone + "_ReinforcedDesignResults.SelectedResult").ToArray());
		}
	}
}
