/*
 * Defines the configuration flags, the geometry and plate settings with their checks, and three
 * nested models that wrap design results for the result grids. Each editable property reads and
 * writes a field of the assembly and raises its change notice only when the value differs, while
 * each Validate method returns a ValidationError or null. InitResults in another part builds
 * UnreinforcedResultModel and ResultModel rows and groups the reinforced ones in a ResultSetModel
 * per place. A ResultSetModel reads and writes its place's filter flags through delegates into
 * this class, and a filter change calls InitResults again, which replaces every result model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
    /// <summary>
    /// The members of the model that the view and the other pieces use: the geometry, the plate,
    /// kc,90, their checks and the rows of the result grids.
    /// </summary>
    public partial class CompressionPerpReinforcementControlModel : AssemblyControlModel
    {
        #region Validation property names

        /// <summary>
        /// The values are plain strings matched by name, so renaming a property does not update
        /// them.
        /// </summary>
        public const string PitchProperty = "PitchAngle";
        public const string BeamProperty = "BeamWidth";
        public const string DepthProperty = "BeamHeight";
        public const string BearingLengthProperty = "BearingLength";
        public const string BearingWidthProperty = "BearingWidth";
        public const string BeamOverhangProperty = "BeamOverhang";
        public const string MinBBotAEndProperty = "MinDistA1End";
        public const string MinBBotEndAProperty = "Kc90";
        public const string MinBTopbEndbCProperty = "PLEndDist";
        public const string PLDistanceToEndProperty = "PLOffset";
        public const string PLLengthProperty = "PLLength";
        public const string PLWidthProperty = "PLWidth";

        #endregion

        #region Configs

        [DependsOn("Config")]
        public bool IsConfigA
        {
            // The DependsOn attribute ties this flag to Config, so a change of Config also raises
            // a notice for it.
            get { return assembly.Config == CPRConfig.A; }
        }

        /// <summary>
        /// Gets or sets the value indicating if the config of the assembly is C.4.1-x.C: the top
        /// plate alone. Its loads are the additional loads; the other loads are kept aside until the
        /// config is left.
        /// </summary>
        [DependsOn("Config")]
        public bool IsConfigC
        {
            get { return assembly.Config == CPRConfig.C; }
            // Acts only when the config is not already C; while already in C, an assignment does
            // nothing.
            set
            {
                if (!IsConfigC)
                {
                    // Coming from A2, the pitch is stored in savedPitch and set to 0, and the
                    // loads types are set back from the values saved earlier rather than captured
                    // again.
                    if (IsConfigA2)
                    {
                        savedPitch = PitchAngle;
                        PitchAngle = 0;
                        Loads.CustomLoadsType = savedCustomLoadsType;
                        Loads.LoadsType = savedLoadsType;
                    }
                    else
                    {
                        // From any other config, the current add-loads state and loads type are
                        // captured so they can be restored later; the added loads themselves are
                        // saved only when they were enabled.
                        savedAddLoads = Loads.AreAddLoadsEnabled;
                        savedCustomLoadsType = Loads.CustomLoadsType;
                        savedLoadsType = Loads.LoadsType;
                        if (savedAddLoads)
                            SaveAddLoads();
                    }
                    Config = CPRConfig.C;

                    // The actual loads are saved before they are zeroed, or the saved copy would
                    // hold zeros; the added loads are restored only after they are shown and
                    // enabled.
                    Loads.SaveActualLoads();
                    Loads.ZeroLoads();
                    Loads.AreAddLoadsVisible = true;
                    Loads.AreAddLoadsEnabled = true;
                    RestoreAddLoads();
                    Loads.AreNormalLoadsEnabled = false;
                    Loads.ShowAutoCalcOption = false;
                }
            }
        }

        [DependsOn("Config")]
        public bool IsConfigBorC
        {
            // True for both B and C, which is the condition under which the plate offset is shown.
            get { return assembly.Config == CPRConfig.B || assembly.Config == CPRConfig.C; }
        }

        [DependsOn("Loads.AreAddLoadsEnabled")]
        public bool AreAddLoadsEnabled
        {
            // A pass-through to Loads; its DependsOn makes a change on Loads also raise a notice
            // for this property, which the plate visibility flags depend on.
            get { return Loads.AreAddLoadsEnabled; }
            set { Loads.AreAddLoadsEnabled = value; }
        }

        #endregion

        #region Geometry

        public MemberControlModel Beam
        {
            get { return beam; }
        }

        public Angle PitchAngle
        {
            get { return assembly.PitchAngle; }
            set { if (assembly.PitchAngle != value) { assembly.PitchAngle = value; RaisePropertyChanged("PitchAngle"); } }
        }

        /// <summary>
        /// In A2 the pitch lies above 0 and up to 45°.
        /// </summary>
        public ValidationResult ValidatePitchAngle()
        {
            // The maximum is tested first. A pitch equal to the maximum passes, while a pitch
            // equal to the minimum fails; configs other than A2 are not checked.
            if (IsConfigA2 && PitchAngle > maxPitchAngle)
                return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MaxPitchAngle", maxPitchAngle));
            if (IsConfigA2 && PitchAngle <= minPitchAngle)
                return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPitchAngle", minPitchAngle));
            return null;
        }

        public ValidationResult ValidateBeamWidth()
        {
            // Applies in every config, unlike the bearing and overhang checks.
            if (Beam.Width < minBeamWidth) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinBeamWidth", minBeamWidth));
            return null;
        }

        public ValidationResult ValidateBeamHeight()
        {
            if (Beam.Height < minBeamHeight) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinBeamHeight", minBeamHeight));
            return null;
        }

        public WidthDepth BearingLength
        {
            get { return assembly.BearingLength; }
            set { if (assembly.BearingLength != value) { assembly.BearingLength = value; RaisePropertyChanged("BearingLength"); } }
        }

        public ValidationResult ValidateBearingLength()
        {
            // Config C has no bearing, so its length is not checked there.
            if (!IsConfigC && BearingLength < minBearingLength) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinBearingLength", minBearingLength));
            return null;
        }

        [DependsOn("Beam.Width")]
        public WidthDepth BearingWidth
        {
            get { return assembly.BearingWidth; }
            set { if (assembly.BearingWidth != value) { assembly.BearingWidth = value; RaisePropertyChanged("BearingWidth"); } }
        }

        /// <summary>
        /// The bearing is at most as wide as the beam.
        /// </summary>
        public ValidationResult ValidateBearingWidth()
        {
            // Config C skips both bounds; otherwise the minimum is tested before the maximum, so a
            // beam narrower than the minimum width reports only the minimum message.
            if (IsConfigC) return null;
            if (BearingWidth < minBearingWidth) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinBearingWidth", minBearingWidth));
            if (BearingWidth > Beam.Width) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MaxBearingWidth", Beam.Width));
            return null;
        }

        public WidthDepth BeamOverhang
        {
            get { return assembly.BeamOverhang; }
            set { if (assembly.BeamOverhang != value) { assembly.BeamOverhang = value; RaisePropertyChanged("BeamOverhang"); } }
        }

        public ValidationResult ValidateBeamOverhang()
        {
            // The overhang is checked only in A1.
            if (IsConfigA1 && BeamOverhang < minBeamOverhang) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinBeamOverhang", minBeamOverhang));
            return null;
        }

        #endregion

        #region Settings

        /// <summary>
        /// A value the user enters overrides the default (a1,CG of the default screw).
        /// </summary>
        public WidthDepth MinDistA1End
        {
            get { return assembly.MinDistA1End; }
            set
            {
                // overrideMinDistA1End is set only on a real change, and this setter only ever
                // sets it to true.
                if (assembly.MinDistA1End != value)
                {
                    overrideMinDistA1End = true;
                    assembly.MinDistA1End = value;
                    RaisePropertyChanged("MinDistA1End");
                }
            }
        }

        /// <summary>
        /// kc,90 at the bearing and under the plate: 1.0 unless the user gives another value.
        /// </summary>
        public double Kc90
        {
            get { return assembly.Kc90; }
            // The new value goes to UserDefinedKc90, while the getter and the comparison read
            // Kc90, so a value equal to the current Kc90 is not stored as user-defined.
            set { if (assembly.Kc90 != value) { assembly.UserDefinedKc90 = value; RaisePropertyChanged("Kc90"); } }
        }

        public double Kc90Top
        {
            get { return assembly.Kc90Top; }
            // Same pattern as Kc90, with the top-plate fields.
            set { if (assembly.Kc90Top != value) { assembly.UserDefinedKc90Top = value; RaisePropertyChanged("Kc90Top"); } }
        }

        [DependsOn("IsConfigA1", "AreAddLoadsEnabled")]
        public bool IsPLEndDistVisible
        {
            // Shown only in A1 with added loads; ValidatePLEndDist skips its bounds while this is
            // false.
            get { return IsConfigA1 && AreAddLoadsEnabled; }
        }

        [DependsOn("IsConfigBorC", "AreAddLoadsEnabled")]
        public bool IsPLOffsetVisible
        {
            // Shown only in B or C with added loads, and ValidatePLOffset is gated on it.
            get { return IsConfigBorC && AreAddLoadsEnabled; }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public bool IsPLLengthVisible
        {
            // Shown whenever added loads are enabled, in any config; it also gates the plate width
            // check.
            get { return AreAddLoadsEnabled; }
        }

        [DependsOn("IsPLEndDistVisible", "MaxPLEndDist")]
        public WidthDepth PLEndDist
        {
            get { return assembly.PLEndDist; }
            set { if (assembly.PLEndDist != value) { assembly.PLEndDist = value; RaisePropertyChanged(x => x.PLEndDist); } }
        }

        /// <summary>
        /// The plate reaches at most one beam height past the bearing's far end.
        /// </summary>
        [DependsOn("BeamOverhang", "BearingLength", "Beam.Height", "PLLength")]
        public WidthDepth MaxPLEndDist
        {
            // Worked example: overhang 200, bearing length 100, height 300 and plate length 400
            // give 200 + 100 + 300 - 400 = 200. A plate longer than the sum of the other three
            // gives a negative value.
            get { return BeamOverhang + BearingLength + Beam.Height - PLLength; }
        }

        private void RaisePropertyChanged<T>(Expression<Func<CompressionPerpReinforcementControlModel, T>> property)
        {
            // Takes the member name from a lambda such as x => x.PLEndDist; the body must be a
            // direct member access, or the cast throws InvalidCastException.
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        #endregion

        #region UnreinforcedResultModel

        /// <summary>
        /// The check of a place without screws: its action against its resistance.
        /// </summary>
        public class UnreinforcedResultModel
        {
            private readonly AssemblyDesignResult unreinforced;
            private readonly string title;

            public UnreinforcedResultModel(AssemblyDesignResult unreinforced, string title)
            {
                this.unreinforced = unreinforced;
                this.title = title;
            }

            public string Title
            {
                get { return title; }
            }

            /// <summary>
            /// Returns the same text as Title.
            /// </summary>
            public string DataSet
            {
                get { return title; }
            }

            public string Check
            {
                get { return LocalizedString.GetByIDS("ID_COMPRESSIONPERPTOGRAIN", "Compression perpendicular to grain"); }
            }

            private LoadCaseCheck AxialCompression
            {
                // Reads only the first load case, so the result details must hold at least one.
                get { return unreinforced.ResultDetails.LoadCases[0].AxialCompression; }
            }

            public double Value
            {
                get { return AxialCompression.Max; }
            }

            public double ControlValue
            {
                get { return AxialCompression.Control; }
            }

            public double StressRatio
            {
                // Worked example: a maximum of 6 against a control of 4 gives 1.5; a control of 0
                // gives 0 rather than dividing by zero.
                get { return AxialCompression.Control != 0 ? AxialCompression.Max / AxialCompression.Control : 0; }
            }

            public bool IsSuitable
            {
                get { return unreinforced.IsMemberPass; }
            }

            public bool IsWarning
            {
                get { return unreinforced.IsMemberWarning; }
            }

            public bool IsNotSuitable
            {
                // A warning is not counted as not suitable, so InitResults builds reinforced
                // options only for a failing unreinforced check.
                get { return !IsSuitable && !IsWarning; }
            }
        }

        #endregion

        #region ResultModel

        /// <summary>
        /// One row of a reinforced results grid: a layout of a product, or a product with no
        /// layout (NbScrews -1).
        /// </summary>
        public class ResultModel
        {
            /// <summary>
            /// Only one of result and designResult is set, depending on the constructor used.
            /// </summary>
            private readonly AssemblyScrewDesignResult result;
            private readonly AssemblyDesignResult designResult;
            private readonly bool isDummy;

            /// <summary>
            /// result stays null here; Result is derived from the design's ParentResult instead.
            /// </summary>
            public ResultModel(AssemblyDesignResult design, bool isDummy)
            {
                designResult = design;
                this.isDummy = isDummy;
            }

            /// <summary>
            /// A row for a product with no design layout: NbScrews gives -1, IsSuitable and
            /// IsWarning give false, and IsNotSuitable gives true.
            /// </summary>
            public ResultModel(AssemblyScrewDesignResult product)
            {
                result = product;
            }

            public AssemblyScrewDesignResult Result
            {
                // Works for both row kinds, so the product-level members below need no null check
                // on the row kind.
                get { return designResult != null ? designResult.ParentResult : result; }
            }

            public AssemblyDesignResult DesignResult
            {
                get { return designResult; }
            }

            public bool IsDummy
            {
                get { return isDummy; }
            }

            public string ScrewID
            {
                get { return Result.ProductID; }
            }

            public string ScrewModelName
            {
                get { return Result.ScrewModelName; }
            }

            public string ScrewDimensions
            {
                get { return Result.ScrewDimensions; }
            }

            public double ScrewLength
            {
                // A product with no screw shows 0 for length and diameter.
                get { return Result.Screw != null ? Result.Screw.Length : 0; }
            }

            public double ScrewDiameter
            {
                get { return Result.Screw != null ? Result.Screw.Diameter : 0; }
            }

            public int NbScrews
            {
                get { return designResult != null ? designResult.NbScrews : -1; }
            }

            public bool IsSuitable
            {
                get { return designResult != null && designResult.IsMemberPass; }
            }

            public bool IsWarning
            {
                get { return designResult != null && designResult.IsMemberWarning; }
            }

            public bool IsNotSuitable
            {
                get { return !IsSuitable && !IsWarning; }
            }

            public PassFailRatio StressRatio
            {
                get
                {
                    // Starts at -1 and stays -1 for product-only rows; for designed rows it is Max
                    // over Control, or 0 when Control is 0.
                    PassFailRatio stressRatio = new PassFailRatio { Value = -1 };
                    if (designResult != null)
                    {
                        LoadCaseCheck check = designResult.ResultDetails.LoadCases[0].AxialCompression;
                        stressRatio.Value = check.Control != 0 ? check.Max / check.Control : 0;
                    }
                    // The limit comes from the project: its custom limit when enabled, otherwise
                    // 1.
                    Project project = Result.ParentAssembly.Project;
                    stressRatio.SetRatioLimit(project.UseCustomPassFailLimit ? project.CustomPassFailLimit : 1);
                    return stressRatio;
                }
            }

            public bool IsOptimum
            {
                // True only when both the product and the screw layout are the result set's
                // optimum; matching the product alone is not enough.
                get { return designResult != null && designResult.ParentResult == designResult.ParentResult.ParentResultSet.OptimumSolutionProduct && designResult == designResult.ParentResult.ParentResultSet.OptimumSolutionNbScrews; }
            }

            public bool IsNotAvailable
            {
                // A missing screw counts as not available.
                get { return Result.Screw == null || !Result.Screw.Available; }
            }

            public string ToolTipText
            {
                get { return LocalizedString.GetByIDS("ID_RESULTTOOLTIP", "{0} {1}", ScrewModelName, ScrewDimensions); }
            }
        }

        #endregion

        #region ResultSetModel

        /// <summary>
        /// The reinforced options of one place (bottom or top) with their filters; selecting a row
        /// makes it the place's active solution.
        /// </summary>
        public class ResultSetModel
        {
            /// <summary>
            /// The delegates point at the parent's per-place filter fields, so the filter state
            /// outlives this model, which InitResults discards and builds again.
            /// </summary>
            private readonly CompressionPerpReinforcementControlModel parent;
            private readonly AssemblyScrewDesignResultSet resultSet;
            private readonly Action raiseSelectedResultChanged;
            private readonly Action<bool> setShowAll;
            private readonly Func<bool> getShowAll;
            private readonly Action<bool> setShowFailed;
            private readonly Func<bool> getShowFailed;

            public ResultSetModel(CompressionPerpReinforcementControlModel parent, string id, string title, AssemblyScrewDesignResultSet rs, List<ResultModel> results,
                                  Action raiseSelectedResultChanged, Action<bool> setShowAll, Func<bool> getShowAll, Action<bool> setShowFailed, Func<bool> getShowFailed)
            {
                this.parent = parent;
                Id = id;
                Title = title;
                resultSet = rs;
                Results = results;
                this.raiseSelectedResultChanged = raiseSelectedResultChanged;
                this.setShowAll = setShowAll;
                this.getShowAll = getShowAll;
                this.setShowFailed = setShowFailed;
                this.getShowFailed = getShowFailed;
            }

            public string Id { get; private set; }

            public string Title { get; private set; }

            public List<ResultModel> Results { get; private set; }

            public bool IsBottomResult
            {
                // Compared by reference with the assembly's bottom set; IsTopResult does the same
                // with the top set.
                get { return resultSet == parent.assembly.BottomResults; }
            }

            public bool IsTopResult
            {
                get { return resultSet == parent.assembly.TopResults; }
            }

            /// <summary>
            /// A change of filter rebuilds the rows of both places.
            /// </summary>
            public bool ShowAllPassingResults
            {
                get { return getShowAll(); }
                set
                {
                    // InitResults creates new lists and new ResultSetModel objects, so after this
                    // call the grid must re-read ResultSets, which the notice below triggers.
                    if (getShowAll() != value)
                    {
                        setShowAll(value);
                        parent.InitResults();
                        parent.RaisePropertyChanged("ResultSets");
                    }
                }
            }

            public bool ShowFailedResults
            {
                get { return getShowFailed(); }
                set
                {
                    if (getShowFailed() != value)
                    {
                        setShowFailed(value);
                        parent.InitResults();
                        parent.RaisePropertyChanged("ResultSets");
                    }
                }
            }

            public ResultModel SelectedResult
            {
                // Matches both product and layout; a product-only row has a null DesignResult, so
                // it matches only when no layout is active.
                get { return Results.FirstOrDefault(r => r.Result == resultSet.ActiveSolutionProduct && r.DesignResult == resultSet.ActiveSolutionNbScrews); }
                set
                {
                    // A null selection, for example when the grid clears its selection, leaves the
                    // active solution unchanged.
                    if (value == null)
                        return;
                    // Changing is held true while the three active-solution fields are written,
                    // and the selection notice is raised before it is cleared.
                    parent.Changing = true;
                    resultSet.ActiveSolutionIsUnreinforced = false;
                    resultSet.ActiveSolutionProduct = value.Result;
                    resultSet.ActiveSolutionNbScrews = value.DesignResult;
                    raiseSelectedResultChanged();
                    parent.Changing = false;
                }
            }

            public double MaxStressRatio
            {
                get
                {
                    if (Results == null || Results.Count == 0)
                        return 1;
                    // The ratio never drops below 1; product-only rows give -1 and never raise it.
                    // For example, -1 and 0.8 give 1, while 1.4 gives 1.4.
                    return Math.Max(Results.Max(r => r.StressRatio.Value), 1d);
                }
            }
        }

        #endregion
    }
}
