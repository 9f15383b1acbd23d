/*
 * Turns hole reinforcement results into rows with plain properties: a string row per static check
 * dimension, reinforced rows, a per-zone set of rows, and a row per zone for the unreinforced
 * check. A reinforced row wraps either a screw-level result or a solution with a screw count. It
 * can be paired with a second "C" result, and the verdicts and stress ratios of the two are then
 * merged. The set model keeps the selected row in the underlying result set. When it has a paired
 * set, it mirrors the same product and screw count into that set, then runs the callback it was
 * given.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TellaRa.Common;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        #region HoleStaticCheckResultModel

        /// <summary>
        /// Row for one dimension check, held as preformatted strings plus two flags; the IsNot
        /// properties are negations worked out on read, so they have no setters and follow every
        /// change of the flags.
        /// </summary>
        public class HoleStaticCheckResultModel
        {
            private string dimension;
            private string value;
            private string limitUnreinforced;
            private string limitReinforced;
            private bool isUnreinforcedSuitable;
            private bool isReinforcedSuitable;

            public string Dimension
            {
                get { return dimension; }
                set { dimension = value; }
            }

            public string Value
            {
                get { return value; }
                set { this.value = value; }
            }

            public string LimitUnreinforced
            {
                get { return limitUnreinforced; }
                set { limitUnreinforced = value; }
            }

            public string LimitReinforced
            {
                get { return limitReinforced; }
                set { limitReinforced = value; }
            }

            public bool IsUnreinforcedSuitable
            {
                get { return isUnreinforcedSuitable; }
                set { isUnreinforcedSuitable = value; }
            }

            public bool IsNotUnreinforcedSuitable
            {
                get { return !IsUnreinforcedSuitable; }
            }

            public bool IsReinforcedSuitable
            {
                get { return isReinforcedSuitable; }
                set { isReinforcedSuitable = value; }
            }

            public bool IsNotReinforcedSuitable
            {
                get { return !IsReinforcedSuitable; }
            }
        }

        #endregion

        #region ResultModel

        /// <summary>
        /// Only one of result and designResult is set, depending on the constructor used, and the
        /// optional C argument is the paired result of the same kind; members that branch on
        /// IsResult read designResult whenever result is null.
        /// </summary>
        public class ResultModel
        {
            private readonly AssemblyScrewDesignResult result;
            private readonly AssemblyDesignResult designResult;
            private readonly AssemblyScrewDesignResult resultC;
            private readonly AssemblyDesignResult designResultC;

            public ResultModel(AssemblyScrewDesignResult asdr, AssemblyScrewDesignResult asdrC = null)
            {
                result = asdr;
                resultC = asdrC;
            }

            public ResultModel(AssemblyDesignResult adr, AssemblyDesignResult adrC = null)
            {
                designResult = adr;
                designResultC = adrC;
            }

            /// <summary>
            /// For a solution row this is its ParentResult, not designResult.Result, which ScrewID
            /// and the other screw properties read instead.
            /// </summary>
            public AssemblyScrewDesignResult Result
            {
                get
                {
                    return designResult != null
                               ? designResult.ParentResult
                               : result;
                }
            }

            public AssemblyDesignResult DesignResult
            {
                get { return designResult; }
            }

            /// <summary>
            /// True only for rows built from a screw-level result; a solution row, or one built
            /// with a null first argument, reports false.
            /// </summary>
            public bool IsResult
            {
                get { return result != null; }
            }

            public string ScrewID
            {
                get { return IsResult ? result.ProductID : designResult.Result.ProductID; }
            }

            /// <summary>
            /// The product's ID and, for a paired row, the paired product's.
            /// </summary>
            public string[] ProductID
            {
                get
                {
                    // The paired product comes from whichever C field the constructor filled; with
                    // none, the array holds only the primary ID.
                    AssemblyScrewDesignResult productC = resultC ?? (designResultC != null ? designResultC.Result : null);
                    return productC == null ? new[] { ScrewID } : new[] { ScrewID, productC.ProductID };
                }
            }

            public string ScrewModelName
            {
                get
                {
                    return IsResult
                               ? result.ScrewModelName
                               : designResult.Result.ScrewModelName;
                }
            }

            public string ScrewDimensions
            {
                get
                {
                    return IsResult
                               ? result.ScrewDimensions
                               : designResult.Result.ScrewDimensions;
                }
            }

            /// <summary>
            /// The screw length is cast to double, whichever row kind supplies it; ScrewDiameter
            /// below works the same way.
            /// </summary>
            public double ScrewLength
            {
                get
                {
                    return (double)(IsResult
                               ? result.Screw.Length
                               : designResult.Result.Screw.Length);
                }
            }

            public double ScrewDiameter
            {
                get
                {
                    return (double)(IsResult
                               ? result.Screw.Diameter
                               : designResult.Result.Screw.Diameter);
                }
            }

            /// <summary>
            /// Screw-level rows carry no screw count and report -1.
            /// </summary>
            public int NbScrews
            {
                get { return IsResult ? -1 : designResult.NbScrews; }
            }

            public bool IsSuitable
            {
                get
                {
                    // Unpaired rows take the single verdict; paired rows pass only when both sides
                    // pass, e.g. primary pass and C fail gives false.
                    if (resultC == null && designResultC == null)
                        return IsResult
                                   ? result.IsSuitable
                                   : designResult.IsReinforcedPass;
                    else
                        return !IsResult
                                   ? designResult.IsReinforcedPass && designResultC.IsReinforcedPass
                                   : result.IsSuitable && resultC.IsSuitable;
                }
            }

            public bool IsWarning
            {
                get
                {
                    // Screw-level rows never warn. A paired row warns when one side warns and the
                    // other passes or warns: primary warning with C passing gives true, primary
                    // warning with C failing gives false.
                    if (resultC == null && designResultC == null)
                        return !IsResult && designResult.IsReinforcedWarning;
                    else
                        return !IsResult &&
                               ((designResult.IsReinforcedWarning &&
                                 (designResultC.IsReinforcedPass || designResultC.IsReinforcedWarning))
                                ||
                                (designResultC.IsReinforcedWarning &&
                                 (designResult.IsReinforcedPass || designResult.IsReinforcedWarning)));
                }
            }

            /// <summary>
            /// A row is reported unsuitable only when it is neither passing nor warning, so a
            /// paired row with one failing side lands here.
            /// </summary>
            public bool IsNotSuitable
            {
                get { return !IsSuitable && !IsWarning; }
            }

            public PassFailRatio StressRatio
            {
                get
                {
                    if (resultC == null && designResultC == null)
                    {
                        // Screw-level rows have no ratio and show -1. The limit is the project's
                        // custom pass/fail limit when enabled, otherwise 1.
                        PassFailRatio stressRatio = new PassFailRatio { Value = IsResult ? -1 : designResult.MaxStressRatio };
                        stressRatio.SetRatioLimit(IsResult
                                                     ? (result.ParentAssembly.Project.UseCustomPassFailLimit
                                                            ? result.ParentAssembly.Project.CustomPassFailLimit
                                                            : 1)
                                                     : (designResult.Result.ParentAssembly.Project.UseCustomPassFailLimit
                                                            ? designResult.Result.ParentAssembly.Project.CustomPassFailLimit
                                                            : 1));

                        return stressRatio;
                    }
                    else
                    {
                        // A paired row shows the worse of the two ratios, e.g. 0.8 and 1.1 give
                        // 1.1; the limit still comes from the primary side's project only.
                        PassFailRatio stressRatio = new PassFailRatio { Value = IsResult ? -1 : Math.Max(designResult.MaxStressRatio, designResultC.MaxStressRatio) };
                        stressRatio.SetRatioLimit(IsResult
                                                     ? (result.ParentAssembly.Project.UseCustomPassFailLimit
                                                            ? result.ParentAssembly.Project.CustomPassFailLimit
                                                            : 1)
                                                     : (designResult.Result.ParentAssembly.Project.UseCustomPassFailLimit
                                                            ? designResult.Result.ParentAssembly.Project.CustomPassFailLimit
                                                            : 1));

                        return stressRatio;
                    }
                }
            }

            public bool IsOptimum
            {
                get
                {
                    // A solution row is optimum when its product is the set's optimum product and
                    // it is the set's optimum screw-count solution itself; screw-level rows are
                    // never optimum.
                    return !IsResult && designResult.ParentResult == designResult.ParentResult.ParentResultSet.OptimumSolutionProduct &&
                           designResult ==
                           designResult.ParentResult.ParentResultSet.OptimumSolutionNbScrews;
                }
            }

            public bool IsNotAvailable
            {
                get { return !(IsResult ? result.Screw.Available : designResult.Result.Screw.Available); }
            }

            public string ToolTipText
            {
                // Text is looked up by two localization IDs on every read.
                get { return LocalizedString.GetByIDS("636", "351"); }
            }

            /// <summary>
            /// Equality looks only at the wrapped primary object and ignores the C side. A
            /// screw-level row compares its result with the other row's Result, which for a
            /// solution row is that row's ParentResult.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is ResultModel)
                {
                    if (designResult == null)
                        return result.Equals((obj as ResultModel).Result);
                    else
                        return designResult.Equals((obj as ResultModel).DesignResult);
                }
                else
                    return false;
            }

            /// <summary>
            /// Hashes the same wrapped object that Equals compares.
            /// </summary>
            public override int GetHashCode()
            {
                if (designResult == null)
                    return result.GetHashCode();
                else
                    return designResult.GetHashCode();
            }
        }

        #endregion

        #region ResultSetModel

        /// <summary>
        /// Groups the rows of one zone's result set. It also holds the unreinforced verdict, the
        /// parent model and an optional paired set that follows every selection made here.
        /// </summary>
        public class ResultSetModel
        {
            private AssemblyScrewDesignResultSet resultSet;
            private AssemblyScrewDesignResultSet resultSetC;
            private Action raiseSelectedResultChanged;
            private HoleReinforcementControlModel parent;
            private string id;
            private List<HoleReinforcementControlModel.ResultModel> results;
            private bool isUnreinforcedPassed;

            public ResultSetModel(HoleReinforcementControlModel parent, string id, AssemblyScrewDesignResultSet resultSet, List<HoleReinforcementControlModel.ResultModel> results,
                                  bool isUnreinforcedPassed, Action raiseSelectedResultChanged, AssemblyScrewDesignResultSet resultSetC = null)
            {
                this.parent = parent;
                Id = id;
                this.resultSet = resultSet;
                IsUnreinforcedPassed = isUnreinforcedPassed;
                Results = results;
                this.raiseSelectedResultChanged = raiseSelectedResultChanged;
                this.resultSetC = resultSetC;
            }

            public string Id
            {
                get { return id; }
                private set { id = value; }
            }

            /// <summary>
            /// The zone of the set, the last letter of its DataSubsetID (e.g. "1.B").
            /// </summary>
            public ZoneType ZoneType
            {
                // Zone index is the last character's offset from 'A', so a trailing 'B' gives 1;
                // the ID must end in a capital letter for the cast to match a zone.
                get { return (ZoneType)(resultSet.DataSubsetID[resultSet.DataSubsetID.Length - 1] - 'A'); }
            }

            public List<HoleReinforcementControlModel.ResultModel> Results
            {
                get { return results; }
                private set { results = value; }
            }

            public bool IsUnreinforcedPassed
            {
                get { return isUnreinforcedPassed; }
                private set { isUnreinforcedPassed = value; }
            }

            public bool IsNotUnreinforcedPassed
            {
                get { return !IsUnreinforcedPassed; }
            }

            public HoleReinforcementControlModel.ResultModel SelectedResult
            {
                // Finds the row whose solution and product match the set's active ones;
                // screw-level rows have a null DesignResult and match only while no screw count is
                // active. Gives null when nothing matches or there is no set.
                get { return resultSet != null ? Results.Where(nrm => nrm.DesignResult == resultSet.ActiveSolutionNbScrews && nrm.Result == resultSet.ActiveSolutionProduct).FirstOrDefault() : null; }
                set
                {
                    // Parent.Changing is raised around all writes and cleared after the callback,
                    // so the parent can tell these updates apart from other changes.
                    parent.Changing = true;
                    // The assigned row must not be null, since its Result and DesignResult are
                    // read directly.
                    resultSet.ActiveSolutionProduct = value.Result;
                    resultSet.ActiveSolutionNbScrews = value.DesignResult;
                    if (resultSetC != null)
                    {
                        // The paired set must hold a product with the same ID, and, for a
                        // screw-count row, a solution with the same NbScrews; otherwise First
                        // throws InvalidOperationException.
                        resultSetC.ActiveSolutionProduct = resultSetC.Results.Where(nrs => nrs.ProductID == value.Result.ProductID).First();
                        if (value.DesignResult != null)
                            resultSetC.ActiveSolutionNbScrews = resultSetC.ActiveSolutionProduct.DesignResults.Where(ndr => ndr.NbScrews == value.DesignResult.NbScrews).First();
                        else
                            resultSetC.ActiveSolutionNbScrews = null;
                    }
                    // Runs only after both sets are updated, so listeners see the primary and
                    // paired selections already in step.
                    raiseSelectedResultChanged();
                    parent.Changing = false;
                }
            }

            /// <summary>
            /// Gives a floor of 1 for scaling: an empty or null list gives 1, ratios 0.7 and 1.3
            /// give 1.3, and a lone 0.5 gives 1; screw-level rows add their -1, which never raises
            /// the result.
            /// </summary>
            public double MaxStressRatio
            {
                get
                {
                    if (Results == null || Results.Count <= 0)
                        return 1;
                    double maxStressRatio = Results.Max(r => r.StressRatio.Value);
                    return maxStressRatio > 1 ? maxStressRatio : 1;
                }
            }
        }

        #endregion

        #region UnreinforcedResultModel

        /// <summary>
        /// Row for one zone's unreinforced check, reading every value from the stored zone result
        /// on each access.
        /// </summary>
        public class UnreinforcedResultModel
        {
            private readonly string zone;
            private readonly HRHoleZoneResult holeZoneResult;

            public UnreinforcedResultModel(HRHoleZoneResult holeZoneResult, string zone)
            {
                this.holeZoneResult = holeZoneResult;
                this.zone = zone;
            }

            public bool IsSuitable
            {
                get { return holeZoneResult.IsUnreinforced_Pass; }
            }

            public bool IsWarning
            {
                get { return holeZoneResult.IsUnreinforced_Warning; }
            }

            /// <summary>
            /// As with reinforced rows, a zone counts as unsuitable only when it neither passes nor
            /// warns.
            /// </summary>
            public bool IsNotSuitable
            {
                get { return !IsSuitable && !IsWarning; }
            }

            public string Zone
            {
                get { return zone; }
            }

            public ZoneType ZoneType
            {
                // ResultSubsetID starts at 1, so subset 1 maps to zone index 0.
                get { return (ZoneType)(holeZoneResult.ResultSubsetID - 1); }
            }

            public string Check
            {
                get { return LocalizedString.GetByIDS("636", "360"); }
            }

            public string Value
            {
                // The maximum force is shown through Ratio's string form; ControlValue formats the
                // control force the same way.
                get { return new Ratio(holeZoneResult.Max_F_t90_d).ToString(); }
            }

            public string ControlValue
            {
                get { return new Ratio(holeZoneResult.Control_F_t90_d).ToString(); }
            }

            public PassFailRatio StressRatio
            {
                get {
                    PassFailRatio stressRatio = new PassFailRatio();
                    stressRatio.Value = holeZoneResult.StressRatio;
                    // The project is reached through the zone result's grandparent, which must be
                    // an AssemblyScrewDesignResults or the cast throws. The limit is the custom
                    // one when enabled, otherwise 1.
                    stressRatio.SetRatioLimit(((AssemblyScrewDesignResults)holeZoneResult.Parent.Parent).ParentAssembly.Project.UseCustomPassFailLimit ? ((AssemblyScrewDesignResults)holeZoneResult.Parent.Parent).ParentAssembly.Project.CustomPassFailLimit : 1);
                    return stressRatio;
                }
            }
        }

        #endregion
    }
}
