/*
 * Exposes hole 1 and hole 2 design outcomes to the view as bindable properties: per-zone display
 * toggles, per-zone result sets, and pass/fail flags that mostly come in negated pairs. Almost
 * every read-only property carries DependsOn("IsDesigned"), so raising IsDesigned refreshes them
 * all at once. Each toggle setter stores its new value, calls InitResults, and then raises its own
 * name together with IsDesigned. Zone result sets are not cached: they are looked up by ZoneType
 * in the reinforced results list on every read. Flags with private setters can only be assigned
 * from inside this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;

namespace SOLLAVO.Controls
{
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        #region save the user settings
        /// <summary>
        /// Display toggle for Zone A of hole 1. InitResults runs only after the field holds the new
        /// value, so it reads the updated setting. Raising IsDesigned afterwards makes every
        /// DependsOn("IsDesigned") property re-evaluate against the rebuilt results.
        /// </summary>
        public bool Hole1_ZoneA_ShowAllPassingResults
        {
            get { return hole1_ZoneA_ShowAllPassingResults; }
            set
            {
                // Writing back an unchanged value skips both the InitResults rebuild and the
                // change notifications.
                if (hole1_ZoneA_ShowAllPassingResults != value)
                {
                    hole1_ZoneA_ShowAllPassingResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole1_ZoneA_ShowAllPassingResults), nameof(IsDesigned));
                }
            }
        }

        /// <summary>
        /// Same store, rebuild, then notify sequence as the passing-results toggle. Only the field
        /// it writes differs.
        /// </summary>
        public bool Hole1_ZoneA_ShowFailedResults
        {
            get { return hole1_ZoneA_ShowFailedResults; }
            set
            {
                if (hole1_ZoneA_ShowFailedResults != value)
                {
                    hole1_ZoneA_ShowFailedResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole1_ZoneA_ShowFailedResults), nameof(IsDesigned));
                }
            }
        }

        /// <summary>
        /// Zone B toggles follow the Zone A pattern exactly. They also trigger the same InitResults
        /// call.
        /// </summary>
        public bool Hole1_ZoneB_ShowAllPassingResults
        {
            get { return hole1_ZoneB_ShowAllPassingResults; }
            set
            {
                if (hole1_ZoneB_ShowAllPassingResults != value)
                {
                    hole1_ZoneB_ShowAllPassingResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole1_ZoneB_ShowAllPassingResults), nameof(IsDesigned));
                }
            }
        }

        public bool Hole1_ZoneB_ShowFailedResults
        {
            get { return hole1_ZoneB_ShowFailedResults; }
            set
            {
                if (hole1_ZoneB_ShowFailedResults != value)
                {
                    hole1_ZoneB_ShowFailedResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole1_ZoneB_ShowFailedResults), nameof(IsDesigned));
                }
            }
        }

        /// <summary>
        /// Zone C toggles follow the same pattern. Changing them still calls InitResults even when
        /// no Zone C result set exists.
        /// </summary>
        public bool Hole1_ZoneC_ShowAllPassingResults
        {
            get { return hole1_ZoneC_ShowAllPassingResults; }
            set
            {
                if (hole1_ZoneC_ShowAllPassingResults != value)
                {
                    hole1_ZoneC_ShowAllPassingResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole1_ZoneC_ShowAllPassingResults), nameof(IsDesigned));
                }
            }
        }

        public bool Hole1_ZoneC_ShowFailedResults
        {
            get { return hole1_ZoneC_ShowFailedResults; }
            set
            {
                if (hole1_ZoneC_ShowFailedResults != value)
                {
                    hole1_ZoneC_ShowFailedResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole1_ZoneC_ShowFailedResults), nameof(IsDesigned));
                }
            }
        }
        #endregion

        /// <summary>
        /// True when hole 1 has no Zone A result set at all, or when at least one of its results
        /// has IsWarning. For example, three results with no warnings give false.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_ZoneA_IsShowFailedResultsEnabled
        {
            get { return Hole1_ZoneA_ReinforcedDesignResults == null || Hole1_ZoneA_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_ZoneB_IsShowFailedResultsEnabled
        {
            get { return Hole1_ZoneB_ReinforcedDesignResults == null || Hole1_ZoneB_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_ZoneC_IsShowFailedResultsEnabled
        {
            get { return Hole1_ZoneC_ReinforcedDesignResults == null || Hole1_ZoneC_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0; }
        }

        /// <summary>
        /// Chooses the merged "B &amp; C" header when hole1MergeZoneBandC is true, otherwise the
        /// Zone B header. Each GetByIDS call receives a resource ID and a literal text. The value
        /// refreshes through IsDesigned, not through the merge field.
        /// </summary>
        [DependsOn("IsDesigned")]
        public string Hole1ZoneBHeader
        {
            get { return !hole1MergeZoneBandC ? LocalizedString.GetByIDS("Hole1_Reinforcement_Zone_B", "Zonas de reforzamiento radial B") : LocalizedString.GetByIDS("SFS009_Hole1_Reinforcement_B_and_C", "Radial reinforcement Zone B & C"); }
        }

        /// <summary>
        /// Backing flag for the unreinforced static check of hole 1. It can only be set from inside
        /// this class.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_UnreinforcedStaticCheckPassed
        {
            get { return hole1_UnreinforcedStaticCheckPassed; }
            private set { hole1_UnreinforcedStaticCheckPassed = value; }
        }

        /// <summary>
        /// Logical inverse of the passed flag, so a view can bind either state without a converter.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_UnreinforcedStaticCheckFailed
        {
            get { return !Hole1_UnreinforcedStaticCheckPassed; }
        }

        /// <summary>
        /// True when the unreinforced hole passed overall, or when the unreinforced design passed
        /// but its static check failed. Trace: Passed false, DesignPassed true, StaticCheckPassed
        /// false gives false || (true &amp;&amp; true), which is true.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_ShowUnreinforcedStaticCheckResult { get { return Hole1_UnreinforcedPassed || (Hole1_UnreinforcedDesignPassed == true && Hole1_UnreinforcedStaticCheckFailed); } }

        /// <summary>
        /// Static check result for hole 1. Its failed counterpart below is derived from it and not
        /// stored.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_StaticCheckPassed
        {
            get { return hole1_StaticCheckPassed; }
            private set { hole1_StaticCheckPassed = value; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_StaticCheckFailed
        {
            get { return !Hole1_StaticCheckPassed; }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy. Callers that change it affect what later
        /// reads see.
        /// </summary>
        [DependsOn("IsDesigned")]
        public List<HoleStaticCheckResultModel> Hole1_StaticCheckResults
        {
            get { return hole1_StaticCheckResults; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_UnreinforcedDesignPassed
        {
            get { return hole1_UnreinforcedDesignPassed; }
            private set { hole1_UnreinforcedDesignPassed = value; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_UnreinforcedDesignFailed
        {
            get { return !Hole1_UnreinforcedDesignPassed; }
        }

        /// <summary>
        /// Zone C pass flag. Hole1_ShowZoneCResult below shows the Zone C result only when this
        /// flag is false.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_ZoneCPassed
        {
            get { return hole1_ZoneCPassed; }
            private set { hole1_ZoneCPassed = value; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_ZoneCFailed
        {
            get { return !Hole1_ZoneCPassed; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_ShowZoneCResult
        {
            get { return Hole1_ZoneCFailed; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_UnreinforcedPassed
        {
            get { return hole1_UnreinforcedPassed; }
            private set { hole1_UnreinforcedPassed = value; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole1_UnreinforcedFailed
        {
            get { return !Hole1_UnreinforcedPassed; }
        }

        /// <summary>
        /// Unreinforced results per zone. Hole1_UnreinforcedMaxStressRatio reads its Zone A and
        /// Zone B entries.
        /// </summary>
        [DependsOn("IsDesigned")]
        public List<UnreinforcedResultModel> Hole1_UnreinforcedDesignResults
        {
            get { return hole1_UnreinforcedDesignResults; }
        }

        /// <summary>
        /// Starts at 1 and raises the result to the Zone A and Zone B stress ratios, so the value
        /// is never below 1. Zone C is not considered. Example: A = 0.8 and B = 1.25 gives 1.25,
        /// while A = 0.6 and B = 0.9 gives 1.
        /// </summary>
        [DependsOn("IsDesigned")]
        public double Hole1_UnreinforcedMaxStressRatio
        {
            get
            {
                // An empty list returns 1 directly. A non-empty list is expected to contain both
                // an A entry and a B entry, each with a StressRatio value.
                if (hole1_UnreinforcedDesignResults.Count == 0)
                { return 1; }

                double maxRatio = 1;

                maxRatio = Math.Max(maxRatio, hole1_UnreinforcedDesignResults.Find(r => r.ZoneType == ZoneType.A).StressRatio.Value);
                maxRatio = Math.Max(maxRatio, hole1_UnreinforcedDesignResults.Find(r => r.ZoneType == ZoneType.B).StressRatio.Value);
                return maxRatio;
            }
        }

        [DependsOn("IsDesigned")]
        public List<ResultSetModel> Hole1_ReinforcedDesignResults
        {
            get { return hole1_ReinforcedDesignResults; }
        }

        /// <summary>
        /// List.Find returns the first set whose ZoneType matches, or null when there is none. The
        /// zone-specific properties below rely on that null.
        /// </summary>
        [DependsOn("IsDesigned")]
        public ResultSetModel Hole1_ZoneA_ReinforcedDesignResults
        {
            get { return Hole1_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.A); }
        }

        [DependsOn("IsDesigned")]
        public ResultSetModel Hole1_ZoneB_ReinforcedDesignResults
        {
            get { return Hole1_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.B); }
        }

        [DependsOn("IsDesigned")]
        public ResultSetModel Hole1_ZoneC_ReinforcedDesignResults
        {
            get { return Hole1_ReinforcedDesignResults.Find(z => z.ZoneType == ZoneType.C); }
        }

        /// <summary>
        /// A hole counts as unreinforced exactly when there is no Zone A result set.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_IsUnreinforced
        {
            get { return Hole1_ZoneA_ReinforcedDesignResults == null; }
        }

        /// <summary>
        /// The Zone C section is shown only when a Zone C result set exists.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole1_ZoneC_IsVisible
        {
            get { return Hole1_ZoneC_ReinforcedDesignResults != null; }
        }

        /// <summary>
        /// The second DependsOn path targets the nested SelectedResult, so changing the selection
        /// re-evaluates this flag without a full IsDesigned refresh. Valid means a set exists, it
        /// has a selection, and that selection is either suitable or a warning. A selection with
        /// neither flag set gives false.
        /// </summary>
        [DependsOn("IsDesigned", "Hole1_ZoneA_ReinforcedDesignResults.SelectedResult")]
        public bool Hole1_ZoneA_IsSelectedReinforcedDesignResultValid
        {
            get { return Hole1_ZoneA_ReinforcedDesignResults != null && Hole1_ZoneA_ReinforcedDesignResults.SelectedResult != null && (Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.IsSuitable == true || Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.IsWarning == true); }
        }

        /// <summary>
        /// Same rule as the Zone A version, applied to the Zone B set and its selection.
        /// </summary>
        [DependsOn("IsDesigned", "Hole1_ZoneB_ReinforcedDesignResults.SelectedResult")]
        public bool Hole1_ZoneB_IsSelectedReinforcedDesignResultValid
        {
            get { return Hole1_ZoneB_ReinforcedDesignResults != null && Hole1_ZoneB_ReinforcedDesignResults.SelectedResult != null && (Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.IsSuitable == true || Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.IsWarning == true); }
        }

        /// <summary>
        /// Same rule again for Zone C. It is false whenever Zone C is absent.
        /// </summary>
        [DependsOn("IsDesigned", "Hole1_ZoneC_ReinforcedDesignResults.SelectedResult")]
        public bool Hole1_ZoneC_IsSelectedReinforcedDesignResultValid
        {
            get { return Hole1_ZoneC_ReinforcedDesignResults != null && Hole1_ZoneC_ReinforcedDesignResults.SelectedResult != null && (Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.IsSuitable == true || Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.IsWarning == true); }
        }

        #region save the user settings
        /// <summary>
        /// Hole 2 toggles repeat the hole 1 pattern: compare, store, call the same InitResults,
        /// then notify with IsDesigned.
        /// </summary>
        public bool Hole2_ZoneA_ShowAllPassingResults
        {
            get { return hole2_ZoneA_ShowAllPassingResults; }
            set
            {
                if (hole2_ZoneA_ShowAllPassingResults != value)
                {
                    hole2_ZoneA_ShowAllPassingResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole2_ZoneA_ShowAllPassingResults), nameof(IsDesigned));
                }
            }
        }

        public bool Hole2_ZoneA_ShowFailedResults
        {
            get { return hole2_ZoneA_ShowFailedResults; }
            set
            {
                if (hole2_ZoneA_ShowFailedResults != value)
                {
                    hole2_ZoneA_ShowFailedResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole2_ZoneA_ShowFailedResults), nameof(IsDesigned));
                }
            }
        }

        public bool Hole2_ZoneB_ShowAllPassingResults
        {
            get { return hole2_ZoneB_ShowAllPassingResults; }
            set
            {
                if (hole2_ZoneB_ShowAllPassingResults != value)
                {
                    hole2_ZoneB_ShowAllPassingResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole2_ZoneB_ShowAllPassingResults), nameof(IsDesigned));
                }
            }
        }

        public bool Hole2_ZoneB_ShowFailedResults
        {
            get { return hole2_ZoneB_ShowFailedResults; }
            set
            {
                if (hole2_ZoneB_ShowFailedResults != value)
                {
                    hole2_ZoneB_ShowFailedResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole2_ZoneB_ShowFailedResults), nameof(IsDesigned));
                }
            }
        }

        public bool Hole2_ZoneC_ShowAllPassingResults
        {
            get { return hole2_ZoneC_ShowAllPassingResults; }
            set
            {
                if (hole2_ZoneC_ShowAllPassingResults != value)
                {
                    hole2_ZoneC_ShowAllPassingResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole2_ZoneC_ShowAllPassingResults), nameof(IsDesigned));
                }
            }
        }

        public bool Hole2_ZoneC_ShowFailedResults
        {
            get { return hole2_ZoneC_ShowFailedResults; }
            set
            {
                if (hole2_ZoneC_ShowFailedResults != value)
                {
                    hole2_ZoneC_ShowFailedResults = value;
                    InitResults();
                    RaisePropertyChanged(nameof(Hole2_ZoneC_ShowFailedResults), nameof(IsDesigned));
                }
            }
        }
        #endregion

        /// <summary>
        /// True when hole 2 has no Zone A set, or when any of its results has IsWarning. Otherwise
        /// the failed-results option is disabled.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole2_ZoneA_IsShowFailedResultsEnabled
        {
            get { return Hole2_ZoneA_ReinforcedDesignResults == null || Hole2_ZoneA_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole2_ZoneB_IsShowFailedResultsEnabled
        {
            get { return Hole2_ZoneB_ReinforcedDesignResults == null || Hole2_ZoneB_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole2_ZoneC_IsShowFailedResultsEnabled
        {
            get { return Hole2_ZoneC_ReinforcedDesignResults == null || Hole2_ZoneC_ReinforcedDesignResults.Results.Count(r => r.IsWarning) != 0; }
        }

        /// <summary>
        /// Uses the same two resource IDs as the hole 1 header. Only the merge field it reads,
        /// hole2MergeZoneBandC, differs.
        /// </summary>
        [DependsOn("IsDesigned")]
        public string Hole2ZoneBHeader
        {
            get { return !hole2MergeZoneBandC ? LocalizedString.GetByIDS("Hole1_Reinforcement_Zone_B", "Zonas de reforzamiento radial B") : LocalizedString.GetByIDS("SFS009_Hole1_Reinforcement_B_and_C", "Radial reinforcement Zone B & C"); }
        }

        [DependsOn("IsDesigned")]
        public bool Hole2_UnreinforcedStaticCheckPassed
        {
            get { return hole2_UnreinforcedStaticCheckPassed; }
            private set { hole2_UnreinforcedStaticCheckPassed = value; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole2_UnreinforcedStaticCheckFailed
        {
            get { return !Hole2_UnreinforcedStaticCheckPassed; }
        }

        /// <summary>
        /// Same rule as the hole 1 version: shown when the unreinforced hole passed, or when the
        /// design passed but the static check failed.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole2_ShowUnreinforcedStaticCheckResult { get { return Hole2_UnreinforcedPassed || (Hole2_UnreinforcedDesignPassed == true && Hole2_UnreinforcedStaticCheckFailed); } }

        /// <summary>
        /// Static check result for hole 2. Like hole 1, only this class can set it, and its failed
        /// counterpart is derived by negation.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool Hole2_StaticCheckPassed
        {
            get { return hole2_StaticCheckPassed; }
            private set { hole2_StaticCheckPassed = value; }
        }

        [DependsOn("IsDesigned")]
        public bool Hole2_StaticCheckFailed
        {
            get { return !Hole2_StaticCheckPassed; }
        }

    }
}
