/*
 * Presents one joist-to-beam screw connection to a WPF view. Most properties read and write
 * straight through to the wrapped JoistBeamConnection and raise a change notification only when
 * the value actually differs. Limits derived from the pitch, skew and screw angles drive the
 * Validate* methods, and Design and DesignDetail run the connection's design behind a wait request
 * once validation passes. After a design, InitResults turns the connection's product and
 * screw-arrangement results into a JBCResultModel list filtered by two show flags, and
 * SelectedResult maps onto the connection's active solution. The remaining properties feed a
 * preview drawing; A2 must be read before A2CG, because A2 fills the a2s field that A2CG returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;

using iProXpress.Data;

using SOLLAVO.Data;
using SOLLAVO.Properties;

using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;

namespace SOLLAVO.Controls
{
    /// <summary>
    /// Wraps a JoistBeamConnection for binding. The connection holds every input; this class keeps
    /// only the angle backups, the chosen configuration, the result-filter flags, the built result
    /// list and two values written by the A2 getter.
    /// </summary>
    public class JoistBeamConnectionControlModel : AssemblyControlModel, IDisposable
    {
        #region Fields

        /// <summary>
        /// The wrapped connection. Every model property below reads from and writes to it, and its
        /// events are subscribed to in the constructor.
        /// </summary>
        private JoistBeamConnection jbc;

        /// <summary>
        /// Exposed through DesignCommand; its action calls Design only when the connection is not
        /// already designed.
        /// </summary>
        private DelegateCommand designCommand;

        // Data
        private double pitchDefault = 20;
        /// <summary>
        /// Last non-zero pitch, restored when the Config setter moves to B or D; it starts at
        /// pitchDefault, 20.
        /// </summary>
        private double pitchBackup;
        private double skewDefault = 70;
        /// <summary>
        /// Last non-perpendicular skew, restored when the Config setter moves to C or D; it starts
        /// at skewDefault, 70.
        /// </summary>
        private double skewBackup;
        /// <summary>
        /// Set in the constructor from the stored angles and afterwards changed only by the Config
        /// setter, which also rewrites the angles to match.
        /// </summary>
        private ConnectionConfig config;
        private MemberControlModel beam;
        private MemberControlModel joist;
        /// <summary>
        /// Base length of 65 mm from which the minimum beam width and height, the joist height
        /// range and the drill point distance range are all derived.
        /// </summary>
        private WidthDepth Lmin = new WidthDepth(65, WidthDepthUnit.Millimeters);
        private WidthDepth d_min = new WidthDepth(6.5, WidthDepthUnit.Millimeters);
        /// <summary>
        /// Smallest accepted joist width, 40 mm. DWJoistWidth also uses it as the smallest width it
        /// will draw.
        /// </summary>
        private WidthDepth minJoistWidth = new WidthDepth(40, WidthDepthUnit.Millimeters);
        private LoadsControlModel loads;

        // Results
        private bool showAllPassingResults;
        /// <summary>
        /// Both show flags are written directly in the constructor and in jbc_IsDesignedChanged,
        /// while their public setters also rebuild the list through InitResults.
        /// </summary>
        private bool showFailedResults;
        /// <summary>
        /// Replaced by InitResults and stays null until the connection has results.
        /// </summary>
        private ObservableCollection<JBCResultModel> results;

        // Quotes
        private double w;
        /// <summary>
        /// Written by the A2 getter when no design dimensions apply, and returned by A2CG in that
        /// case. A2CG therefore only shows a current value after A2 has been read.
        /// </summary>
        private double a2s;

        #endregion

        #region Constructors

        /// <summary>
        /// Subscribes to the project's configuration change and to the connection's design-status
        /// change. It then builds the beam, joist and loads sub-models, derives the configuration
        /// from the stored angles, picks the initial result filters from the active solution and
        /// finally builds the result list.
        /// </summary>
        public JoistBeamConnectionControlModel(JoistBeamConnection jbc)
        {
            this.jbc = jbc;
            jbc.Project.ConfigChanged += Project_ConfigChanged;
            jbc.IsDesignedChanged += jbc_IsDesignedChanged;
            // Both member editors hide length and species, so only section sizes are edited for
            // this connection.
            beam = new MemberControlModel(this, Messages.JoistBeamConnectionControlModel_Beam_SizesSpecieLabel,
                        jbc.Beam, Messages.JoistBeamConnectionControlModel_Beam_MemberType, Messages.JoistBeamConnectionControlModel_Beam_MaterialListLabel);
            beam.IsLengthVisible = false;
            beam.IsSpecieVisible = false;

            joist = new MemberControlModel(this, Messages.JoistBeamConnectionControlModel_Joist_SectionLabel,
                        jbc.Joist, Messages.JoistBeamConnectionControlModel_Joist_MemberType, Messages.JoistBeamConnectionControlModel_Joist_SectionLabel);
            joist.IsLengthVisible = false;
            joist.IsSpecieVisible = false;

            loads = new LoadsControlModel(this, Messages.JoistBeamConnectionControlModel_Loads_GroupBoxHeader, jbc.Loads, true);
            loads.AreAddLoadsVisible = false;

            WaitRequest = new WaitInteractionRequest();
            ValidationErrorsOnDesignNotification = new InteractionRequest();
            ResultsChangedNotification = new InteractionRequest();
            // The command checks IsDesigned itself, so invoking it on a designed connection does
            // nothing, whereas calling Design directly raises ResultsChangedNotification.
            designCommand = new DelegateCommand(o => { if (!IsDesigned) Design(); });

            // The backups start at the defaults. For example, a connection stored at skew 90 and
            // pitch 0 (A) gets pitch 20 when switched to B, and skew 70 when switched to C.
            pitchBackup = pitchDefault;
            skewBackup = skewDefault;
            // Mapping: skew 90 with pitch 0 gives A, skew 90 with any other pitch gives B, and any
            // other skew gives C at pitch 0 or D otherwise. For example, skew 60 with pitch 15
            // gives D.
            if (jbc.SkewAngle == 90)
            {
                if (jbc.PitchAngle == 0)
                    config = ConnectionConfig.A;
                else
                    config = ConnectionConfig.B;
            }
            else
            {
                if (jbc.PitchAngle == 0)
                    config = ConnectionConfig.C;
                else
                    config = ConnectionConfig.D;
            }

            // Init boolean visible quotes
            if (jbc.Results != null && jbc.Results.ActiveSolutionProduct != null)
            {
                // The flags are chosen so that InitResults will list the active entry. They are
                // written as fields rather than through the setters, so the list is built only
                // once, at the end of the constructor.
                if (jbc.Results.ActiveSolutionNbScrews != null)
                {
                    if (jbc.Results.ActiveSolutionNbScrews.IsSuitable || jbc.Results.ActiveSolutionNbScrews.IsWarning)
                    {
                        showFailedResults = false;

                        // Fewest vertical screws among the active product's passing or warning
                        // arrangements. If the active arrangement uses more, the all-passing view
                        // is switched on. For example, with passing counts 2, 3 and 4 and an
                        // active count of 3, showAllPassingResults becomes true.
                        int nbminscrew = jbc.Results.ActiveSolutionProduct.DesignResults.Where(r => r.IsSuitable || r.IsWarning).Min(r => r.NbScrewsV);
                        if (jbc.Results.ActiveSolutionNbScrews.NbScrewsV == nbminscrew)
                            showAllPassingResults = false;
                        else
                            showAllPassingResults = true;
                    }
                    else
                    {
                        // The active arrangement failed, and InitResults adds failed arrangements
                        // only while failed results are shown.
                        showAllPassingResults = false;
                        showFailedResults = true;
                    }
                }
                else
                {
                    // Only a product is active, with no arrangement. InitResults adds such
                    // product-level entries only while failed results are shown.
                    showAllPassingResults = false;
                    showFailedResults = true;
                }
            }
            else
            {
                // With no active solution, both filters start off.
                showAllPassingResults = false;
                showFailedResults = false;
            }

            // Init results
            InitResults();
        }

        #endregion

        #region Configurations

        /// <summary>
        /// A is square and flat, B is pitched, C is skewed and D is both, matching the
        /// constructor's mapping and the angles the Config setter writes.
        /// </summary>
        public enum ConnectionConfig
        {
            A,
            B,
            C,
            D
        }

        #endregion

        #region DataContext

        // Sub-Data Context Properties

        public WaitInteractionRequest WaitRequest { get; private set; }
        /// <summary>
        /// Raised by Design and DesignDetail instead of designing when IsValid is false.
        /// </summary>
        public InteractionRequest ValidationErrorsOnDesignNotification { get; private set; }
        /// <summary>
        /// Raised when Design is called on an already designed connection, and by
        /// jbc_IsDesignedChanged when the connection reports it is designed.
        /// </summary>
        public InteractionRequest ResultsChangedNotification { get; private set; }

        // Command Properties

        public ICommand DesignCommand { get { return this.designCommand; } }

        // Methods

        public override void Design()
        {
            // Three outcomes: with invalid inputs it only raises the validation notification; when
            // already designed it only raises ResultsChangedNotification; otherwise it runs the
            // connection's design between Wait and Resume.
            if (this.IsValid)
            {
                if (!this.IsDesigned)
                {
                    // The connection receives this model's validity before its design runs.
                    jbc.IsValid = this.IsValid;
                    WaitRequest.Wait();
                    // Changing is set here and not reset in this method; jbc_IsDesignedChanged and
                    // the SelectedResult setter are the places that set it back to false.
                    Changing = true;
                    jbc.Design();
                    WaitRequest.Resume();
                }
                else
                    ResultsChangedNotification.Raise();
            }
            else
                ValidationErrorsOnDesignNotification.Raise();
        }

        /// <summary>
        /// Runs the detailed design when the connection is not designed or lacks its detail. When
        /// both already hold, nothing happens and no notification is raised. Unlike Design, it does
        /// not touch Changing.
        /// </summary>
        public override void DesignDetail()
        {
            if (this.IsValid)
            {
                if (!this.IsDesigned || !jbc.IsDetailed)
                {
                    jbc.IsValid = this.IsValid;
                    WaitRequest.Wait();
                    jbc.DesignDetail();
                    WaitRequest.Resume();
                }
            }
            else
                ValidationErrorsOnDesignNotification.Raise();
        }

        // Model Properties

        public String Name
        {
            get { return jbc.Name; }
            set
            {
                // Writes through to the connection and notifies only on a real change. Every model
                // property below follows the same pattern.
                if (jbc.Name != value)
                {
                    jbc.Name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        public bool PreDrill
        {
            get { return jbc.PreDrill; }
            set
            {
                if (jbc.PreDrill != value)
                {
                    jbc.PreDrill = value;
                    this.RaisePropertyChanged("PreDrill");
                }
            }
        }

        /// <summary>
        /// Inverse of PreDrill for a second bound control; setting it to true clears PreDrill.
        /// </summary>
        [DependsOn("PreDrill")]
        public bool NotPreDrill { get { return !PreDrill; } set { PreDrill = !value; } }

        // Config

        public ConnectionConfig Config
        {
            get { return config; }
            set
            {
                // Switching saves the angle being discarded and restores the one being needed. For
                // example, going from D with pitch 15 and skew 60 to A stores 15 and 60 and sets 0
                // and 90; going back to D restores 15 and 60.
                if (config != value)
                {
                    config = value;
                    if (config == ConnectionConfig.A)
                    {
                        // A zero pitch or a 90 skew is never stored as a backup; the default takes
                        // its place, so returning to a pitched or skewed configuration always
                        // gives a real angle.
                        pitchBackup = PitchAngle != 0 ? PitchAngle : pitchDefault;
                        skewBackup = SkewAngle != 90 ? SkewAngle : skewDefault;

                        SkewAngle = 90;
                        PitchAngle = 0;
                    }
                    else if (config == ConnectionConfig.B)
                    {
                        skewBackup = SkewAngle != 90 ? SkewAngle : skewDefault;
                        SkewAngle = 90;

                        // B keeps the joist square (skew 90) and brings back the saved pitch.
                        PitchAngle = pitchBackup;
                    }
                    else if (config == ConnectionConfig.C)
                    {
                        pitchBackup = PitchAngle != 0 ? PitchAngle : pitchDefault;
                        PitchAngle = 0;

                        // C flattens the joist (pitch 0) and brings back the saved skew.
                        SkewAngle = skewBackup;
                    }
                    else if (config == ConnectionConfig.D)
                    {
                        // D brings back both saved angles.
                        PitchAngle = pitchBackup;
                        SkewAngle = skewBackup;
                    }

                    // Raised after the angles change, so PitchAngle and SkewAngle have already
                    // sent their own notifications.
                    this.RaisePropertyChanged("Config");
                }
            }
        }
        [DependsOn("Config")]
        public bool IsConfigA
        {
            get { return Config == ConnectionConfig.A; }
            // The setter ignores false, so unchecking one radio button leaves Config alone and
            // only the checked button switches it. The same holds for the B, C and D flags.
            set { if (value) Config = ConnectionConfig.A; }
        }
        [DependsOn("Config")]
        public bool IsNotConfigA { get { return Config != ConnectionConfig.A; } }
        [DependsOn("Config")]
        public bool IsConfigB
        {
            get { return Config == ConnectionConfig.B; }
            set { if (value) Config = ConnectionConfig.B; }
        }
        [DependsOn("Config")]
        public bool IsConfigC
        {
            get { return Config == ConnectionConfig.C; }
            set { if (value) Config = ConnectionConfig.C; }
        }
        [DependsOn("Config")]
        public bool IsConfigD
        {
            get { return Config == ConnectionConfig.D; }
            set { if (value) Config = ConnectionConfig.D; }
        }

        // Beam and Joist

        [ChildDependsOn("Width", "ScrewAngle", "SkewAngle")]
        [ChildDependsOn("Height", "ScrewAngle", "SkewAngle", "PitchAngle", "Beam.Width")]
        public MemberControlModel Beam { get { return this.beam; } }
        /// <summary>
        /// Joist sizing depends on the beam's dimensions as well as on the angles, as its attribute
        /// lists.
        /// </summary>
        [ChildDependsOn("Height", "ScrewAngle", "SkewAngle", "PitchAngle", "Beam.Width", "Beam.Height")]
        public MemberControlModel Joist { get { return this.joist; } }
        /// <summary>
        /// Height offset caused by pitch on a skewed joist: beam width × tan(pitch) / tan(skew).
        /// For example, width 100, pitch 20 and skew 70 give 100 × 0.364 / 2.747 ≈ 13.2. A skew of
        /// 90 returns 0 without evaluating tan(90°).
        /// </summary>
        private WidthDepth h_0 { get { return SkewAngle == 90 ? 0 : Beam.Width * Math.Tan((PitchAngle * Math.PI / 180)) / Math.Tan(SkewAngle * Math.PI / 180); } }
        /// <summary>
        /// Half of Lmin projected by the screw and skew angles. For example, screw angle 45 and
        /// skew 90 give 32.5 × 0.7071 × 1 ≈ 22.98.
        /// </summary>
        private WidthDepth MinBeamWidth { get { return Lmin / 2 * Math.Cos(ScrewAngle * Math.PI / 180) * Math.Sin(SkewAngle * Math.PI / 180); } }
        public ValidationResult ValidateBeamWidth()
        {
            // The returned error carries the computed minimum as its message argument; a null
            // return means the width is accepted.
            if (Beam.Width < MinBeamWidth)
                return ViewModelBase.ValidationError(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Beam_MinWidth, typeof(Messages).Assembly, this.MinBeamWidth), true);
            return null;
        }
        /// <summary>
        /// Sum of three parts. For example, with screw angle 45, pitch 20, skew 70 and beam width
        /// 100: 32.5 × 0.7071 × 0.364 ≈ 8.36, plus 65 × 0.7071 ≈ 45.96, plus h_0 ≈ 13.25, giving
        /// about 67.6.
        /// </summary>
        private WidthDepth MinBeamHeight { get { return Lmin / 2 * Math.Cos(ScrewAngle * Math.PI / 180) * Math.Tan((PitchAngle * Math.PI / 180)) + Lmin * Math.Sin(ScrewAngle * Math.PI / 180) + h_0; } }
        public ValidationResult ValidateBeamHeight()
        {
            if (Beam.Height < MinBeamHeight)
                return ViewModelBase.ValidationError(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Beam_MinHeight, typeof(Messages).Assembly, this.MinBeamHeight), true);
            return null;
        }
        public ValidationResult ValidateJoistWidth()
        {
            // Compared against the fixed 40 mm minimum rather than a value derived from the
            // angles.
            if (Joist.Width < minJoistWidth)
                return ViewModelBase.ValidationError(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Joist_NegativeFlangeWidth, typeof(Messages).Assembly, this.minJoistWidth), true);
            return null;
        }
        /// <summary>
        /// Rounded up, so the minimum is a whole value at or above the exact limit. For example,
        /// screw angle 45 and pitch 20 give 65 × 0.7071 × 0.9397 ≈ 43.2, which becomes 44.
        /// </summary>
        private WidthDepth MinJoistHeight { get { return Math.Ceiling((double)(Lmin * Math.Sin(ScrewAngle * Math.PI / 180) * Math.Cos(PitchAngle * Math.PI / 180))); } }
        /// <summary>
        /// Rounded down. For example, beam height 300, h_0 13.25 and pitch 20 give 286.75 × 0.9397
        /// ≈ 269.5, which becomes 269.
        /// </summary>
        private WidthDepth MaxJoistHeight { get { return Math.Floor((double)((Beam.Height - h_0) * Math.Cos((PitchAngle * Math.PI / 180)))); } }
        public ValidationResult ValidateJoistHeight()
        {
            // Both limits go into the message, so the user sees the whole accepted range.
            if (Joist.Height < MinJoistHeight || Joist.Height > MaxJoistHeight)
                return ViewModelBase.ValidationError(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Joist_RangeDepth, typeof(Messages).Assembly, MinJoistHeight, MaxJoistHeight), true);
            return null;
        }

        // Angles

        [DependsOn("Config")]
        public bool IsPitchAngleVisible { get { return Config == ConnectionConfig.B || Config == ConnectionConfig.D; } }
        /// <summary>
        /// Angles are in degrees; every formula in this class converts them with × π / 180.
        /// </summary>
        public Angle PitchAngle
        {
            get { return jbc.PitchAngle; }
            set
            {
                if (jbc.PitchAngle != value)
                {
                    jbc.PitchAngle = value;
                    this.RaisePropertyChanged("PitchAngle");
                }
            }
        }
        public ValidationResult ValidatePitchAngle()
        {
            // Pitch must lie in [0, 90). At 90 the tangent in h_0 and MinBeamHeight is unbounded,
            // and the cosine used as a divisor elsewhere becomes zero.
            if (PitchAngle < 0 || PitchAngle >= 90)
                return ViewModelBase.ValidationError(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Angles_ValidationMessage, typeof(Messages).Assembly, new Angle(0), new Angle(90)), true);
            return null;
        }

        [DependsOn("Config")]
        public bool IsSkewAngleVisible { get { return Config == ConnectionConfig.C || Config == ConnectionConfig.D; } }
        public Angle SkewAngle
        {
            get { return jbc.SkewAngle; }
            set
            {
                if (jbc.SkewAngle != value)
                {
                    jbc.SkewAngle = value;
                    this.RaisePropertyChanged("SkewAngle");
                }
            }
        }
        public ValidationResult ValidateSkewAngle()
        {
            // Skew must lie in [30, 90]; DWSkewAngle clamps to the same range for drawing.
            if (SkewAngle < 30 || SkewAngle > 90)
                return ViewModelBase.ValidationError(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Angles_dColSkewValidationMessage, typeof(Messages).Assembly, new Angle(30), new Angle(90)), true);
            return null;
        }

        // Pair Orientation

        [DependsOn("SkewAngle")]
        public bool IsSkewAnglePerpendicular { get { return SkewAngle == 90; } }
        [DependsOn("SkewAngle")]
        public bool IsSkewAngleNotPerpendicular { get { return SkewAngle != 90; } }

        public ScrewPairOrientation ScrewPairOrientation
        {
            get { return jbc.ScrewPairOrientation; }
            set
            {
                if (jbc.ScrewPairOrientation != value)
                {
                    jbc.ScrewPairOrientation = value;
                    this.RaisePropertyChanged("ScrewPairOrientation");

                    // Parallel pairs are not left at the Distance position: switching to Parallel
                    // changes it to Flush, which sends its own ScrewPosition notification after
                    // this one.
                    if (jbc.ScrewPairOrientation == ScrewPairOrientation.Parallel && ScrewPosition == ScrewPosition.Distance)
                        ScrewPosition = ScrewPosition.Flush;
                }
            }
        }

        [DependsOn("ScrewPairOrientation")]
        public bool IsCrossedScrewPairOrientation
        {
            get { return ScrewPairOrientation == ScrewPairOrientation.Crossed; }
            // Like the configuration flags, the setter ignores false, so only the checked option
            // switches the orientation.
            set { if (value) ScrewPairOrientation = ScrewPairOrientation.Crossed; }
        }
        [DependsOn("ScrewPairOrientation")]
        public bool IsParallelScrewPairOrientation
        {
            get { return ScrewPairOrientation == ScrewPairOrientation.Parallel; }
            set { if (value) ScrewPairOrientation = ScrewPairOrientation.Parallel; }
        }

        // Screw Angle

        public Boolean DefaultScrewAngle
        {
            get { return jbc.DefaultScrewAngle; }
            set
            {
                if (jbc.DefaultScrewAngle != value)
                {
                    jbc.DefaultScrewAngle = value;
                    this.RaisePropertyChanged("DefaultScrewAngle");
                }
            }
        }
        [DependsOn("DefaultScrewAngle")]
        public bool NotDefaultScrewAngle { get { return !DefaultScrewAngle; } set { DefaultScrewAngle = !value; } }
        /// <summary>
        /// Declared as depending on DefaultScrewAngle, so bindings re-read the angle whenever the
        /// default toggle changes.
        /// </summary>
        [DependsOn("DefaultScrewAngle")]
        public Angle ScrewAngle
        {
            get { return jbc.ScrewAngle; }
            set
            {
                if (jbc.ScrewAngle != value)
                {
                    jbc.ScrewAngle = value;
                    this.RaisePropertyChanged("ScrewAngle");
                }
            }
        }

        // Screws Orientation

        public ScrewSkewOrientation ScrewSkewOrientation
        {
            get { return jbc.ScrewSkewOrientation; }
            set
            {
                if (jbc.ScrewSkewOrientation != value)
                {
                    jbc.ScrewSkewOrientation = value;
                    this.RaisePropertyChanged("ScrewSkewOrientation");
                }
            }
        }
        [DependsOn("ScrewSkewOrientation")]
        public bool IsParallelToMbr2ScrewSkewOrientation { 
            get { return ScrewSkewOrientation == ScrewSkewOrientation.ParallelToMbr2; }
            // Unlike the radio-style flags above, false also sets a value here: it picks the other
            // option, so either bound control can drive the setting.
            set { ScrewSkewOrientation = value ? ScrewSkewOrientation.ParallelToMbr2 : ScrewSkewOrientation.PerpendicularToMbr1; } 
        }
        [DependsOn("ScrewSkewOrientation")]
        public bool IsPerpendicularToMbr1ScrewSkewOrientation { 
            get { return ScrewSkewOrientation == ScrewSkewOrientation.PerpendicularToMbr1; }
            set { ScrewSkewOrientation = value ? ScrewSkewOrientation.PerpendicularToMbr1 : ScrewSkewOrientation.ParallelToMbr2; }
        }

        public ParallelScrewOption ParallelScrewOption
        {
            get { return jbc.ParallelScrewOption; }
            set
            {
                if (jbc.ParallelScrewOption != value)
                {
                    jbc.ParallelScrewOption = value;
                    this.RaisePropertyChanged("ParallelScrewOption");
                }
            }
        }
        [DependsOn("ParallelScrewOption")]
        public bool IsVerticalParallelScrewOption
        {
            get { return ParallelScrewOption == ParallelScrewOption.Vertical; }
            set { ParallelScrewOption = value ? ParallelScrewOption.Vertical : ParallelScrewOption.Horizontal; }
        }
        [DependsOn("ParallelScrewOption")]
        public bool IsHorizontalParallelScrewOption
        {
            get { return ParallelScrewOption == ParallelScrewOption.Horizontal; }
            set { ParallelScrewOption = value ? ParallelScrewOption.Horizontal : ParallelScrewOption.Vertical; }
        }

        // Drill Point

        public ParallelScrewDrillMember ParallelScrewDrillMember
        {
            get { return jbc.ParallelScrewDrillMember; }
            set
            {
                if (jbc.ParallelScrewDrillMember != value)
                {
                    // Same write-through pattern as above; the Member1 and Member2 flags below set
                    // the opposite member when given false.
                    jbc.ParallelScrewDrillMember= value;
                    this.RaisePropertyChanged("ParallelScrewDrillMember");
                }
            }
        }
        [DependsOn("ParallelScrewDrillMember")]
        public bool IsMember1ParallelScrewDrillMember
        {
            get { return ParallelScrewDrillMember == ParallelScrewDrillMember.Member1; }
            set { ParallelScrewDrillMember = value ? ParallelScrewDrillMember.Member1 : ParallelScrewDrillMember.Member2; }
        }
        [DependsOn("ParallelScrewDrillMember")]
        public bool IsMember2ParallelScrewDrillMember
        {
            get { return ParallelScrewDrillMember == ParallelScrewDrillMember.Member2; }
            set { ParallelScrewDrillMember = value ? ParallelScrewDrillMember.Member2 : ParallelScrewDrillMember.Member1; }
        }

        public ScrewPosition ScrewPosition
        {
            get { return jbc.ScrewPosition; }
            set
            {
                if (jbc.ScrewPosition != value)
                {
                    jbc.ScrewPosition = value;
                    // When a position that uses a drill point distance is chosen and none is set,
                    // it is given 40 mm. This happens before ScrewPosition is raised, so
                    // dependants already see the distance.
                    if (jbc.ScrewPosition == ScrewPosition.Centred || jbc.ScrewPosition == ScrewPosition.Distance)
                    {
                        if (DrillPointDistance == 0)
                            DrillPointDistance = new WidthDepth(40, WidthDepthUnit.Millimeters);
                    }
                    this.RaisePropertyChanged("ScrewPosition");
                }
            }
        }
        [DependsOn("ScrewPosition")]
        public bool IsFlushScrewPosition
        {
            get { return ScrewPosition == ScrewPosition.Flush; }
            set { if (value) ScrewPosition = ScrewPosition.Flush; }
        }
        [DependsOn("ScrewPosition")]
        public bool IsCentredScrewPosition
        {
            get { return ScrewPosition == ScrewPosition.Centred; }
            set { if (value) ScrewPosition = ScrewPosition.Centred; }
        }
        [DependsOn("ScrewPosition")]
        public bool IsDistanceScrewPosition
        {
            get { return ScrewPosition == ScrewPosition.Distance; }
            set { if (value) ScrewPosition = ScrewPosition.Distance; }
        }
        /// <summary>
        /// Visibility depends only on the position; Centred and Distance show the distance, and
        /// Flush hides it.
        /// </summary>
        [DependsOn("ScrewPosition", "ScrewAngle", "PitchAngle", "SkewAngle")]
        public bool IsDrillPointDistanceVisible
        {
            get { return ScrewPosition == ScrewPosition.Centred || ScrewPosition == ScrewPosition.Distance; }
        }
        [DependsOn("ScrewAngle", "PitchAngle", "Beam.Width", "ScrewPosition")]
        public WidthDepth DrillPointDistance
        {
            get { return jbc.DrillPointDistance; }
            set
            {
                if (jbc.DrillPointDistance != value)
                {
                    jbc.DrillPointDistance = value;
                    this.RaisePropertyChanged("DrillPointDistance");
                }
            }
        }
        /// <summary>
        /// Rounded up. For example, screw angle 45 and pitch 20 give 32.5 × 0.7071 / 0.9397 ≈
        /// 24.46, which becomes 25.
        /// </summary>
        private WidthDepth MinDrillPointDistance { get { return Math.Ceiling((double)(Lmin / 2 * Math.Cos(ScrewAngle * Math.PI / 180) / Math.Cos(PitchAngle * Math.PI / 180))); } }
        /// <summary>
        /// The beam width measured along the skew applies only when parallel pairs are drilled from
        /// member 1 and oriented parallel to member 2. For example, width 100 at skew 70 gives 100
        /// / 0.9397 ≈ 106.4, which becomes 106. Every other case uses the plain beam width.
        /// </summary>
        private WidthDepth MaxDrillPointDistance
        {
            get
            {
                if (ScrewSkewOrientation == ScrewSkewOrientation.ParallelToMbr2 && ScrewPairOrientation == ScrewPairOrientation.Parallel && ParallelScrewDrillMember == ParallelScrewDrillMember.Member1)
                    return Math.Floor((double)(Beam.Width / Math.Sin(SkewAngle * Math.PI / 180)));
                else
                    return Beam.Width;
            }
        }
        public ValidationResult ValidateDrillPointDistance()
        {
            // The range is checked only when the position uses the distance; Flush always
            // validates.
            if (ScrewPosition == ScrewPosition.Centred || ScrewPosition == ScrewPosition.Distance)
            {
                if (DrillPointDistance < MinDrillPointDistance || DrillPointDistance > MaxDrillPointDistance)
                    return ViewModelBase.ValidationError(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Angles_dRangeValidationMessage, typeof(Messages).Assembly, this.MinDrillPointDistance, this.MaxDrillPointDistance), true);
            }
            return null;
        }

        /// <summary>
        /// Fixed choices from 1 to 5, with a new list built on each read.
        /// </summary>
        public List<Int32> NbParallelScrewRowsList { get { return new List<Int32>() { 1, 2, 3, 4, 5 }; } }
        [DependsOn("IsSelectedResultValid", "ParallelScrewOption")]
        public Int32 NbParallelScrewRows
        {
            get
            {
                // Without design dimensions the count is a default for the preview: crossed pairs
                // give 1, parallel pairs give 2 with the horizontal option and 1 otherwise. With
                // dimensions, it is the arrangement's raw horizontal count, not the doubled count
                // that JBCResultModel.NbScrewsH reports for crossed pairs.
                if (!AreDimsValid)
                {
                    if (ScrewPairOrientation != ScrewPairOrientation.Crossed)
                    {
                        if (ParallelScrewOption != ParallelScrewOption.Horizontal)
                            return 1;
                        else
                            return 2;
                    }
                    else
                        return 1;
                }
                else
                    return SelectedResult.NRDesignResult.NbScrewsH;
            }
        }

        public List<Int32> NbPerpendicularScrewRowsList { get { return new List<Int32>() { 1, 2, 3, 4, 5 }; } }
        [DependsOn("IsSelectedResultValid", "ParallelScrewOption", "ScrewPairOrientation")]
        public Int32 NbPerpendicularScrewRows
        {
            get
            {
                // Mirror of NbParallelScrewRows: the default is 2 only for parallel pairs with the
                // vertical option; otherwise it is the arrangement's vertical count.
                if (!AreDimsValid)
                {
                    if (ScrewPairOrientation != ScrewPairOrientation.Crossed)
                    {
                        if (ParallelScrewOption != ParallelScrewOption.Vertical)
                            return 1;
                        else
                            return 2;
                    }
                    else
                        return 1;
                }
                else
                    return SelectedResult.NRDesignResult.NbScrewsV;
            }
        }

        public LoadsControlModel Loads { get { return this.loads; } }

        [DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
        public Boolean IsBeamSpanVisible
        {
            get
            {
                // The beam span is shown only for characteristic input with linear or area loads;
                // the spacing below is shown only for area loads.
                if (this.loads.LoadsInputMode == LoadsInputMode.Characteristic)
                    return loads.IsLinearLoadsType || loads.IsAreaLoadsType;
                else
                    return false;
            }
        }
        [DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
        public Boolean IsBeamSpacingVisible
        {
            get
            {
                if (this.loads.LoadsInputMode == LoadsInputMode.Characteristic)
                    return loads.IsAreaLoadsType;
                else
                    return false;
            }
        }

        [DependsOn("PitchAngle")]
        public Length BeamSpan
        {
            get { return jbc.BeamSpan; }
            set
            {
                if (jbc.BeamSpan != value)
                {
                    jbc.BeamSpan = value;
                    this.RaisePropertyChanged("BeamSpan");
                }
            }
        }
        public ValidationResult ValidateBeamSpan()
        {
            // Returns information, not an error, whenever the joist is pitched; the false flag
            // distinguishes it from the errors above.
            if (PitchAngle != 0)
                return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_BeamSpan_BeamPitchInclined, typeof(Messages).Assembly), false);
            return null;
        }
        public Spacing BeamSpacing
        {
            get { return jbc.BeamSpacing; }
            set
            {
                if (jbc.BeamSpacing != value)
                {
                    jbc.BeamSpacing = value;
                    this.RaisePropertyChanged("BeamSpacing");
                }
            }
        }

        #endregion

        #region Results

        // From Screw Result

        private void InitResults()
        {
            // Does nothing when the connection has no results, so the previous list stays in
            // place.
            if (jbc.Results != null)
            {
                List<JBCResultModel> rmList = new List<JBCResultModel>();

                // Each product-level result is handled separately, and its arrangements are
                // grouped by horizontal screw count.
                foreach (AssemblyScrewDesignResult nrr in jbc.Results.Results)
                {
                    int nbAdded = 0;

                    // For example, arrangements (H1, V2 pass), (H1, V3 pass) and (H2, V1 fail)
                    // give one group with passing entries for H1. The reduced view adds only H1
                    // V2, and the failed filter adds H2 V1 afterwards.
                    foreach (int nbsh in nrr.DesignResults.Select(r => r.NbScrewsH).Distinct())
                    {
                        var drs = nrr.DesignResults.Where(r => r.NbScrewsH == nbsh && (r.IsSuitable || r.IsWarning));
                        if (drs != null && drs.Count() > 0)
                        {
                            if (!this.ShowAllPassingResults)
                            {
                                int nbscshmin = drs.Min(r => r.NbScrewsV);
                                // On ties in the vertical count, the first arrangement in result
                                // order is kept.
                                var dr = drs.Where(r => r.NbScrewsV == nbscshmin).FirstOrDefault();
                                rmList.Add(new JBCResultModel(dr));
                                nbAdded++;
                            }
                            else
                            {
                                foreach (var dr in drs)
                                {
                                    rmList.Add(new JBCResultModel(dr));
                                    nbAdded++;
                                }
                            }
                        }
                    }

                    if (ShowFailedResults)
                    {
                        foreach (AssemblyDesignResult dr in nrr.DesignResults.Where(a => !a.IsSuitable && !a.IsWarning))
                        {
                            rmList.Add(new JBCResultModel(dr));
                            nbAdded++;
                        }
                    }

                    // The product-level entry is added only when nothing else from this product
                    // was listed and failures are shown, so a product with no listed arrangements
                    // still appears once.
                    if (nbAdded == 0 && ShowFailedResults)     // n'ajoute NRResult que si aucun autre résultat
                        rmList.Add(new JBCResultModel(nrr));
                }

                // Checks that the active solution is present in the new list. When it is missing,
                // or no product is active, the connection is asked to select its default active
                // solution.
                if (jbc.Results.ActiveSolutionProduct != null)
                {
                    if (jbc.Results.ActiveSolutionNbScrews != null)
                    {
                        if (rmList.Count(res => res.NRResult == jbc.Results.ActiveSolutionProduct && res.NRDesignResult == jbc.Results.ActiveSolutionNbScrews) == 0)
                            jbc.SelectDefaultActiveSolution();
                    }
                    else
                    {
                        if (rmList.Count(res => res.NRResult == jbc.Results.ActiveSolutionProduct && res.NRDesignResult == null) == 0)
                            jbc.SelectDefaultActiveSolution();
                    }
                }
                else
                    jbc.SelectDefaultActiveSolution();

                // A new collection replaces the old one. Notifications come from the callers; for
                // example, the show-flag setters raise their names, and Results is declared as
                // depending on them.
                results = new ObservableCollection<JBCResultModel>(rmList);
            }
        }

        // Boolean Visible

        public override bool IsDesigned { get { return jbc.IsDesigned == DesignStatus.Designed; } }

        [DependsOn("IsDesigned")]
        public bool IsNotDesigned { get { return !IsDesigned; } }

        /// <summary>
        /// InitResults runs before the notification, so anything re-read because of
        /// ShowAllPassingResults already gets the rebuilt list.
        /// </summary>
        public bool ShowAllPassingResults
        {
            get { return this.showAllPassingResults; }
            set
            {
                if (showAllPassingResults != value)
                {
                    showAllPassingResults = value;
                    InitResults();
                    this.RaisePropertyChanged("ShowAllPassingResults");
                }
            }
        }
        public bool ShowFailedResults
        {
            get { return this.showFailedResults; }
            set
            {
                if (showFailedResults != value)
                {
                    showFailedResults = value;
                    InitResults();
                    this.RaisePropertyChanged("ShowFailedResults");
                }
            }
        }
        [DependsOn("Results")]
        public Boolean IsShowFailedResultsEnabled
        {
            get
            {
                // Returns false only when results exist and no product is both suitable and has a
                // passing or warning arrangement. It returns true when there are no results at
                // all.
                if (jbc.Results != null && jbc.Results.Results != null && jbc.Results.Results.Count > 0)
                {
                    if (jbc.Results.Results.Count(r => r.IsSuitable && r.DesignResults.Count(d => d.IsSuitable || d.IsWarning) > 0) == 0)
                        return false;
                }
                return true;
            }
        }

        [DependsOn("IsDesigned", "ShowFailedResults", "ShowAllPassingResults")]
        public ObservableCollection<JBCResultModel> Results { get { return results; } }
        /// <summary>
        /// Matches both the active product and the active arrangement. A product-level entry has a
        /// null arrangement, so it matches when no arrangement is active.
        /// </summary>
        [DependsOn("Results")]
        public JBCResultModel SelectedResult { get { return Results != null ? Results.Where(nrm => nrm.NRDesignResult == jbc.Results.ActiveSolutionNbScrews && nrm.NRResult == jbc.Results.ActiveSolutionProduct).FirstOrDefault() : null; } 
            set
            {
                // Both parts of the active solution are written on the connection inside the
                // Changing bracket, then SelectedResult is raised.
                Changing = true;
                jbc.Results.ActiveSolutionProduct = value.NRResult;
                jbc.Results.ActiveSolutionNbScrews = value.NRDesignResult;
                this.RaisePropertyChanged("SelectedResult");
                Changing = false;
            }
        }
        /// <summary>
        /// True only for arrangement entries; a selected product-level entry leaves it false.
        /// </summary>
        [DependsOn("SelectedResult")]
        public bool IsSelectedResultValid { get { return Results != null && SelectedResult != null && SelectedResult.NRDesignResult != null; } }
        /// <summary>
        /// Uses JBCResultModel's counts, so crossed pairs show a doubled horizontal count; for
        /// example, H 2 and V 3 give "4 x 3". A product-level entry gives "-1 x -1".
        /// </summary>
        [DependsOn("SelectedResult")]
        public String DetailedResultsNbScrews { get { return SelectedResult != null ? SelectedResult.NbScrewsH + " x " + SelectedResult.NbScrewsV : null; } }
        [DependsOn("SelectedResult")]
        public DesignResult DesignResult { get { return jbc.DesignResult; } }

        // From Screw Result

        [DependsOn("Results")]
        public double MaxStressRatio { get { return Results != null && Results.Count > 0 && Results.Max(r => r.StressRatio.Value) > 1 ? Results.Max(r => r.StressRatio.Value) : 1; } }

        /// <summary>
        /// With a selected entry, returns that entry's screw. Otherwise it estimates a screw from
        /// the geometry so that the preview still has a length to draw.
        /// </summary>
        [DependsOn("SelectedResult", "ScrewPairOrientation", "ScrewPosition", "Beam.Width", "Joist.Height", "DrillPointDistance")]
        public SOLLAVO.Data.Screw Screw
        {
            get
            {
                if (AreScrewDimsValid)
                    return SOLLAVO.Data.Screw.FindByID(SelectedResult.ScrewID);

                // Search screw with minimum 
                double requiredTensileStrength = 2000;
                double lg = 0;
                double cg = 0;
                // Sine of 45°, about 0.7071, which is used as a divisor in each estimate below.
                double a = Math.Sin(45 * Math.PI / 180);
                // For example, beam width 80 and joist height 200 give min = min(80, 100) = 80.
                double min = Math.Min(Beam.Width, Joist.Height / 2);
                if (ScrewPairOrientation == ScrewPairOrientation.Crossed)
                {
                    // For Flush: 2 × 80 / 0.7071 / 1.5 ≈ 150.8.
                    if (ScrewPosition == ScrewPosition.Flush)
                        cg = (2 * min) / a / 1.5;
                    else if (ScrewPosition == ScrewPosition.Centred)
                    {
                        // For Centred: 2 × distance / 0.7071, capped at half of the 2 × min /
                        // 0.7071 term. With min 80 the cap is about 113.1, so a distance of 60 (≈
                        // 169.7) is capped to 113.1.
                        double max = (2 * min) / a / 2;
                        cg = (2 * DrillPointDistance) / a;
                        if (cg > max)
                            cg = max;
                    }
                    else
                        cg = 1.4 * DrillPointDistance / a;
                }
                else
                {
                    // Parallel pairs use the same three formulas as crossed pairs.
                    if (ScrewPosition == ScrewPosition.Flush)
                        cg = (2 * min) / a / 1.5;
                    else if (ScrewPosition == ScrewPosition.Centred)
                    {
                        double max = (2 * min) / a / 2;
                        cg = (2 * DrillPointDistance) / a;
                        if (cg > max)
                            cg = max;
                    }
                    else
                        cg = 1.4 * DrillPointDistance / a;
                }
                // For example, with cg ≈ 150.8 a screw must exceed 2000 in shear capacity and be
                // longer than about 189.8.
                var screws = SOLLAVO.Data.Screw.AllAvailalable.Where(s => s.ShearCapacity > requiredTensileStrength && s.Length > cg + 39);
                // Fallbacks: if no screw passes the shear and length filter, the longest available
                // screw is used; if none of those also passes the tensile filter, the shortest
                // available screw is used.
                if (screws != null && screws.Count() > 0)
                {
                    var screws2 = screws.Where(s => s.TensileCapacity > requiredTensileStrength);
                    if (screws2 != null && screws2.Count() > 0)
                    {
                        // The second ordering decides the result, and because LINQ sorting is
                        // stable, the model-ID order only breaks ties in length. The preferred
                        // length lies strictly between 2 × cg and 2 × cg + 4; for example, between
                        // about 301.7 and 305.7.
                        var tpl_screw = screws2.OrderByDescending(s => s.Model.ID).OrderByDescending(s => s.Length).FirstOrDefault(s => s.Length > cg * 2 && s.Length < cg * 2 + 4);
                        if (tpl_screw != null)
                            return tpl_screw;
                        // Without a screw in that window, the shortest screw that passes all
                        // filters is used.
                        return screws2.OrderByDescending(s => s.Model.ID).OrderBy(s => s.Length).FirstOrDefault();
                    }
                    else
                        return SOLLAVO.Data.Screw.AllAvailalable.OrderBy(s => s.Length).FirstOrDefault();
                }
                else
                    return SOLLAVO.Data.Screw.AllAvailalable.OrderByDescending(s => s.Length).FirstOrDefault();
            }
        }

        /// <summary>
        /// Requires only a selected entry, so a selected product-level entry counts here as well.
        /// </summary>
        private Boolean AreScrewDimsValid { get { return SelectedResult != null; } }
        /// <summary>
        /// Design dimensions are used when the design passed, failed or warned overall, and only
        /// if the selection is an arrangement rather than a product-level entry.
        /// &amp;&amp; binds tighter than ||, so each side stands alone.
        /// </summary>
        private Boolean AreDimsValid { get { return IsDesigned && (DesignResult == iProXpress.Data.DesignResult.Pass || DesignResult == iProXpress.Data.DesignResult.Fail) && IsSelectedResultValid || (IsDesigned && DesignResult == iProXpress.Data.DesignResult.Warning && SelectedResult != null && !SelectedResult.IsNRResult); } }

        #endregion

        #region Events

        /// <summary>
        /// Reloads both members' material lists whenever the project's configuration changes.
        /// </summary>
        private void Project_ConfigChanged(object sender, EventArgs e)
        {
            beam.UpdateMaterialList();
            joist.UpdateMaterialList();
        }

        /// <summary>
        /// Runs inside the Changing bracket and rebuilds the list after any change of design
        /// status.
        /// </summary>
        private void jbc_IsDesignedChanged(object sender, EventArgs e)
        {
            Changing = true;
            if (jbc.Results != null && jbc.Results.Results != null && jbc.Results.Results.Count > 0)
            {
                // When no product is suitable with a passing or warning arrangement, failures are
                // forced visible. The field is written directly and then notified, so InitResults
                // runs only once, below.
                if(jbc.Results.Results.Count(r => r.IsSuitable && r.DesignResults.Count(d => d.IsSuitable || d.IsWarning) > 0) == 0)
                {
                    showFailedResults = true;
                    this.RaisePropertyChanged("ShowFailedResults");
                }              
            }

            InitResults();
            this.RaisePropertyChanged("IsDesigned");
            // ResultsChangedNotification is raised only when the new status is Designed.
            if (jbc.IsDesigned == DesignStatus.Designed)
                ResultsChangedNotification.Raise();
            Changing = false;
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
        }

        #endregion

        #region Previews

        [DependsOn("IsDesigned")]
        public string MainViewName
        {
            get
            {
                if (!IsDesigned)
                    return ("BeamJoistNotDesignedView");
                else
                    return ("BeamJoistNotDesignedView");
            }
        }

        /// <summary>
        /// Clamped to the validated skew range [30, 90], so the preview stays drawable while the
        /// input is out of range.
        /// </summary>
        [DependsOn("SkewAngle")]
        public Angle DWSkewAngle
        {
            get
            {
                double a = SkewAngle;
                if (a < 30)
                    a = 30;
                if (a > 90)
                    a = 90;

                return a;
            }
        }

        /// <summary>
        /// The joist's turn in the drawing; for example, skew 70 gives 20, and a square joist gives
        /// 0.
        /// </summary>
        [DependsOn("DWSkewAngle")]
        public double DWJoistSkewAngle { get { return -DWSkewAngle + 90; } }

        /// <summary>
        /// Negative pitches draw as 0, and 90 or more draw as 80. This keeps cos(DWPitchAngle) in
        /// JoistY well away from zero.
        /// </summary>
        [DependsOn("PitchAngle")]
        public Angle DWPitchAngle
        {
            get
            {
                double a = PitchAngle;
                if (a < 0)
                    a = 0;
                if (a >= 90)
                    a = 80;

                return a;
            }
        }

        /// <summary>
        /// Never drawn narrower than MinBeamWidth; DWBeamHeight uses MinBeamHeight the same way.
        /// </summary>
        [DependsOn("Beam.Width")]
        public double DWBeamWidth { get { return Beam.Width > MinBeamWidth ? Beam.Width : MinBeamWidth; } }

        [DependsOn("Beam.Height")]
        public double DWBeamHeight { get { return Beam.Height > MinBeamHeight ? Beam.Height : MinBeamHeight; } }

        /// <summary>
        /// For example, drawn width 100 and height 300 give 300 × 2.75 = 825.
        /// </summary>
        [DependsOn("DWBeamWidth", "DWBeamHeight")]
        public Double BeamLength { get { return (DWBeamWidth > DWBeamHeight ? DWBeamWidth : DWBeamHeight) * 2.75; } }

        /// <summary>
        /// With length 825: −412.5 + 41.25 = −371.25.
        /// </summary>
        [DependsOn("BeamLength")]
        public double BeamX { get { return -BeamLength / 2 + BeamLength / 20; } }

        [DependsOn("DWBeamHeight")]
        public double BeamY { get { return -DWBeamHeight; } }

        [DependsOn("Joist.Width")]
        public double DWJoistWidth { get { return Joist.Width > minJoistWidth ? Joist.Width : minJoistWidth; } }

        /// <summary>
        /// Clamped to the validated joist height range. The upper limit is applied last, so if the
        /// minimum exceeds the maximum, the maximum wins; for example, limits of 46 and 40 draw at
        /// 40.
        /// </summary>
        [DependsOn("Joist.Height")]
        public double DWJoistHeight
        {
            get
            {
                double h = Joist.Height;
                if (h < MinJoistHeight)
                    h = MinJoistHeight;
                if (h > MaxJoistHeight)
                    h = MaxJoistHeight;

                return h;
            }
        }

        /// <summary>
        /// Twice the larger drawn joist dimension; for example, width 45 and height 200 give 400.
        /// </summary>
        [DependsOn("DWJoistWidth", "DWJoistHeight")]
        public Double JoistLength { get { return (DWJoistWidth > DWJoistHeight ? DWJoistWidth : DWJoistHeight) * 2; } }

        /// <summary>
        /// Half the joist width measured along the beam, negated. For example, width 45 at skew 70
        /// gives 45 / 0.9397 / 2 ≈ 23.9, so about −23.9.
        /// </summary>
        [DependsOn("DWJoistWidth", "DWSkewAngle")]
        public double JoistX { get { return -(DWJoistWidth / Math.Sin(DWSkewAngle * Math.PI / 180)) / 2; } }

        /// <summary>
        /// Vertical extent of the pitched joist section. For example, height 200 at pitch 20 gives
        /// 200 / 0.9397 ≈ 212.8, so about −212.8.
        /// </summary>
        [DependsOn("DWJoistHeight", "DWPitchAngle")]
        public double JoistY { get { return -DWJoistHeight / Math.Cos(DWPitchAngle * Math.PI / 180); } }

        /// <summary>
        /// Encodes the position for the drawing as Flush −1, Centred 0 and Distance 1; the codes
        /// below use 0 and 1 in the same way.
        /// </summary>
        [DependsOn("ScrewPosition")]
        public int DrawingScrewPosition { get { return ScrewPosition == ScrewPosition.Flush ? -1 : ScrewPosition == ScrewPosition.Centred ? 0 : 1; } }

        [DependsOn("ScrewPairOrientation")]
        public int DrawingScrewPairOrientation { get { return ScrewPairOrientation == ScrewPairOrientation.Crossed ? 0 : 1; } }

        [DependsOn("ParallelScrewDrillMember")]
        public int DrawingParallelScrewDrillMember { get { return ParallelScrewDrillMember == ParallelScrewDrillMember.Member2 ? 0 : 1; } }

        [DependsOn("ScrewSkewOrientation")]
        public int DrawingScrewSkewOrientation { get { return ScrewSkewOrientation == ScrewSkewOrientation.ParallelToMbr2 ? 0 : 1; } }

        [DependsOn("ParallelScrewOption")]
        public int DrawingParallelScrewOption { get { return ParallelScrewOption == ParallelScrewOption.Vertical ? 0 : 1; } }


        /// <summary>
        /// The design's a2_s spacing when design dimensions apply, otherwise a fixed 10.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "DWJoistWidth")]
        public Double ACS { get { return AreDimsValid ? (Double)SelectedResult.NRDesignResult.Dist_a2_s : 10; } }

        /// <summary>
        /// Returns the design's a2 spacing when design dimensions apply. Otherwise it estimates the
        /// spacing from the drawn joist and the Screw property's length, and as a side effect sets
        /// w and a2s for A2CG.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "ScrewPairOrientation", "DWJoistWidth", "NbParallelScrewRows", "ACS", "ScrewSkewOrientation")]
        public Double A2
        {
            get
            {
                if (AreDimsValid)
                    return (Double)SelectedResult.NRDesignResult.Dist_a2;
                else
                {
                    // Drawn joist width along the beam minus the horizontal reach of half the
                    // screw along the skew. With a skew of 90 the second term is about 0.
                    double a = DWJoistWidth / Math.Sin(DWSkewAngle * Math.PI / 180) - Screw.Length / 2 * Math.Cos(ScrewAngle * Math.PI / 180) / Math.Tan(DWSkewAngle * Math.PI / 180);
                    if (ScrewPairOrientation == ScrewPairOrientation.Crossed)
                    {
                        // Crossed pairs subtract 39 and ACS from the available width. For example,
                        // a width of 90 with ACS 10 gives 41 and sets a2s to (90 − 10) / 2 = 40 in
                        // the ParallelToMbr2 case.
                        if (ScrewSkewOrientation == ScrewSkewOrientation.PerpendicularToMbr1)
                        {
                            w = a;
                            a2s = (w - (a - 39 - ACS)) / 2;
                            return a - 39 - ACS;
                        }
                        else
                        {
                            w = DWJoistWidth;
                            a2s = (DWJoistWidth - ACS) / 2;
                            return DWJoistWidth - 39 - ACS;
                        }
                    }
                    else
                    {
                        if (ScrewSkewOrientation == ScrewSkewOrientation.PerpendicularToMbr1)
                        {
                            w = a;
                            // Parallel pairs split the available width into thirds with the
                            // horizontal option and halves otherwise; for example, width 45 gives
                            // 15 or 22.5, and a2s takes the same value.
                            if (ParallelScrewOption == ParallelScrewOption.Horizontal)
                            {
                                a2s = a / 3;
                                return a / 3;
                            }
                            else
                            {
                                a2s = a / 2;
                                return a / 2;
                            }
                        }
                        else
                        {
                            w = DWJoistWidth;
                            if (ParallelScrewOption == ParallelScrewOption.Horizontal)
                            {
                                a2s = DWJoistWidth / 3;
                                return DWJoistWidth / 3;
                            }
                            else
                            {
                                a2s = DWJoistWidth / 2;
                                return DWJoistWidth / 2;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Without design dimensions, the drawn height is split evenly between the rows. For
        /// example, height 200 with 1 row gives 100.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "DWJoistHeight", "NbPerpendicularScrewRows")]
        public Double A1V { get { return AreDimsValid ? (Double)SelectedResult.NRDesignResult.Dist_a1_v : DWJoistHeight / (NbPerpendicularScrewRows + 1); } }

        /// <summary>
        /// Computed the same way whether or not the connection is designed. For example, width 90,
        /// 2 rows and ACS 10 give (90 − 20) / 3 ≈ 23.3.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "DWJoistWidth", "NbParallelScrewRows")]
        public Double A1 { get { return (DWJoistWidth - NbParallelScrewRows * ACS) / (NbParallelScrewRows + 1); } }

        /// <summary>
        /// Returns the a2s value left by the last A2 read when no design dimensions apply; its
        /// attribute lists A2 so that the two are re-read together.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "A2")]
        public Double A2CG { get { return AreDimsValid ? (Double)SelectedResult.NRDesignResult.Dist_a2_cG : a2s; } }
 
        [DependsOn("DWJoistWidth")]
        public double ScrewsX { get { return -DWJoistWidth / 2; } }

        /// <summary>
        /// Works out to (width + height) / 3; for example, 100 and 300 give about 133.3.
        /// </summary>
        [DependsOn("DWBeamWidth", "DWBeamHeight")]
        public double BeamWidthQuoteHeight { get { return 0.5 * (DWBeamWidth + DWBeamHeight) / 1.5; } }

        /// <summary>
        /// Places the quote just inside the beam's far end; with length 825 it sits at 412.5 − 20.6
        /// ≈ 391.9.
        /// </summary>
        [DependsOn("BeamLength")]
        public double BeamWidthQuoteX { get { return BeamLength / 2 - BeamLength / 40; } }

        [DependsOn("DWBeamHeight")]
        public double BeamWidthQuoteY { get { return -DWBeamHeight; } }

        [DependsOn("DWBeamWidth", "DWBeamHeight")]
        public double BeamHeightQuoteHeight { get { return 0.5 * (DWBeamWidth + DWBeamHeight) / 1.5; } }

        [DependsOn("BeamLength")]
        public double BeamHeightQuoteX { get { return BeamLength / 2 - BeamLength / 40; } }

        [DependsOn("DWBeamWidth")]
        public double BeamHeightQuoteZ { get { return -DWBeamWidth; } }

        [DependsOn("DWJoistWidth", "DWJoistHeight")]
        public double JoistWidthQuoteHeight { get { return 0.5 * (DWJoistWidth + DWJoistHeight) / 1.5; } }

        public double JoistWidthQuoteX { get { return 0; } }

        /// <summary>
        /// Near the end of the drawn joist, at 39/40 of its length; for example, 400 gives 390.
        /// </summary>
        [DependsOn("JoistLength", "DWSkewAngle", "DWJoistWidth")]
        public double JoistWidthQuoteZ { get { return JoistLength - JoistLength / 40; } }

        public double JoistWidthQuoteY { get { return 0; } }

        [DependsOn("DWJoistWidth", "DWJoistHeight")]
        public double JoistHeightQuoteHeight { get { return 0.5 * (DWJoistWidth + DWJoistHeight) / 1.5; } }

        public double JoistHeightQuoteX { get { return 0; } }

        [DependsOn("JoistLength", "DWSkewAngle", "DWJoistWidth")]
        public double JoistHeightQuoteZ { get { return JoistLength - JoistLength / 40; } }

        public double JoistHeightQuoteY { get { return 0; } }

        [DependsOn("DWJoistWidth")]
        public double PitchAngleQuoteX { get { return -DWJoistWidth / 2; } }

        [DependsOn("JoistLength")]
        public double PitchAngleQuoteZ { get { return JoistLength / 4; } }

        /// <summary>
        /// The pitch quote is hidden when the drawn pitch is 0.
        /// </summary>
        [DependsOn("DWPitchAngle")]
        public Boolean ShowPitchAngleQuote { get { return DWPitchAngle != 0; } }

        [DependsOn("DWPitchAngle")]
        public Double PitchAngleQuoteAngle { get { return -DWPitchAngle; } }

        [DependsOn("JoistLength")]
        public double PitchAngleQuoteRadius { get { return JoistLength / 3; } }

        [DependsOn("DWJoistWidth")]
        public double SkewAngleQuoteX { get { return DWJoistWidth / 2 + DWJoistWidth / 10; } }

        /// <summary>
        /// Offset along the joist for a point placed a tenth of the width beyond its side. For
        /// example, width 50 at skew 90 gives 5 / 1 + 30 / tan 90° ≈ 5.
        /// </summary>
        [DependsOn("SkewAngleQuoteX", "DWSkewAngle", "DWJoistWidth")]
        public double SkewAngleQuoteZ { get { var a = (SkewAngleQuoteX - DWJoistWidth / 2) / Math.Sin(DWSkewAngle * Math.PI / 180); var b = (DWJoistWidth / 2 + (SkewAngleQuoteX - DWJoistWidth / 2)) / Math.Tan(DWSkewAngle * Math.PI / 180); return a + b; } }

        [DependsOn("DWJoistHeight")]
        public double SkewAngleQuoteY { get { return -DWJoistHeight; } }

        [DependsOn("JoistLength")]
        public double SkewAngleQuoteRadius { get { return JoistLength / 3; } }

        /// <summary>
        /// Checks the raw skew rather than the clamped one, so the quote is hidden only for exactly
        /// 90.
        /// </summary>
        [DependsOn("SkewAngle")]
        public Boolean ShowSkewAngleQuote { get { return SkewAngle != 90; } }

        /// <summary>
        /// Half the joist width measured along the beam, as in JoistX.
        /// </summary>
        [DependsOn("DWJoistWidth", "DWSkewAngle")]
        public double DrillPointDistanceQuoteX { get { return -(DWJoistWidth / 2) / Math.Sin(DWSkewAngle * Math.PI / 180); } }

        [DependsOn("DWJoistWidth", "DWJoistHeight")]
        public double DrillPointDistanceQuoteHeight { get { return Math.Min(DWJoistWidth, DWJoistHeight) / 2; } }

        /// <summary>
        /// A skewed joist with screws perpendicular to member 1 gets no rotation; every other case
        /// turns the quote with the joist by 90 − skew.
        /// </summary>
        [DependsOn("SkewAngle", "ScrewSkewOrientation", "DWSkewAngle")]
        public double DrillPointDistanceQuoteSkewAngle
        {
            get
            {
                if (SkewAngle != 90 && ScrewSkewOrientation == ScrewSkewOrientation.PerpendicularToMbr1)
                    return 0;
                else
                    return -DWSkewAngle + 90;
            }
        }

        /// <summary>
        /// The two quote variants exclude each other: the first is for crossed pairs or parallel
        /// pairs drilled from member 2, and the second for parallel pairs drilled from member 1.
        /// </summary>
        [DependsOn("IsDrillPointDistanceVisible", "IsCrossedScrewPairOrientation", "IsParallelScrewPairOrientation", "IsMember2ParallelScrewDrillMember")]
        public bool IsDrillPointDistanceQuoteVisible
        {
            get { return IsDrillPointDistanceVisible && (IsCrossedScrewPairOrientation || (IsParallelScrewPairOrientation && IsMember2ParallelScrewDrillMember)); }
        }
        [DependsOn("IsDrillPointDistanceVisible", "IsParallelScrewPairOrientation", "IsMember1ParallelScrewDrillMember")]
        public bool IsDrillPointDistanceQuote2Visible
        {
            get { return IsDrillPointDistanceVisible && IsParallelScrewPairOrientation && IsMember1ParallelScrewDrillMember; }
        }

        /// <summary>
        /// Turned by 180 − skew when screws run parallel to member 2, otherwise by a fixed 90; for
        /// example, skew 70 gives 110.
        /// </summary>
        [DependsOn("DWSkewAngle", "ScrewSkewOrientation")]
        public double DrillPointDistanceQuoteRotateY
        {
            get
            {
                if (ScrewSkewOrientation == ScrewSkewOrientation.ParallelToMbr2)
                    return 180 - DWSkewAngle;
                else
                    return 90;
            }        
        }

        /// <summary>
        /// Shown only with a selected arrangement, for crossed pairs or for flush parallel pairs.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "ScrewPairOrientation", "ScrewPosition")]
        public bool IsM1QuoteVisible
        {
            get
            {
                if (IsSelectedResultValid)
                    return ScrewPairOrientation == ScrewPairOrientation.Crossed || (ScrewPairOrientation == ScrewPairOrientation.Parallel && ScrewPosition == ScrewPosition.Flush);
                else
                    return false;
            }
        }
        /// <summary>
        /// Read from the connection's active arrangement through the Assembly view of the
        /// connection; 0 when no arrangement is selected.
        /// </summary>
        [DependsOn("IsSelectedResultValid")]
        public WidthDepth M1 { get { return IsSelectedResultValid ? ((SOLLAVO.Data.Assembly)jbc).Results.ActiveSolutionNbScrews.M_1.Value : 0; } }
        /// <summary>
        /// Shown only for flush crossed pairs with a selected arrangement.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "ScrewPairOrientation", "ScrewPosition")]
        public bool IsM2QuoteVisible
        {
            get
            {
                if (IsSelectedResultValid && ScrewPairOrientation == ScrewPairOrientation.Crossed)
                    return ScrewPosition == ScrewPosition.Flush;
                else
                    return false;
            }
        }
        /// <summary>
        /// The active arrangement's M_2 divided by cos(pitch); for example, 50 at pitch 20 gives
        /// about 53.2.
        /// </summary>
        [DependsOn("IsSelectedResultValid")]
        public WidthDepth M2Proj { get { return IsSelectedResultValid ? ((SOLLAVO.Data.Assembly)jbc).Results.ActiveSolutionNbScrews.M_2 / Math.Cos((double)(PitchAngle * Math.PI / 180)) : 0; } }

        [DependsOn("IsSelectedResultValid")]
        public Boolean AreResultsQuotesVisible { get { return IsSelectedResultValid; } }

        [DependsOn("DWSkewAngle")]
        public Double PitchQuoteSkewAngle { get { return -DWSkewAngle; } }

        /// <summary>
        /// The arrow scales with the joist: height 200 gives an arrow 80 high, 53.3 wide, with a
        /// head 38.1 high.
        /// </summary>
        [DependsOn("Joist.Height")]
        public Double LoadsArrowHeight { get { return (Double)this.Joist.Height / 2.5; } }
        [DependsOn("LoadsArrowHeight")]
        public Double LoadsArrowWidth { get { return this.LoadsArrowHeight / 1.5; } }
        [DependsOn("LoadsArrowHeight")]
        public Double LoadsArrowArrowHeight { get { return this.LoadsArrowHeight / 2.1; } }
        /// <summary>
        /// Places the arrow at 0.9 of the joist length, turned by the drawn skew horizontally and
        /// the drawn pitch vertically. For example, length 400, skew 70 and pitch 20 give X ≈
        /// 123.1, Z ≈ 338.3 and Y ≈ −123.1.
        /// </summary>
        [DependsOn("JoistLength", "SkewAngle")]
        public Double LoadsArrowX { get { return 0.9 * JoistLength * Math.Cos(DWSkewAngle * Math.PI / 180); } }
        [DependsOn("JoistLength", "PitchAngle")]
        public Double LoadsArrowY { get { return -0.9 * JoistLength * Math.Sin(DWPitchAngle * Math.PI / 180); } }
        [DependsOn("JoistLength", "SkewAngle")]
        public Double LoadsArrowZ { get { return 0.9 * JoistLength * Math.Sin(DWSkewAngle * Math.PI / 180); } }
        /// <summary>
        /// Labels are built from localized prefix formats with the load's own text inserted.
        /// </summary>
        [DependsOn("Loads.DesignLoad")]
        public String LoadsDesignL { get { return string.Format(Messages.CommonMessage_Load_PrefixDesign, this.Loads.DesignLoad.ToString()); } }
        [DependsOn("LoadsArrowX")]
        public Double LoadsDesignX { get { return LoadsArrowX; } }
        /// <summary>
        /// Labels sit one arrow height above the arrow's tip and half an arrow width to its side;
        /// the permanent/variable and characteristic labels use the same offsets.
        /// </summary>
        [DependsOn("LoadsArrowY", "LoadsArrowHeight")]
        public Double LoadsDesignY { get { return LoadsArrowY + LoadsArrowHeight; } }
        [DependsOn("LoadsArrowZ", "LoadsArrowWidth")]
        public Double LoadsDesignZ { get { return LoadsArrowZ + LoadsArrowWidth / 2; } }

        [DependsOn("Loads.PermL")]
        public String LoadsPermL { get { return string.Format(Messages.CommonMessage_Load_PrefixPermanent, this.Loads.PermL.ToString()); } }
        [DependsOn("Loads.VarL")]
        public String LoadsVarL { get { return string.Format(Messages.CommonMessage_Load_PrefixVariable, this.Loads.VarL.ToString()); } }
        [DependsOn("LoadsArrowX")]
        public Double LoadsPermVarX { get { return LoadsArrowX; } }
        [DependsOn("LoadsArrowY", "LoadsArrowHeight")]
        public Double LoadsPermVarY { get { return LoadsArrowY + LoadsArrowHeight; } }
        [DependsOn("LoadsArrowZ", "LoadsArrowWidth")]
        public Double LoadsPermVarZ { get { return LoadsArrowZ + LoadsArrowWidth / 2; } }

        [DependsOn("Loads.DeadL")]
        public String LoadsDeadL { get { return string.Format(Messages.CommonMessage_Load_PrefixPermanent, this.Loads.DeadL.ToString()); } }
        [DependsOn("Loads.FloorL")]
        public String LoadsFloorL { get { return string.Format(Messages.CommonMessage_Load_PrefixVariable, this.Loads.FloorL.ToString()); } }
        [DependsOn("Loads.RoofL")]
        public String LoadsRoofL { get { return string.Format(Messages.CommonMessage_Load_PrefixRoof, this.Loads.RoofL.ToString()); } }
        [DependsOn("Loads.SnowL")]
        public String LoadsSnowL { get { return string.Format(Messages.CommonMessage_Load_PrefixSnow, this.Loads.SnowL.ToString()); } }
        [DependsOn("Loads.AccidentalSnowL")]
        public String LoadsAccidentalSnowL { get { return string.Format(Messages.CommonMessage_Load_PrefixAccidentalSnow, this.Loads.AccidentalSnowL.ToString()); } }
        [DependsOn("Loads.WindL")]
        public String LoadsWindL { get { return string.Format(Messages.CommonMessage_Load_PrefixWind, this.Loads.WindL.ToString()); } }
        [DependsOn("Loads.WindUpliftL")]
        public String LoadsWindUpliftL { get { return string.Format(Messages.CommonMessage_Load_PrefixWindUplift, this.Loads.WindUpliftL.ToString()); } }
        [DependsOn("LoadsArrowX")]
        public Double LoadsCharacteristicsX { get { return LoadsArrowX; } }
        [DependsOn("LoadsArrowY", "LoadsArrowHeight")]
        public Double LoadsCharacteristicsY { get { return LoadsArrowY + LoadsArrowHeight; } }
        [DependsOn("LoadsArrowZ", "LoadsArrowWidth")]
        public Double LoadsCharacteristicsZ { get { return LoadsArrowZ + LoadsArrowWidth / 2; } }
        /// <summary>
        /// Sits higher than the characteristic labels, at 1.35 arrow heights above the tip.
        /// </summary>
        [DependsOn("LoadsArrowY", "LoadsArrowHeight")]
        public Double LoadsCharacteristicsPlaceHolderY { get { return LoadsArrowY + LoadsArrowHeight * 1.35; } }

        #endregion

        #region JBCResultModel

        /// <summary>
        /// One row of the results list, wrapping either a product-level result or one screw
        /// arrangement within it. Each constructor sets exactly one of the two fields.
        /// </summary>
        public class JBCResultModel
        {
            private readonly AssemblyScrewDesignResult tprResult;
            private readonly AssemblyDesignResult tprDesignResult;

            public JBCResultModel(AssemblyScrewDesignResult nrr)
            {
                this.tprResult = nrr;
            }

            public JBCResultModel(AssemblyDesignResult nrdr)
            {
                this.tprDesignResult = nrdr;
            }

            /// <summary>
            /// An arrangement reports its parent product, so both kinds of row can be matched
            /// against the active product.
            /// </summary>
            public AssemblyScrewDesignResult NRResult { get { return tprDesignResult == null ? tprResult : tprDesignResult.ParentResult; } }
            public AssemblyDesignResult NRDesignResult { get { return this.tprDesignResult; } }
            /// <summary>
            /// True for product-level rows, which have no arrangement and report −1 for the screw
            /// counts.
            /// </summary>
            public Boolean IsNRResult { get { return this.tprResult != null; } }

            #region NRResult

            /// <summary>
            /// Screw data comes from the product directly or through the arrangement's Result.
            /// </summary>
            public String ScrewID { get { return !IsNRResult ? tprDesignResult.Result.ProductID : tprResult.ProductID; } }
            public String ScrewModelName { get { return !IsNRResult ? tprDesignResult.Result.ScrewModelName : tprResult.ScrewModelName; } }
            public String ScrewDimensions { get { return !IsNRResult ? tprDesignResult.Result.ScrewDimensions : tprResult.ScrewDimensions; } }
            public Double ScrewLength { get { return (Double)(IsNRResult ? tprResult.Screw.Length : tprDesignResult.Result.Screw.Length); } }
            public Double ScrewDiameter { get { return (Double)(IsNRResult ? tprResult.Screw.Diameter : tprDesignResult.Result.Screw.Diameter); } }

            #endregion

            #region NRDesignResult

            /// <summary>
            /// Crossed pairs double the horizontal count. For example, H 2 and V 3 give 12 screws
            /// when crossed and 6 when parallel.
            /// </summary>
            public Int32 NbScrews { get { return !IsNRResult ? (((JoistBeamConnection)tprDesignResult.ParentAssembly).ScrewPairOrientation != SOLLAVO.Data.ScrewPairOrientation.Crossed ? tprDesignResult.NbScrewsH * tprDesignResult.NbScrewsV : 2 * tprDesignResult.NbScrewsH * tprDesignResult.NbScrewsV) : -1; } }
            public Int32 NbScrewsH { get { return !IsNRResult ? (((JoistBeamConnection)tprDesignResult.ParentAssembly).ScrewPairOrientation != SOLLAVO.Data.ScrewPairOrientation.Crossed ? tprDesignResult.NbScrewsH : 2 * tprDesignResult.NbScrewsH) : -1; } }
            public Int32 NbScrewsV { get { return !IsNRResult ? tprDesignResult.NbScrewsV : -1; } }
            public Boolean IsSuitable { get { return !IsNRResult ? tprDesignResult.IsSuitable : tprResult.IsSuitable; } }
            /// <summary>
            /// Product-level rows never report a warning.
            /// </summary>
            public Boolean IsWarning { get { return !IsNRResult ? tprDesignResult.IsWarning : false; } }
            public Boolean IsNotSuitable { get { return !IsSuitable && !IsWarning; } }

            /// <summary>
            /// A new ratio is built on each read: −1 for product rows, otherwise the larger of the
            /// two stress ratios. Its limit is the project's custom limit when that is enabled, and
            /// 1 otherwise.
            /// </summary>
            public PassFailRatio StressRatio
            {
                get
                {
                    PassFailRatio tprStressRatio = new PassFailRatio();

                    tprStressRatio.Value = IsNRResult ? -1 : Math.Max(tprDesignResult.MaxStressRatio_Rax, tprDesignResult.MaxStressRatio_Rki);

                    tprStressRatio.SetRatioLimit(IsNRResult ? tprResult.ParentAssembly.Project.UseCustomPassFailLimit ? tprResult.ParentAssembly.Project.CustomPassFailLimit : 1 :
                        tprDesignResult.Result.ParentAssembly.Project.UseCustomPassFailLimit ? tprDesignResult.Result.ParentAssembly.Project.CustomPassFailLimit : 1);
                    return tprStressRatio;
                }
            }

            /// <summary>
            /// True only when both this arrangement and its product are the optimum recorded on the
            /// parent results.
            /// </summary>
            public Boolean IsOptimum { get { return !IsNRResult ? tprDesignResult.ParentResult == tprDesignResult.ParentResult.ParentResults.OptimumSolutionProduct && tprDesignResult == tprDesignResult.ParentResult.ParentResults.OptimumSolutionNbScrews : false; } }

            public Boolean IsNotAvailable { get { return !IsNRResult ? !tprDesignResult.Result.Screw.Available : !tprResult.Screw.Available; } }

            public String ToolTipText { get { return LocalizedString.GetByIDS(Messages.JoistBeamConnectionControlModel_Results_Tooltip, typeof(Messages).Assembly); } }

            #endregion

            /// <summary>
            /// A product-level row compares its product with the other row's NRResult; an
            /// arrangement row compares arrangements.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is JBCResultModel)
                {
                    if (tprDesignResult == null)
                        return tprResult.Equals((obj as JBCResultModel).NRResult);
                    else
                        return tprDesignResult.Equals((obj as JBCResultModel).NRDesignResult);
                }
                return false;
            }

            /// <summary>
            /// Hashes whichever object the row wraps, matching the object Equals compares.
            /// </summary>
            public override int GetHashCode()
            {
                if (tprDesignResult == null)
                    return tprResult.GetHashCode();
                else
                    return tprDesignResult.GetHashCode();
            }
        }

        #endregion
    }
}
