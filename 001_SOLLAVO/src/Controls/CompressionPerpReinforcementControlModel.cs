/*
 * Wraps a compression-perpendicular reinforcement assembly for a screen: it reads and writes the
 * assembly's config, pitch angle and name, and starts its design. The constructor subscribes to
 * assembly and project events, builds the beam and loads sub-models, and sets which load options
 * the loads panel shows for the current config. It also seeds the saved pitch and additional-load
 * values, and sets flags for which stored result lists to show before calling InitResults. The
 * config flag setters move between A1 (config A, zero pitch), A2 (config A, nonzero pitch) and B.
 * Through the saved* fields, each switch can restore the pitch, additional loads and loads type
 * that the previous config hid. Design and DesignDetail check IsValid first, and run the
 * assembly's work between WaitRequest.Wait and Resume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
    /// <summary>
    /// Compression perpendicular to the grain reinforcement screw control model class
    /// </summary>
    public partial class CompressionPerpReinforcementControlModel : AssemblyControlModel
    {
        #region Fields

        /// <summary>
        /// Config, PitchAngle, Name and the design status are read and written straight through
        /// this object, so it holds the only copy of that state.
        /// </summary>
        private CompressionPerpReinforcement assembly;

        /// <summary>
        /// Pitch bounds as Angle values, 0 and 45.
        /// </summary>
        private Angle minPitchAngle = new Angle(0);
        private Angle maxPitchAngle = new Angle(45);
        /// <summary>
        /// Lower limits for beam, bearing and point-load dimensions; some give millimetres
        /// explicitly, the rest use the WidthDepth constructor without a unit.
        /// </summary>
        private WidthDepth minBeamWidth = new WidthDepth(30, WidthDepthUnit.Millimeters);
        private WidthDepth minBeamHeight = new WidthDepth(65, WidthDepthUnit.Millimeters);
        private WidthDepth minBearingLength = new WidthDepth(30, WidthDepthUnit.Millimeters);
        private WidthDepth minBearingWidth = new WidthDepth(30, WidthDepthUnit.Millimeters);
        private WidthDepth minBeamOverhang = new WidthDepth(0);
        private WidthDepth minPLEndDist = new WidthDepth(0);
        private WidthDepth minPLLength = new WidthDepth(30);
        private WidthDepth minPLWidth = new WidthDepth(30);

        /// <summary>
        /// Last nonzero pitch; A2 restores it after A1 or B forced the pitch to 0.
        /// </summary>
        private double savedPitch;
        /// <summary>
        /// Loads-panel state saved when entering A2, which hides additional loads and turns off
        /// custom loads type; A1 and B restore it from here.
        /// </summary>
        private bool savedAddLoads = false;
        private bool savedCustomLoadsType = false;
        private string savedLoadsType = null;
        /// <summary>
        /// Additional-load values kept while those loads are hidden or overridden; SaveAddLoads
        /// fills them and RestoreAddLoads writes them back.
        /// </summary>
        private double savedAddDesign = 0;
        private double savedAddPermanent = 0;
        private double savedAddVariable = 0;
        private double savedAddDead = 0;
        private double savedAddFloor = 0;
        private double savedAddRoof = 0;
        private double savedAddSnow = 0;
        private double savedAddAccidentalSnow = 0;
        private double savedAddWind = 0;
        private double savedAddWindUplift = 0;

        private WaitInteractionRequest waitRequest;
        private InteractionRequest validationErrorsOnDesignNotification;
        private InteractionRequest resultsChangedNotification;

        private DelegateCommand designCommand;

        private MemberControlModel beam;

        private bool overrideMinDistA1End = false;

        private LoadsControlModel loads;

        private List<UnreinforcedResultModel> unreinforcedResults = new List<UnreinforcedResultModel>();
        private List<ResultSetModel> resultSets = new List<ResultSetModel>();

        /// <summary>
        /// Set once in the constructor from the stored results; bottom and top result sets are
        /// tracked separately.
        /// </summary>
        private bool botShowAllPassingResults;
        private bool topShowAllPassingResults;
        private bool botShowFailedResults;
        private bool topShowFailedResults;

        #endregion

        #region Constructors

        /// <summary>
        /// Construct a new instance of <see cref="CompressionPerpReinforcementControlModel"/>
        /// </summary>
        /// <param name="assembly">assembly underlying the new model</param>
        public CompressionPerpReinforcementControlModel(CompressionPerpReinforcement assembly)
        {
            this.assembly = assembly;
            // These subscriptions make the assembly and project hold references to this model for
            // as long as they keep the handlers.
            assembly.Project.ConfigChanged += Project_ConfigChanged;
            assembly.IsDesignedChanged += assembly_IsDesignedChanged;

            this.PropertyChanged += CompressionPerpReinforcementControlModel_PropertyChanged;

            // A zero pitch means config A1, so 30 is used as the starting pitch when the user
            // later switches to A2.
            savedPitch = ((double)assembly.PitchAngle) != 0 ? assembly.PitchAngle : (Angle)30;

            // Interaction requests
            WaitRequest = new WaitInteractionRequest();
            ValidationErrorsOnDesignNotification = new InteractionRequest();
            ResultsChangedNotification = new InteractionRequest();

            // Commands
            designCommand = new DelegateCommand(o => { if (!IsDesigned) Design(); });

            // Beam

            beam = new MemberControlModel(this, "Beam", assembly.Beam, "Beam width and depth", "Beam")
            {
                IsLengthVisible = false,
                IsSpecieVisible = false
            };

            loads = new LoadsControlModel(this, "Loads", assembly.Loads, true)
            {
                ShowPLPosition = false,
                IsPLAddModeEnabled = true
            };

            // Captured before the config-specific overrides below, so that leaving A2 or C can
            // bring back the panel's own settings.
            savedAddLoads = loads.AreAddLoadsEnabled;
            savedCustomLoadsType = loads.CustomLoadsType;
            savedLoadsType = loads.LoadsType;

            // Config C disables normal loads. The auto-calc option shows only for A1 and B, and
            // additional loads show for A1, B and C but not A2.
            loads.AreNormalLoadsEnabled = assembly.Config != CPRConfig.C;
            loads.ShowAutoCalcOption = (assembly.Config == CPRConfig.A && ((double)assembly.PitchAngle) == 0) || assembly.Config == CPRConfig.B;
            loads.AreAddLoadsVisible = (assembly.Config == CPRConfig.A && ((double)assembly.PitchAngle) == 0) || assembly.Config == CPRConfig.B || assembly.Config == CPRConfig.C;

            // Config C forces additional loads on after savedAddLoads was captured, so the saved
            // flag keeps the pre-override value.
            if (assembly.Config == CPRConfig.C)
            {
                loads.AreAddLoadsEnabled = true;
            }

            // A zero value is replaced by a default: 15 for design, permanent, variable, dead and
            // floor, and 0 for the rest. For example, AddDead 0 is saved as 15, while AddWind 0
            // stays 0.
            savedAddDesign = (double)assembly.Loads.AddDesign != 0 ? assembly.Loads.AddDesign : 15;
            savedAddPermanent = (double)assembly.Loads.AddPermanent != 0 ? assembly.Loads.AddPermanent : 15;
            savedAddVariable = (double)assembly.Loads.AddVariable != 0 ? assembly.Loads.AddVariable : 15;
            savedAddDead = (double)assembly.Loads.AddDead != 0 ? assembly.Loads.AddDead : 15;
            savedAddFloor = (double)assembly.Loads.AddFloor != 0 ? assembly.Loads.AddFloor : 15;
            savedAddRoof = (double)assembly.Loads.AddRoof != 0 ? assembly.Loads.AddRoof : 0;
            savedAddSnow = (double)assembly.Loads.AddSnow != 0 ? assembly.Loads.AddSnow : 0;
            savedAddAccidentalSnow = (double)assembly.Loads.AddAccidentalSnow != 0 ? assembly.Loads.AddAccidentalSnow : 0;
            savedAddWind = (double)assembly.Loads.AddWind != 0 ? assembly.Loads.AddWind : 0;
            savedAddWindUplift = (double)assembly.Loads.AddWindUplift != 0 ? assembly.Loads.AddWindUplift : 0;

            // Each stored result set with an active product is checked. A missing screw count, or
            // one that neither passes nor warns, sets the failed flag. A passing or warning count
            // that differs from the fewest member axial-capacity screws sets the all-passing flag.
            botShowAllPassingResults = false;
            topShowAllPassingResults = false;
            botShowFailedResults = false;
            topShowFailedResults = false;
            if (assembly.Results != null && assembly.Results.ResultSets != null)
            {
                foreach (var resultSet in assembly.Results.ResultSets)
                {
                    if (resultSet.ActiveSolutionProduct != null)
                    {
                        if (resultSet.ActiveSolutionNbScrews != null)
                        {
                            if (resultSet.ActiveSolutionNbScrews.IsMemberPass || resultSet.ActiveSolutionNbScrews.IsMemberWarning)
                            {
                                // Min over an empty sequence of ints throws
                                // InvalidOperationException, so at least one member axial-capacity
                                // result must exist here.
                                int minScrewsMember = resultSet.ActiveSolutionProduct.DesignResults.Where(dr => dr.DesignType == DesignType.AxialCapacity && dr.SubDesignType == SubDesignType.Member).Min(dr => dr.NbScrews);

                                // For example, N_0 = 2 and N_90 = 3 give 6 screws; if the minimum
                                // among member axial-capacity results is 4, the flag is set.
                                if (resultSet.ActiveSolutionNbScrews.N_0 * resultSet.ActiveSolutionNbScrews.N_90 != minScrewsMember)
                                {
                                    // Any set other than BottomResults counts as the top set.
                                    if (resultSet == assembly.BottomResults)
                                    {
                                        botShowAllPassingResults = true;
                                    }
                                    else
                                    {
                                        topShowAllPassingResults = true;
                                    }
                                }
                            }
                            else
                            {
                                if (resultSet == assembly.BottomResults)
                                {
                                    botShowFailedResults = true;
                                }
                                else
                                {
                                    topShowFailedResults = true;
                                }
                            }
                        }
                        else
                        {
                            if (resultSet == assembly.BottomResults)
                            {
                                botShowFailedResults = true;
                            }
                            else
                            {
                                topShowFailedResults = true;
                            }
                        }
                    }
                }
            }

            // Runs after the flags above are set.
            InitResults();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the wait interaction request
        /// </summary>
        public WaitInteractionRequest WaitRequest
        {
            get { return waitRequest; }
            private set { waitRequest = value; }
        }

        /// <summary>
        /// Gets the validation errors on design notification
        /// </summary>
        public InteractionRequest ValidationErrorsOnDesignNotification
        {
            get { return validationErrorsOnDesignNotification; }
            private set { validationErrorsOnDesignNotification = value; }
        }

        /// <summary>
        /// Gets the results changed notification
        /// </summary>
        public InteractionRequest ResultsChangedNotification
        {
            get { return resultsChangedNotification; }
            private set { resultsChangedNotification = value; }
        }

        /// <summary>
        /// Gets the design command
        /// </summary>
        public ICommand DesignCommand
        {
            get { return designCommand; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Design the assembly
        /// </summary>
        public override void Design()
        {
            // An invalid model raises ValidationErrorsOnDesignNotification, and an already
            // designed assembly only raises ResultsChangedNotification, without designing again.
            if (IsValid)
            {
                if (!IsDesigned)
                {
                    // The model's validity is copied to the assembly before it designs.
                    assembly.IsValid = IsValid;
                    WaitRequest.Wait();
                    // Set before assembly.Design; DesignDetail does not set it.
                    Changing = true;
                    assembly.Design();
                    WaitRequest.Resume();
                }
                else
                {
                    ResultsChangedNotification.Raise();
                }
            }
            else
            {
                ValidationErrorsOnDesignNotification.Raise();
            }
        }

        /// <summary>
        /// Design the detailing
        /// </summary>
        public override void DesignDetail()
        {
            if (IsValid)
            {
                // Detailing runs when the assembly is either not designed or not yet detailed; a
                // designed and detailed assembly is left as is.
                if (!IsDesigned || !assembly.IsDetailed)
                {
                    assembly.IsValid = IsValid;
                    WaitRequest.Wait();
                    assembly.DesignDetail();
                    WaitRequest.Resume();
                }
            }
            else
            {
                ValidationErrorsOnDesignNotification.Raise();
            }
        }

        /// <summary>
        /// True if assembly designed else false
        /// </summary>
        public override Boolean IsDesigned
        {
            // Only DesignStatus.Designed counts; every other status reads as not designed.
            get { return assembly.IsDesigned == DesignStatus.Designed; }
        }

        /// <summary>
        /// True if not designed else false
        /// </summary>
        [DependsOn("IsDesigned")]
        public Boolean IsNotDesigned
        {
            get { return !IsDesigned; }
        }

        /// <summary>
        /// Gets or sets name of the assembly
        /// </summary>
        public String Name
        {
            get { return assembly.Name; }
            set
            {
                // Setting the same name raises no PropertyChanged.
                if (assembly.Name != value)
                {
                    assembly.Name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        #endregion

        #region Configs

        /// <summary>
        /// Copies the ten current additional-load values into the saved fields; RestoreAddLoads
        /// writes the same ten back.
        /// </summary>
        private void SaveAddLoads()
        {
            savedAddDesign = Loads.AddDesign;
            savedAddPermanent = Loads.AddPermanent;
            savedAddVariable = Loads.AddVariable;
            savedAddDead = Loads.AddDead;
            savedAddFloor = Loads.AddFloor;
            savedAddRoof = Loads.AddRoof;
            savedAddSnow = Loads.AddSnow;
            savedAddAccidentalSnow = Loads.AddAccidentalSnow;
            savedAddWind = Loads.AddWind;
            savedAddWindUplift = Loads.AddWindUplift;
        }

        private void RestoreAddLoads()
        {
            Loads.AddDesign = savedAddDesign;
            Loads.AddPermanent = savedAddPermanent;
            Loads.AddVariable = savedAddVariable;
            Loads.AddDead = savedAddDead;
            Loads.AddFloor = savedAddFloor;
            Loads.AddRoof = savedAddRoof;
            Loads.AddSnow = savedAddSnow;
            Loads.AddAccidentalSnow = savedAddAccidentalSnow;
            Loads.AddWind = savedAddWind;
            Loads.AddWindUplift = savedAddWindUplift;
        }

        public CPRConfig Config
        {
            get { return assembly.Config; }
            set
            {
                // Raising "Config" also updates the flags marked DependsOn("Config").
                if (assembly.Config != value)
                {
                    assembly.Config = value;
                    this.RaisePropertyChanged("Config");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value indicating if the config of the assembly is C.4.1-x.A-1
        /// </summary>
        [DependsOn("Config", "PitchAngle")]
        public Boolean IsConfigA1
        {
            get
            {
                // Config A is split by pitch: exactly 0 is A1, and any other value is A2 (see
                // IsConfigA2).
                if (assembly.Config == CPRConfig.A)
                {
                    return ((double)assembly.PitchAngle) == 0;
                }
                return false;
            }
            set
            {
                // The assigned value is ignored: any assignment while not in A1 switches to A1, so
                // false behaves like true.
                if (!IsConfigA1)
                {
                    var oldConfig = this.Config;
                    Config = CPRConfig.A;

                    // Coming from A2: the current pitch is kept for a later A2, the pitch is
                    // zeroed, and the panel state saved on entering A2 is put back. The additional
                    // values are restored only if additional loads end up enabled.
                    if (oldConfig == CPRConfig.A && ((double)PitchAngle) != 0)
                    {
                        savedPitch = PitchAngle;
                        PitchAngle = 0;
                        Loads.AreAddLoadsVisible = true;
                        Loads.AreAddLoadsEnabled = savedAddLoads;
                        Loads.ShowAutoCalcOption = true;
                        Loads.CustomLoadsType = savedCustomLoadsType;
                        Loads.LoadsType = savedLoadsType;

                        if (Loads.AreAddLoadsEnabled)
                        {
                            RestoreAddLoads();
                        }
                    }
                    else if (oldConfig == CPRConfig.C)
                    {
                        if (!savedAddLoads)
                        {
                            SaveAddLoads();
                        }

                        Loads.AreAddLoadsVisible = true;
                        Loads.AreAddLoadsEnabled = savedAddLoads;
                        Loads.ShowAutoCalcOption = true;
                        Loads.CustomLoadsType = savedCustomLoadsType;
                        Loads.LoadsType = savedLoadsType;
                        Loads.AreNormalLoadsEnabled = true;

                        Loads.RestoreSavedLoads();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the value indicating if the config of the assembly is C.4.1-x.A-1a
        /// </summary>
        [DependsOn("IsConfigA1", "AreAddLoadsEnabled")]
        public Boolean IsConfigA1a
        {
            // A1 splits into A1a and A1b by whether additional loads are enabled.
            get { return IsConfigA1 && !AreAddLoadsEnabled; }
        }

        /// <summary>
        /// Gets the value indicating if the config of the assembly is C.4.1-x.A-1b
        /// </summary>
        [DependsOn("IsConfigA1", "AreAddLoadsEnabled")]
        public Boolean IsConfigA1b
        {
            // A1b is A1 with additional loads enabled.
            get { return IsConfigA1 && AreAddLoadsEnabled; }
        }

        /// <summary>
        /// Gets or sets the value indicating if the config of the assembly is C.4.1-x.A-2
        /// </summary>
        [DependsOn("Config", "PitchAngle")]
        public Boolean IsConfigA2
        {
            get
            {
                if (assembly.Config == CPRConfig.A)
                {
                    // Any nonzero pitch under config A is A2.
                    return !(((double)assembly.PitchAngle) == 0);
                }
                return false;
            }
            set
            {
                // As with IsConfigA1, any assignment while not in A2 switches to A2.
                if (!IsConfigA2)
                {
                    var oldConfig = this.Config;
                    Config = CPRConfig.A;

                    // Coming from A1 or B: the pitch comes from savedPitch, or 30 if that is 0.
                    // The additional values are saved if they are enabled, and the enabled flag
                    // and loads type are recorded. Additional loads are then hidden and disabled,
                    // and custom loads type and auto-calc are turned off.
                    if ((oldConfig == CPRConfig.A && ((double)PitchAngle) == 0) || oldConfig == CPRConfig.B)
                    {
                        PitchAngle = savedPitch == 0 ? 30.0 : savedPitch;

                        if (Loads.AreAddLoadsEnabled)
                        {
                            SaveAddLoads();
                        }

                        savedAddLoads = Loads.AreAddLoadsEnabled;
                        Loads.AreAddLoadsVisible = false;
                        Loads.AreAddLoadsEnabled = false;

                        savedCustomLoadsType = Loads.CustomLoadsType;
                        savedLoadsType = Loads.LoadsType;
                        Loads.CustomLoadsType = false;
                        Loads.ShowAutoCalcOption = false;
                    }
                    else if (oldConfig == CPRConfig.C)
                    {
                        PitchAngle = savedPitch == 0 ? 30.0 : savedPitch;

                        SaveAddLoads();
                        Loads.RestoreSavedLoads();

                        Loads.AreAddLoadsVisible = false;
                        Loads.AreAddLoadsEnabled = false;
                        Loads.AreNormalLoadsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the value indicating if the config of the assembly is C.4.1-x.B
        /// </summary>
        [DependsOn("Config")]
        public Boolean IsConfigB
        {
            // B does not depend on the pitch, unlike A1 and A2.
            get { return assembly.Config == CPRConfig.B; }
            set
            {
                // Any assignment while not in B switches to B.
                if (!IsConfigB)
                {
                    var oldConfig = this.Config;
                    Config = CPRConfig.B;

                    // Coming from A2, the steps match the A2-to-A1 path: the pitch is kept and
                    // zeroed, and the panel state saved on entering A2 is restored.
                    if (oldConfig == CPRConfig.A && ((double)PitchAngle) != 0)
                    {
                        savedPitch = PitchAngle;
                        PitchAngle = 0;
                        Loads.AreAddLoadsVisible = true;
                        Loads.AreAddLoadsEnabled = savedAddLoads;
                        Loads.ShowAutoCalcOption = true;
                        Loads.CustomLoadsType = savedCustomLoadsType;
                        Loads.LoadsType = savedLoadsType;

                        if (Loads.AreAddLoadsEnabled)
                        {
                            RestoreAddLoads();
                        }
                    }
                    else if (oldConfig == CPRConfig.C)
                    {
                        if (!savedAddLoads)
                        {
                            SaveAddLoads();
                        }

                        Loads.AreAddLoadsVisible = true;
                        Loads.AreAddLoadsEnabled = savedAddLoads;
                        Loads.ShowAutoCalcOption = true;
                        Loads.CustomLoadsType = savedCustomLoadsType;
                        Loads.LoadsType = savedLoadsType;
                        Loads.AreNormalLoadsEnabled = true;

                        Loads.RestoreSavedLoads();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the value indicating if the config of the assembly is C.4.1-x.B-a
        /// </summary>
        [DependsOn("IsConfigB", "AreAddLoadsEnabled")]
        public Boolean IsConfigBa
        {
            // B splits into Ba and Bb by whether additional loads are enabled, the same way A1
            // does.
            get { return IsConfigB && !AreAddLoadsEnabled; }
        }

        /// <summary>
        /// Gets the value indicating if the config of the assembly is C.4.1-x.B-b
        /// </summary>
        [DependsOn("IsConfigB", "AreAddLoadsEnabled")]
        public Boolean IsConfigBb
        {
            // Bb is B with additional loads enabled.
            get { return IsConfigB && AreAddLoadsEnabled; }
        }

        #endregion
    }
}
