/*
 * Exposes the design results for holes 2 and 3, each split into zones A, B and C, as bindable
 * properties over private fields held elsewhere in the class. Pass flags have private setters,
 * each Failed property is the negation of its Passed flag, and per-zone result sets are looked up
 * in the shared result lists by ZoneType. Most getters carry DependsOn(IsDesigned), tying their
 * refresh to that one property. The hole 3 show-all and show-failed toggles form the only write
 * path here: each rebuilds the results through InitResults, then raises its own change together
 * with IsDesigned so the dependent properties are read again.
 */
using System;
using System.Collections.Generic;
using TellaRa.Common.Windows;
using System.Linq;

namespace SOLLAVO.Controls
{
	public partial class HoleReinforcementControlModel : AssemblyControlModel
	{
		#region HOLE2 - ZONES A/B/C ONLY

		#region UNREINFORCED DESIGN (STATIC AND FATIGUE - COTWO)

		/// <summary>
		/// Returns the backing list reference itself, so callers see and share the same list
		/// instance rather than a snapshot.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public List<HoleStaticCheckResultModel> Hole2_StaticCheckResults => hole2_StaticCheckResults;

		/// <summary>
		/// Only this class can change the flag; consumers see a new value after IsDesigned is
		/// raised.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_UnreinforcedDesignPassed
		{
			get => hole2_UnreinforcedDesignPassed;
			private set => hole2_UnreinforcedDesignPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_UnreinforcedDesignFailed => !Hole2_UnreinforcedDesignPassed;

		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_ZoneCPassed
		{
			get => hole2_ZoneCPassed;
			private set => hole2_ZoneCPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_ZoneCFailed => !Hole2_ZoneCPassed;

		/// <summary>
		/// Zone C's result is shown exactly when zone C failed, so a passing zone C stays hidden.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_ShowZoneCResult => Hole2_ZoneCFailed;

		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_UnreinforcedPassed
		{
			get => hole2_UnreinforcedPassed;
			private set => hole2_UnreinforcedPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_UnreinforcedFailed => !Hole2_UnreinforcedPassed;

		[DependsOn(nameof(IsDesigned))]
		public List<UnreinforcedResultModel> Hole2_UnreinforcedDesignResults => hole2_UnreinforcedDesignResults;

		[DependsOn(nameof(IsDesigned))]
		public double Hole2_UnreinforcedMaxStressRatio
		{
			get
			{
				// With no unreinforced results the ratio defaults to 1.0 instead of searching an
				// empty list.
				if (hole2_UnreinforcedDesignResults.Count == 0) return 1.0;
				// Takes the larger of the zone A and zone B stress ratios, floored at 1.0; zone C
				// is not considered. A non-empty list must contain both an A and a B entry with a
				// StressRatio value. Example: A 0.8 and B 1.3 give 1.3, while A 0.6 and B 0.7 give
				// 1.0.
				return Math.Max(1.0, Math.Max(hole2_UnreinforcedDesignResults.Find(z => z.ZoneType == ZoneType.A).StressRatio.Value, hole2_UnreinforcedDesignResults.Find(z => z.ZoneType == ZoneType.B).StressRatio.Value));
			}
		}

		#endregion
		#region REINFORCED DESIGN

		[DependsOn(nameof(IsDesigned))]
		public List<ResultSetModel> Hole2_ReinforcedDesignResults => hole2_ReinforcedDesignResults;

		/// <summary>
		/// Find returns the first set whose ZoneType is A, or null when the list has none.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public ResultSetModel Hole2_ZoneA_ReinforcedDesignResults => Hole2_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.A);

		[DependsOn(nameof(IsDesigned))]
		public ResultSetModel Hole2_ZoneB_ReinforcedDesignResults => Hole2_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.B);

		[DependsOn(nameof(IsDesigned))]
		public ResultSetModel Hole2_ZoneC_ReinforcedDesignResults => Hole2_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.C);

		/// <summary>
		/// The hole counts as unreinforced whenever no zone A set is present, whatever the zone B
		/// or C sets hold.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_IsUnreinforced => Hole2_ZoneA_ReinforcedDesignResults == null;

		/// <summary>
		/// Zone C is visible only when the reinforced results contain a zone C set.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole2_ZoneC_IsVisible => Hole2_ZoneC_ReinforcedDesignResults != null;

		/// <summary>
		/// Valid only when the zone set exists, has a selected result, and that result is either
		/// suitable or a warning. The nested SelectedResult path is listed as a dependency beside
		/// IsDesigned, so a new selection within the set also counts as a change.
		/// </summary>
		[DependsOn(nameof(IsDesigned), "Hole2_ZoneA_ReinforcedDesignResults.SelectedResult")]
		public bool Hole2_ZoneA_IsSelectedReinforcedDesignResultValid => Hole2_ZoneA_ReinforcedDesignResults != null && Hole2_ZoneA_ReinforcedDesignResults.SelectedResult != null && (Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.IsSuitable || Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.IsWarning);

		[DependsOn(nameof(IsDesigned), "Hole2_ZoneB_ReinforcedDesignResults.SelectedResult")]
		public bool Hole2_ZoneB_IsSelectedReinforcedDesignResultValid => Hole2_ZoneB_ReinforcedDesignResults != null && Hole2_ZoneB_ReinforcedDesignResults.SelectedResult != null && (Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.IsSuitable || Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.IsWarning);

		[DependsOn(nameof(IsDesigned), "Hole2_ZoneC_ReinforcedDesignResults.SelectedResult")]
		public bool Hole2_ZoneC_IsSelectedReinforcedDesignResultValid => Hole2_ZoneC_ReinforcedDesignResults != null && Hole2_ZoneC_ReinforcedDesignResults.SelectedResult != null && (Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.IsSuitable || Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.IsWarning);

		#endregion

		#endregion
		#region HOLE3 - ZONES A/B/C ONLY

		#region SET SPECIFIC (SIMPLIFIED) REINFORCED DESIGN

		#region SHOW ALL/FAILED

		public bool Hole3_ZoneA_ShowAllPassingResults
		{
			get => hole3_ZoneA_ShowAllPassingResults;
			set
			{
				if (hole3_ZoneA_ShowAllPassingResults != value)
				{
					hole3_ZoneA_ShowAllPassingResults = value;
					// Results are rebuilt before the change is raised so the lists reflect the new
					// filter; the equality guard skips a rebuild when the same value is set again.
					InitResults();
					RaisePropertyChanged(nameof(Hole3_ZoneA_ShowAllPassingResults), nameof(IsDesigned));
				}
			}
		}

		/// <summary>
		/// Same pattern as the zone A toggle: an unchanged value is ignored, otherwise the results
		/// are rebuilt before the notification.
		/// </summary>
		public bool Hole3_ZoneA_ShowFailedResults
		{
			get => hole3_ZoneA_ShowFailedResults;
			set
			{
				if (hole3_ZoneA_ShowFailedResults != value)
				{
					hole3_ZoneA_ShowFailedResults = value;
					InitResults();
					RaisePropertyChanged(nameof(Hole3_ZoneA_ShowFailedResults), nameof(IsDesigned));
				}
			}
		}

		public bool Hole3_ZoneB_ShowAllPassingResults
		{
			get => hole3_ZoneB_ShowAllPassingResults;
			set
			{
				if (hole3_ZoneB_ShowAllPassingResults != value)
				{
					hole3_ZoneB_ShowAllPassingResults = value;
					InitResults();
					RaisePropertyChanged(nameof(Hole3_ZoneB_ShowAllPassingResults), nameof(IsDesigned));
				}
			}
		}

		public bool Hole3_ZoneB_ShowFailedResults
		{
			get => hole3_ZoneB_ShowFailedResults;
			set
			{
				if (hole3_ZoneB_ShowFailedResults != value)
				{
					hole3_ZoneB_ShowFailedResults = value;
					InitResults();
					RaisePropertyChanged(nameof(Hole3_ZoneB_ShowFailedResults), nameof(IsDesigned));
				}
			}
		}

		public bool Hole3_ZoneC_ShowAllPassingResults
		{
			get => hole3_ZoneC_ShowAllPassingResults;
			set
			{
				if (hole3_ZoneC_ShowAllPassingResults != value)
				{
					hole3_ZoneC_ShowAllPassingResults = value;
					InitResults();
					RaisePropertyChanged(nameof(Hole3_ZoneC_ShowAllPassingResults), nameof(IsDesigned));
				}
			}
		}

		public bool Hole3_ZoneC_ShowFailedResults
		{
			get => hole3_ZoneC_ShowFailedResults;
			set
			{
				if (hole3_ZoneC_ShowFailedResults != value)
				{
					hole3_ZoneC_ShowFailedResults = value;
					InitResults();
					RaisePropertyChanged(nameof(Hole3_ZoneC_ShowFailedResults), nameof(IsDesigned));
				}
			}
		}

		/// <summary>
		/// With no zone A set the option stays enabled; otherwise it is enabled only if at least
		/// one result is a warning. Example: three results, none flagged IsWarning, gives a count
		/// of 0 and disables the option.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ZoneA_IsShowFailedResultsEnabled => Hole3_ZoneA_ReinforcedDesignResults is null ? true : Hole3_ZoneA_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0;
		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ZoneB_IsShowFailedResultsEnabled => Hole3_ZoneB_ReinforcedDesignResults is null ? true : Hole3_ZoneB_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0;
		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ZoneC_IsShowFailedResultsEnabled => Hole3_ZoneC_ReinforcedDesignResults is null ? true : Hole3_ZoneC_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0;

		/// <summary>
		/// The zone B header text depends on hole3MergeZoneBandC, choosing between two localized
		/// strings by their IDs.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public string Hole3ZoneBHeader => hole3MergeZoneBandC ? TellaRa.Common.Localization.LocalizedString.GetByIDS(SOLLAVO.kzL4, SOLLAVO.kjU8) : TellaRa.Common.Localization.LocalizedString.GetByIDS(SOLLAVO.kw9N, SOLLAVO.kCn4);

		#endregion
		#region UNREINFORCED(D) STATIC 3*ZONES

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_UnreinforcedStaticCheckPassed
		{
			get => hole3_UnreinforcedStaticCheckPassed;
			private set => hole3_UnreinforcedStaticCheckPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_UnreinforcedStaticCheckFailed => !Hole3_UnreinforcedStaticCheckPassed;

		/// <summary>
		/// Always shown once the unreinforced check has passed. Otherwise it is shown only when the
		/// unreinforced design passed but the static check failed. Example: not passed, design
		/// passed, static failed gives true; if the design also failed, the result is false.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ShowUnreinforcedStaticCheckResult => !Hole3_UnreinforcedPassed ? Hole3_UnreinforcedDesignPassed && Hole3_UnreinforcedStaticCheckFailed : true;

		#endregion
		#region REINFORCED STATIC 3*ZONES

		/// <summary>
		/// Reinforced static check flag, separate from the unreinforced static check flag above.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_StaticCheckPassed
		{
			get => hole3_StaticCheckPassed;
			private set => hole3_StaticCheckPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_StaticCheckFailed => !Hole3_StaticCheckPassed;

		[DependsOn(nameof(IsDesigned))]
		public List<HoleStaticCheckResultModel> Hole3_StaticCheckResults => hole3_StaticCheckResults;

		#endregion
		#region UNREINFORCED DESIGN - 3*ZONES

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_UnreinforcedDesignPassed
		{
			get => hole3_UnreinforcedDesignPassed;
			private set => hole3_UnreinforcedDesignPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_UnreinforcedDesignFailed => !Hole3_UnreinforcedDesignPassed;

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ZoneCPassed
		{
			get => hole3_ZoneCPassed;
			private set => hole3_ZoneCPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ZoneCFailed => !Hole3_ZoneCPassed;

		/// <summary>
		/// As for hole 2, the zone C result is shown only when zone C failed.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ShowZoneCResult => Hole3_ZoneCFailed;

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_UnreinforcedPassed
		{
			get => hole3_UnreinforcedPassed;
			private set => hole3_UnreinforcedPassed = value;
		}

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_UnreinforcedFailed => !Hole3_UnreinforcedPassed;

		[DependsOn(nameof(IsDesigned))]
		public List<UnreinforcedResultModel> Hole3_UnreinforcedDesignResults => hole3_UnreinforcedDesignResults;

		[DependsOn(nameof(IsDesigned))]
		public double Hole3_UnreinforcedMaxStressRatio
		{
			get
			{
				if (hole3_UnreinforcedDesignResults.Count == 0) return 1.0;
				// Same rule as for hole 2: the larger of the A and B ratios, floored at 1.0, with
				// both entries required once the list has items.
				return Math.Max(1.0, Math.Max(hole3_UnreinforcedDesignResults.Find(z => z.ZoneType == ZoneType.A).StressRatio.Value, hole3_UnreinforcedDesignResults.Find(z => z.ZoneType == ZoneType.B).StressRatio.Value));
			}
		}

		#endregion
		#region REINFORCED DESIGN - 3*ZONES

		[DependsOn(nameof(IsDesigned))]
		public List<ResultSetModel> Hole3_ReinforcedDesignResults => hole3_ReinforcedDesignResults;

		/// <summary>
		/// Each zone getter searches the list on every read and yields null for a missing zone.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public ResultSetModel Hole3_ZoneA_ReinforcedDesignResults => Hole3_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.A);

		[DependsOn(nameof(IsDesigned))]
		public ResultSetModel Hole3_ZoneB_ReinforcedDesignResults => Hole3_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.B);

		[DependsOn(nameof(IsDesigned))]
		public ResultSetModel Hole3_ZoneC_ReinforcedDesignResults => Hole3_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.C);

		/// <summary>
		/// As for hole 2, the absence of a zone A set alone marks the hole as unreinforced.
		/// </summary>
		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_IsUnreinforced => Hole3_ZoneA_ReinforcedDesignResults == null;

		[DependsOn(nameof(IsDesigned))]
		public bool Hole3_ZoneC_IsVisible => Hole3_ZoneC_ReinforcedDesignResults != null;

		#endregion

		#endregion

		#endregion
	}
}
