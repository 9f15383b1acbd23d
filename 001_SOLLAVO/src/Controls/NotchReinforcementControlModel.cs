/*
 * Binds one notch-reinforcement assembly, held in nr, to an editing view. Input properties read
 * and write straight through to nr and raise change notifications, and each input has a Validate*
 * method that returns an error, an information result or null. Design and DesignDetail run only
 * while IsValid holds, with WaitRequest wrapped around the call. InitResults filters nr's design
 * results into the Results rows according to ShowAllPassingResults and ShowFailedResults, and
 * SelectedResult reads and writes nr's active solution pair. The DW* and *Quote* members clamp
 * inputs and derive drawing coordinates, and Dispose removes the three handlers the constructor
 * attaches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;
using TellaRa.Common.Localization;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
  /// <summary>
  /// Notch configuration: A square (angle 90° or no inclined length), B sloped.
  /// </summary>
  public enum NRConfig { A, B }

  public partial class NotchReinforcementControlModel : AssemblyControlModel, IDisposable
  {
    #region Fields

    /// <summary>
    /// The edited assembly. Every input property stores into it, and its Results carry the product
    /// and screw-count solutions that the rows wrap.
    /// </summary>
    private NotchReinforcement nr;

    /// <summary>
    /// Design and DesignDetail call Wait before the long design call and Resume after it.
    /// </summary>
    private WaitInteractionRequest waitRequest;

    /// <summary>
    /// Raised instead of designing when Design or DesignDetail is called while IsValid is false.
    /// </summary>
    private InteractionRequest validationErrorsOnDesignNotification;

    /// <summary>
    /// Raised when Design is called on an already designed assembly, and by nr_DesignChanged once a
    /// design leaves the assembly in the Designed state.
    /// </summary>
    private InteractionRequest resultsChangedNotification;

    private DelegateCommand designCommand;

    /// <summary>
    /// Lower bound shared by ValidateBeamWidth, which reports values under it, and DWBeamWidth,
    /// which draws this width in their place.
    /// </summary>
    static readonly WidthDepth minBeamWidth = new WidthDepth(30, WidthDepthUnit.Millimeters);

    /// <summary>
    /// Lower bound used the same two ways, by ValidateBeamHeight and DWBeamHeight.
    /// </summary>
    static readonly WidthDepth minBeamHeight = new WidthDepth(65, WidthDepthUnit.Millimeters);

    /// <summary>
    /// Lower bound used by ValidateBearingLength and as the fallback in DWBearingLength.
    /// </summary>
    static readonly WidthDepth minBearingLength = new WidthDepth(30, WidthDepthUnit.Millimeters);

    /// <summary>
    /// Lower end of the inclined-length range. MaxInclinedNotchLength is the upper end, and
    /// DWInclinedNotchLength clamps to both.
    /// </summary>
    static readonly WidthDepth minInclinedNotchLength = new WidthDepth(0);

    /// <summary>
    /// Lower end of the notch-angle range. Only angles outside [minNotchAngle, maxNotchAngle] fail
    /// validation, so both ends are accepted.
    /// </summary>
    static readonly Angle minNotchAngle = new Angle(5.7);

    /// <summary>
    /// Upper end of the notch-angle range. An angle of exactly this value is one of the two ways
    /// the constructor recognises configuration A.
    /// </summary>
    static readonly Angle maxNotchAngle = new Angle(90);

    /// <summary>
    /// Lower end of the beam-overhang range. MaxBeamOverhang, the notch length minus the bearing
    /// length, is the upper end.
    /// </summary>
    static readonly WidthDepth minBeamOverhang = new WidthDepth(0);

    /// <summary>
    /// Lower end of the tapping-depth range, checked only for the Distance screw position.
    /// </summary>
    static readonly WidthDepth minTappingDepth = new WidthDepth(0);

    /// <summary>
    /// Floor for a user-entered preferred minimum custom screw length. It is checked only while
    /// custom-length screws are used and the default minimum is switched off.
    /// </summary>
    readonly WidthDepth minCustomLengthScrewsMinLength = new WidthDepth(100, WidthDepthUnit.Millimeters);

    /// <summary>
    /// Cap on both default custom screw lengths, and the limit ValidateCustomLengthScrewsMaxLength
    /// checks for a user-entered maximum.
    /// </summary>
    const Double maxCustomLengthScrewsLength = 3000;

    /// <summary>
    /// Input mode saved when switching to configuration A. Switching back to B restores it by
    /// calling the matching setter.
    /// </summary>
    NotchReinforcement.NotchAngleInputModeEnum notchAngleInputModeBackup;

    /// <summary>
    /// Value that goes with the saved mode: an inclined length in length mode, otherwise an angle.
    /// </summary>
    Double notchAngleInputValueBackup;

    /// <summary>
    /// Current notch configuration. It is derived from nr in the constructor, and afterwards
    /// changed only through Config.
    /// </summary>
    NRConfig config;

    MemberControlModel beam;

    LoadsControlModel loads;

    /// <summary>
    /// When false, InitResults keeps a single passing row per product, the one with the fewest
    /// screws. When true, it keeps every passing row.
    /// </summary>
    bool showAllPassingResults;

    /// <summary>
    /// When true, InitResults also adds failing rows, and adds a product-level row for any product
    /// that contributed no row at all.
    /// </summary>
    bool showFailedResults;

    ObservableCollection<NRResultModel> results;

    /// <summary>
    /// True while nr's preferred minimum equals its computed default. While true, beam-height
    /// changes rewrite the value.
    /// </summary>
    Boolean useDefaultCustomLengthScrewsMinLength = true;

    /// <summary>
    /// Same rule for the preferred maximum, whose default is the beam height capped at
    /// maxCustomLengthScrewsLength.
    /// </summary>
    Boolean useDefaultCustomLengthScrewsMaxLength = true;

    /// <summary>
    /// True while the length increment equals its default of 50.
    /// </summary>
    Boolean useDefaultCustomLengthScrewsLengthIncrement = true;

    #endregion

    #region Constructors

    /// <summary>
    /// Builds the sub-models, derives the configuration, the default-length flags and the result
    /// filters from nr's saved state, and builds the first Results list.
    /// </summary>
    public NotchReinforcementControlModel(NotchReinforcement nr)
    {
      this.nr = nr;

      // These two handlers and the beam handler attached below are detached in Dispose. If a model
      // is dropped without Dispose, nr keeps calling it.
      nr.Project.ConfigChanged += Project_ConfigChanged;
      nr.IsDesignedChanged += nr_DesignChanged;

      // The beam sub-model is shown without its length and species inputs.
      beam = new MemberControlModel(this, "Beam", nr.Beam, "Beam", "Member 1") { IsLengthVisible = false };
      beam.IsSpecieVisible = false;
      loads = new LoadsControlModel(this, "Loads", nr.Loads, true) { AreAddLoadsVisible = false };

      WaitRequest = new WaitInteractionRequest();
      ValidationErrorsOnDesignNotification = new InteractionRequest();
      ResultsChangedNotification = new InteractionRequest();

      // The command designs only an assembly that is not yet designed. Design's own branch that
      // raises ResultsChangedNotification is therefore reached only by direct calls.
      designCommand = new DelegateCommand(delegate(Object o) { if (!IsDesigned) Design(); });

      // Configuration A is recognised either by angle mode with exactly 90° or by length mode with
      // a zero inclined length. Every other state is B.
      if (
        (nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromAngle && nr.NotchAngle == 90) ||
        (nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromInclinedNotchLength && nr.InclinedNotchLength == 0)
        )
      {
        config = NRConfig.A;
        // An assembly that opens square has no earlier sloped input, so switching it to B later
        // restores angle mode at 45°.
        notchAngleInputModeBackup = NotchReinforcement.NotchAngleInputModeEnum.FromAngle;
        notchAngleInputValueBackup = 45;
      }
      else
      {
        config = NRConfig.B;
      }

      // The flags are set only when the stored values exactly equal today's defaults. Example:
      // with a beam height of 400, a minimum of 200 and a maximum of 400 leave both flags true,
      // and a stored maximum of 380 turns that flag off.
      useDefaultCustomLengthScrewsMinLength = nr.CustomLengthScrewsMinLength == Math.Min(Beam.Height / 2, maxCustomLengthScrewsLength);
      useDefaultCustomLengthScrewsMaxLength = nr.CustomLengthScrewsMaxLength == Math.Min(Beam.Height, maxCustomLengthScrewsLength);
      useDefaultCustomLengthScrewsLengthIncrement = nr.CustomLengthScrewsLengthIncrement == 50;

      // Chooses filter flags that keep the stored active solution visible once InitResults runs. A
      // passing active count equal to the product's smallest passing count needs only the minimum
      // row. Any other passing count needs all passing rows. A failing or product-level active
      // solution needs failed rows. With no active product, both filters are off.
      if (nr.Results != null && nr.Results.ActiveSolutionProduct != null)
      {
        if (nr.Results.ActiveSolutionNbScrews != null)
        {
          if (nr.Results.ActiveSolutionNbScrews.IsSuitable || nr.Results.ActiveSolutionNbScrews.IsWarning)
          {
            showFailedResults = false;
            // Example: passing counts of 4, 6 and 8 with an active count of 6 give a minimum of 4,
            // so all passing rows are shown.
            int minNbPassingScrews = nr.Results.ActiveSolutionProduct.DesignResults.Where(a => a.IsSuitable || a.IsWarning).Min(a => a.NbScrews);
            if (nr.Results.ActiveSolutionNbScrews.NbScrews == minNbPassingScrews)
            {
              showAllPassingResults = false;
            }
            else
            {
              showAllPassingResults = true;
            }
          }
          else
          {
            showAllPassingResults = false;
            showFailedResults = true;
          }
        }
        else
        {
          showAllPassingResults = false;
          showFailedResults = true;
        }
      }
      else
      {
        showAllPassingResults = false;
        showFailedResults = false;
      }
      // This must run after the flags above are set, because it filters with them. It may also
      // reset nr's active solution if that solution is not among the rows.
      InitResults();

      // Attached last. The handler rewrites the default custom lengths whenever the beam height
      // changes.
      beam.PropertyChanged += Beam_PropertyChanged;
    }

    #endregion

    #region INTERACTION REQUESTS

    public WaitInteractionRequest WaitRequest
    {
      get { return waitRequest; }
      private set { waitRequest = value; }
    }

    public InteractionRequest ValidationErrorsOnDesignNotification
    {
      get { return validationErrorsOnDesignNotification; }
      private set { validationErrorsOnDesignNotification = value; }
    }

    public InteractionRequest ResultsChangedNotification
    {
      get { return resultsChangedNotification; }
      private set { resultsChangedNotification = value; }
    }

    #endregion

    #region Commands

    public System.Windows.Input.ICommand DesignCommand
    {
      get { return designCommand; }
    }

    /// <summary>
    /// Has three outcomes. Invalid input raises the validation notification. An assembly that is
    /// already designed raises ResultsChangedNotification without recomputing. Otherwise it runs
    /// nr.Design between Wait and Resume. Changing is set here but not cleared; nr_DesignChanged
    /// and the SelectedResult setter set it back to false.
    /// </summary>
    public override void Design()
    {
      if (IsValid)
      {
        if (!IsDesigned)
        {
          // Copies the current validity onto nr before nr.Design runs.
          nr.IsValid = IsValid;
          WaitRequest.Wait();
          Changing = true;
          nr.Design();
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

    #endregion

    #region Input Properties

    /// <summary>
    /// Runs the detailed design when the assembly is undesigned or not yet detailed. When it is
    /// valid and already detailed, nothing happens. Unlike Design, it does not touch Changing.
    /// </summary>
    public override void DesignDetail()
    {
      if (IsValid)
      {
        if (!IsDesigned || !nr.IsDetailed)
        {
          nr.IsValid = IsValid;
          WaitRequest.Wait();
          nr.DesignDetail();
          WaitRequest.Resume();
        }
      }
      else
        ValidationErrorsOnDesignNotification.Raise();
    }

    #region Assembly Properties

    public String Name
    {
      get { return nr.Name; }
      set
      {
        if (nr.Name != value)
        {
          nr.Name = value;
          RaisePropertyChanged("Name");
        }
      }
    }

    public NRConfig Config
    {
      get { return config; }
      // Switching to A saves the current mode and value, then writes a zero inclined length, whose
      // setter puts nr in length mode. Switching to B replays the saved value through its own
      // setter, which restores that mode. Example: angle mode at 30° becomes A and saves
      // (FromAngle, 30). Back in B, NotchAngle is set to 30 again and the inclined length is
      // recomputed from it.
      set
      {
        if (config != value)
        {
          config = value;
          if (config == NRConfig.A)
          {
            notchAngleInputModeBackup = nr.NotchAngleInputMode;
            notchAngleInputValueBackup = nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromInclinedNotchLength ? InclinedNotchLength.Value : NotchAngle.Value;
            InclinedNotchLength = 0;
          }
          else
          {
            if (notchAngleInputModeBackup == NotchReinforcement.NotchAngleInputModeEnum.FromInclinedNotchLength)
              InclinedNotchLength = notchAngleInputValueBackup;
            else
              NotchAngle = notchAngleInputValueBackup;
          }
          RaisePropertyChanged("Config");
        }
      }
    }

    [DependsOn("Config")]
    public bool IsConfigA
    {
      get { return Config == NRConfig.A; }
      // Setting false is ignored. The paired IsConfigB setter selects the other configuration,
      // which suits two radio buttons.
      set { if (value) Config = NRConfig.A; }
    }

    [DependsOn("Config")]
    public bool IsConfigB
    {
      get { return Config == NRConfig.B; }
      set { if (value) Config = NRConfig.B; }
    }

    public MemberControlModel Beam
    {
      get { return beam; }
    }

    public WidthDepth BearingLength
    {
      get { return nr.BearingLength; }
      set { if (nr.BearingLength != value) { nr.BearingLength = value; RaisePropertyChanged("BearingLength"); } }
    }

    /// <summary>
    /// Returns null when the width is at least minBeamWidth. Otherwise it returns an error whose
    /// message carries the minimum.
    /// </summary>
    public ValidationResult ValidateBeamWidth()
    {
      if (Beam.Width < minBeamWidth)
        return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.InvalidValue", "Beam width", minBeamWidth));

      return null;
    }

    public ValidationResult ValidateBeamHeight()
    {
      if (Beam.Height < minBeamHeight)
        return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.InvalidValue", "Beam height", minBeamHeight));
      return null;
    }

    public ValidationResult ValidateBearingLength()
    {
      if (BearingLength < minBearingLength)
        return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.InvalidValue", "Bearing length", minBearingLength));

      return null;
    }

    public WidthDepth NotchLength
    {
      get { return nr.NotchLength; }
      set { if (nr.NotchLength != value) { nr.NotchLength = value; RaisePropertyChanged("NotchLength"); } }
    }

    /// <summary>
    /// Setting a negative depth stores zero instead. For example, -10 becomes 0, and the change
    /// notification still fires.
    /// </summary>
    [DependsOn("Beam.Height")]
    public WidthDepth NotchDepth
    {
      get { return nr.NotchDepth; }
      set { if (nr.NotchDepth != value) { if (value >= 0) nr.NotchDepth = value; else nr.NotchDepth = new WidthDepth(0); RaisePropertyChanged("NotchDepth"); } }
    }

    /// <summary>
    /// Allowed notch depth: the smaller of 70% of the beam height and the height minus 30. Example:
    /// a height of 200 gives min(140, 170) = 140, and a height of 80 gives min(56, 50) = 50.
    /// </summary>
    private WidthDepth MaxNotchDepth
    {
      get
      {
        Double kMax = 0.7;

        return new WidthDepth(Math.Min(kMax * Beam.Height, Beam.Height - 30));
      }
    }

    /// <summary>
    /// Only the upper bound is checked here, because the NotchDepth setter already keeps the depth
    /// from going negative.
    /// </summary>
    public ValidationResult ValidateNotchDepth()
    {
      if (NotchDepth > MaxNotchDepth)
        return ViewModelBase.ValidationError(
          LocalizedString.GetByIDS("Text.Error.MaxReached", "Notch depth", MaxNotchDepth));

      return null;
    }

    /// <summary>
    /// Effective height left under the notch. Setting it writes the depth instead: a height of 300
    /// and an HEff of 220 store a depth of 80.
    /// </summary>
    [DependsOn("Beam.Height", "NotchDepth")]
    public WidthDepth HEff
    {
      get { return Beam.Height - NotchDepth; }
      set { NotchDepth = Beam.Height - value; }
    }

    /// <summary>
    /// In length mode the stored value is returned. Otherwise the length is derived as depth /
    /// tan(angle), so a depth of 100 at 45° gives 100. The setter stores the length, switches to
    /// length mode and recomputes the stored angle as atan(depth / length) in degrees. A depth of
    /// 100 and a length of about 173.2 give about 30°.
    /// </summary>
    [DependsOn("NotchAngle", "NotchDepth")]
    public WidthDepth InclinedNotchLength
    {
      get { return nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromInclinedNotchLength ? nr.InclinedNotchLength : new WidthDepth(NotchDepth / Math.Tan(NotchAngle * Math.PI / 180)); }
      set { if (nr.InclinedNotchLength != value) { nr.InclinedNotchLength = value; nr.NotchAngleInputMode = NotchReinforcement.NotchAngleInputModeEnum.FromInclinedNotchLength; nr.NotchAngle = Math.Atan(NotchDepth / InclinedNotchLength) * 180 / Math.PI; RaisePropertyChanged("InclinedNotchLength"); } }
    }

    /// <summary>
    /// Ten times the notch depth, e.g. 800 for a depth of 80. At that length atan(0.1) makes the
    /// angle about 5.71°, just above minNotchAngle.
    /// </summary>
    public WidthDepth MaxInclinedNotchLength
    {
      get { return new WidthDepth(NotchDepth / 0.1); }
    }

    /// <summary>
    /// Only a user-entered length is range-checked. In angle mode the length is derived, so it
    /// returns a non-blocking "computed" information result instead.
    /// </summary>
    public ValidationResult ValidateInclinedNotchLength()
    {
      if (nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromInclinedNotchLength)
      {
        if (InclinedNotchLength < minInclinedNotchLength || InclinedNotchLength > MaxInclinedNotchLength)
          return ViewModelBase.ValidationError(
              LocalizedString.GetByIDS("Text.Error.RangeError", "Inclined notch length", minInclinedNotchLength, MaxInclinedNotchLength));
        return null;
      }
      else
        return ViewModelBase.ValidationInformation(
          LocalizedString.GetByIDS("Text.Error.Computed", "Inclined notch length"), false);
    }

    /// <summary>
    /// Mirror of InclinedNotchLength. In angle mode the stored angle is returned. Otherwise it is
    /// atan(depth / length) in degrees. The setter switches to angle mode and stores depth /
    /// tan(angle) as the inclined length, so nr always holds both values consistently with the
    /// active mode.
    /// </summary>
    [DependsOn("InclinedNotchLength")]
    public Angle NotchAngle
    {
      get { return nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromAngle ? nr.NotchAngle : new Angle(Math.Atan(NotchDepth / InclinedNotchLength) * 180 / Math.PI); }
      set { if (nr.NotchAngle != value) { nr.NotchAngle = value; nr.NotchAngleInputMode = NotchReinforcement.NotchAngleInputModeEnum.FromAngle; nr.InclinedNotchLength = NotchDepth / Math.Tan(NotchAngle * Math.PI / 180); RaisePropertyChanged("NotchAngle"); } }
    }

    /// <summary>
    /// Range-checks the angle only in angle mode. In length mode it returns a non-blocking
    /// "computed" information result.
    /// </summary>
    public ValidationResult ValidateNotchAngle()
    {
      if (nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromAngle)
      {
        if (NotchAngle < minNotchAngle || NotchAngle > maxNotchAngle)
          return ViewModelBase.ValidationError(
                LocalizedString.GetByIDS("Text.Error.RangeError", "Notch angle", minNotchAngle, maxNotchAngle));
        return null;
      }
      else
        return ViewModelBase.ValidationInformation(
          LocalizedString.GetByIDS("Text.Error.Computed", "Notch angle"), false);
    }

    /// <summary>
    /// True in angle mode. It depends on both notch inputs because setting either one can flip the
    /// mode.
    /// </summary>
    [DependsOn("NotchAngle", "InclinedNotchLength")]
    public Boolean IsNotchAngleInputMode { get { return nr.NotchAngleInputMode == NotchReinforcement.NotchAngleInputModeEnum.FromAngle; } }

    /// <summary>
    /// Distance from the bearing face to the notch: notch length minus bearing length minus
    /// overhang. Example: 300 - 100 - 50 = 150.
    /// </summary>
    [DependsOn("NotchLength", "BeamOverhang", "BearingLength")]
    public WidthDepth NotchDistBearingFace { get { return NotchLength - BearingLength - BeamOverhang; } }

    [DependsOn("NotchLength", "BearingLength", "Loads.CustomLoadsType")]
    public WidthDepth BeamOverhang
    {
      get { return nr.BeamOverhang; }
      set
      {
        if (nr.BeamOverhang != value) { nr.BeamOverhang = value; RaisePropertyChanged("BeamOverhang"); }
      }
    }

    /// <summary>
    /// The overhang may not exceed the notch length minus the bearing length. This also keeps
    /// NotchDistBearingFace from going negative.
    /// </summary>
    private WidthDepth MaxBeamOverhang
    {
      get { return NotchLength - BearingLength; }
    }

    /// <summary>
    /// The checks run in order and the first one that applies decides. An out-of-range value is an
    /// error. A non-zero overhang combined with custom loads is an error. A non-zero overhang
    /// otherwise gives a non-blocking information result.
    /// </summary>
    public ValidationResult ValidateBeamOverhang()
    {
      if (BeamOverhang < minBeamOverhang || BeamOverhang > MaxBeamOverhang)
        return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.RangeError", "Beam overhang", minBeamOverhang, MaxBeamOverhang));

      if (BeamOverhang != 0 && Loads.CustomLoadsType)
        return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.BeamOverhangIsOnlyForNotDefinedLoads"));

      if (BeamOverhang != 0)
        return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS("Text.Error.BeamLengthStartsFromTheReinforcedSide"), false);

      return null;
    }

    public Boolean PreDrill
    {
      get { return nr.PreDrill; }
      set { if (nr.PreDrill != value) { nr.PreDrill = value; RaisePropertyChanged("PreDrill"); } }
    }

    /// <summary>
    /// Inverse view of PreDrill, for binding a second option to the same flag.
    /// </summary>
    [DependsOn("PreDrill")]
    public Boolean NotPreDrill
    {
      get { return !PreDrill; }
      set { PreDrill = !value; }
    }

    public ScrewPosition ScrewPosition
    {
      get { return nr.ScrewPosition; }
      set
      {
        if (nr.ScrewPosition != value) { nr.ScrewPosition = value; RaisePropertyChanged("ScrewPosition"); }
      }
    }

    /// <summary>
    /// The setter ignores the value passed in: any assignment selects Flush. The same rule holds
    /// for the other two position properties, so only the option being checked changes the
    /// position.
    /// </summary>
    [DependsOn("ScrewPosition")]
    public Boolean IsFlushScrewPosition
    {
      get { return ScrewPosition == SOLLAVO.Data.ScrewPosition.Flush; }
      set { ScrewPosition = SOLLAVO.Data.ScrewPosition.Flush; }
    }

    [DependsOn("ScrewPosition")]
    public Boolean IsCentredScrewPosition
    {
      get { return ScrewPosition == SOLLAVO.Data.ScrewPosition.Centred; }
      set { ScrewPosition = SOLLAVO.Data.ScrewPosition.Centred; }
    }

    [DependsOn("ScrewPosition")]
    public Boolean IsDistanceScrewPosition
    {
      get { return ScrewPosition == SOLLAVO.Data.ScrewPosition.Distance; }
      set { ScrewPosition = SOLLAVO.Data.ScrewPosition.Distance; }
    }

    /// <summary>
    /// Stored as entered. ValidateTappingDepth checks it, and DWTappingDepth clamps it for drawing.
    /// </summary>
    [DependsOn("Beam.Height", "ScrewPosition", "Beam.Height")]
    public WidthDepth TappingDepth
    {
      get { return nr.TappingDepth; }
      set
      {
        if (nr.TappingDepth != value) { nr.TappingDepth = value; RaisePropertyChanged("TappingDepth"); }
      }
    }

    /// <summary>
    /// Half the beam height minus 30. Example: a height of 300 allows up to 120.
    /// </summary>
    private WidthDepth MaxTappingDepth { get { return new WidthDepth(Beam.Height / 2 - 30); } }

    /// <summary>
    /// Checked only for the Distance screw position. The other positions do not use a tapping
    /// depth, so it always passes for them.
    /// </summary>
    public ValidationResult ValidateTappingDepth()
    {
      if (ScrewPosition == SOLLAVO.Data.ScrewPosition.Distance)
      {
        if (TappingDepth < minTappingDepth || TappingDepth > MaxTappingDepth)
          return ViewModelBase.ValidationError(
            LocalizedString.GetByIDS("Text.Error.RangeError", "Tapping depth", minTappingDepth, MaxTappingDepth));
        else
          return null;
      }
      else
        return null;
    }

    public TappingDirection TappingDirection
    {
      get { return nr.TappingDirection; }
      set
      {
        if (nr.TappingDirection != value) { nr.TappingDirection = value; RaisePropertyChanged("TappingDirection"); }
      }
    }

    /// <summary>
    /// Like the screw-position flags, assigning any value selects Top.
    /// </summary>
    [DependsOn("TappingDirection")]
    public Boolean IsTappingDirectionTop
    {
      get { return TappingDirection == SOLLAVO.Data.TappingDirection.Top; }
      set { TappingDirection = SOLLAVO.Data.TappingDirection.Top; }
    }

    [DependsOn("TappingDirection")]
    public Boolean IsTappingDirectionBottom
    {
      get { return TappingDirection == SOLLAVO.Data.TappingDirection.Bottom; }
      set { TappingDirection = SOLLAVO.Data.TappingDirection.Bottom; }
    }

    /// <summary>
    /// Fixed choices 1 to 5. Each read builds a new list.
    /// </summary>
    public List<int> NbParallelScrewRowsList
    {
      get { return new List<int> { 1, 2, 3, 4, 5 }; }
    }

    /// <summary>
    /// Before a usable design exists (see AreDimsValid), it returns a placeholder of 2. Once one
    /// exists, it returns the selected row's screw count, and A2 and A2C use that count for their
    /// fallback spacing.
    /// </summary>
    [DependsOn("IsSelectedResultValid", "SelectedResult")]
    public int NbParallelScrewRows
    {
      get
      {
        if (!AreDimsValid) return 2;
        return SelectedResult.NRDesignResult.NbScrews;
      }
    }

    public LoadsControlModel Loads
    {
      get { return loads; }
    }

    /// <summary>
    /// The span input appears only for characteristic input with linear or area loads.
    /// </summary>
    [DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
    public Boolean IsBeamSpanVisible
    {
      get
      {
        if (loads.LoadsInputMode == LoadsInputMode.Characteristic)
          return loads.IsLinearLoadsType || loads.IsAreaLoadsType;
        else
          return false;
      }
    }

    /// <summary>
    /// The spacing input appears only for characteristic input with area loads.
    /// </summary>
    [DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
    public Boolean IsBeamSpacingVisible
    {
      get
      {
        if (loads.LoadsInputMode == LoadsInputMode.Characteristic)
          return loads.IsAreaLoadsType;
        else
          return false;
      }
    }

    public Length BeamSpan
    {
      get { return nr.BeamSpan; }
      set
      {
        if (nr.BeamSpan != value)
        {
          nr.BeamSpan = value;
          RaisePropertyChanged("BeamSpan");
        }
      }
    }

    public Spacing BeamSpacing
    {
      get { return nr.BeamSpacing; }
      set
      {
        if (nr.BeamSpacing != value)
        {
          nr.BeamSpacing = value;
          RaisePropertyChanged("BeamSpacing");
        }
      }
    }

    #endregion

    /// <summary>
    /// Rebuilds the rows from nr.Results. A row passes when it is suitable or only a warning.
    /// Example: a product with results of 4 screws (fail), 6 (pass) and 8 (pass) gives the 6 row.
    /// With show-all on it gives 6 and 8. With show-failed on, the 4 row is added as well. When
    /// nr.Results is null, the previous list is kept. No change notification is raised here;
    /// callers raise one of the properties Results depends on.
    /// </summary>
    private void InitResults()
    {
      if (nr.Results != null)
      {
        List<NRResultModel> rms = new List<NRResultModel>();
        foreach (AssemblyScrewDesignResult nrr in nr.Results.Results)
        {
          int nbnrresults = 0;
          IEnumerable<AssemblyDesignResult> ails = nrr.DesignResults.Where(a => a.IsSuitable || a.IsWarning);
          if (ails != null && ails.Count() > 0)
          {
            // Only the first passing row with the smallest screw count is kept, so ties keep the
            // earlier row.
            if (!ShowAllPassingResults)
            {
              int minNbScrews = ails.Min(a => a.NbScrews);
              AssemblyDesignResult nrdr = ails.Where(a => a.NbScrews == minNbScrews).FirstOrDefault();
              rms.Add(new NRResultModel(nrdr));
              nbnrresults++;
            }
            else
            {
              foreach (AssemblyDesignResult nrdr in ails)
              {
                rms.Add(new NRResultModel(nrdr));
                nbnrresults++;
              }
            }
          }
          if (ShowFailedResults)
          {
            foreach (AssemblyDesignResult nrdr in nrr.DesignResults.Where(a => !a.IsSuitable && !a.IsWarning))
            {
              rms.Add(new NRResultModel(nrdr));
              nbnrresults++;
            }
          }
          // A product with no rows at all is shown as a product-level row only while failures are
          // shown. This keeps a product with no design results visible.
          if (nbnrresults == 0 && ShowFailedResults)
            rms.Add(new NRResultModel(nrr));
        }
        // If the active product and count pair is not among the rebuilt rows, or no product is
        // active, nr chooses a default. This keeps SelectedResult pointing at a visible row
        // whenever one matches.
        if (nr.Results.ActiveSolutionProduct != null)
        {
          if (nr.Results.ActiveSolutionNbScrews != null)
          {
            if (rms.Count(res => res.NRResult == nr.Results.ActiveSolutionProduct && res.NRDesignResult == nr.Results.ActiveSolutionNbScrews) == 0)
              nr.SelectDefaultActiveSolution();
          }
          else
          {
            // An active product without a count can match only a product-level row, one whose
            // NRDesignResult is null.
            if (rms.Count(res => res.NRResult == nr.Results.ActiveSolutionProduct && res.NRDesignResult == null) == 0)
              nr.SelectDefaultActiveSolution();
          }
        }
        else
        {
          nr.SelectDefaultActiveSolution();
        }
        results = new ObservableCollection<NRResultModel>(rms);
      }
    }

    public override Boolean IsDesigned
    {
      get { return nr.IsDesigned == iProXpress.Data.DesignStatus.Designed; }
    }


    [DependsOn("IsDesigned")]
    public Boolean IsNotDesigned
    {
      get { return !IsDesigned; }
    }

    /// <summary>
    /// The rows are rebuilt before the change is raised, so properties that depend on Results read
    /// the new list.
    /// </summary>
    public Boolean ShowAllPassingResults
    {
      get { return showAllPassingResults; }
      set
      {
        if (showAllPassingResults != value)
        {
          showAllPassingResults = value;
          InitResults();
          RaisePropertyChanged("ShowAllPassingResults");
        }
      }
    }

    public Boolean ShowFailedResults
    {
      get { return showFailedResults; }
      set
      {
        if (showFailedResults != value)
        {
          showFailedResults = value;
          InitResults();
          RaisePropertyChanged("ShowFailedResults");
        }
      }
    }

    /// <summary>
    /// False only when results exist and no suitable product has a passing row. In that case
    /// nr_DesignChanged forces failed rows on, and the user cannot turn them off. With no results
    /// it stays true.
    /// </summary>
    [DependsOn("Results")]
    public Boolean IsShowFailedResultsEnabled
    {
      get
      {
        if (nr.Results != null && nr.Results.Results != null && nr.Results.Results.Count > 0)
        {
          if (nr.Results.Results.Count(nrr => nrr.IsSuitable && nrr.DesignResults.Count(a => a.IsSuitable || a.IsWarning) > 0) == 0)
            return false;
        }
        return true;
      }
    }

    [DependsOn("IsDesigned", "ShowFailedResults", "ShowAllPassingResults")]
    public ObservableCollection<NRResultModel> Results { get { return results; } }

    /// <summary>
    /// The getter finds the row whose product and count are both the active ones. Because
    /// NRResultModel.NRResult yields the parent product for design rows, both kinds of row compare
    /// correctly. The setter writes the pair to nr with Changing raised around the write.
    /// </summary>
    [DependsOn("Results")]
    public NRResultModel SelectedResult
    {
      get
      {
        if (Results != null)
        {
          return Results.Where(nrm => nrm.NRDesignResult == nr.Results.ActiveSolutionNbScrews && nrm.NRResult == nr.Results.ActiveSolutionProduct).FirstOrDefault();
        }
        return null;
      }
      set
      {
        Changing = true;
        nr.Results.ActiveSolutionProduct = value.NRResult;
        nr.Results.ActiveSolutionNbScrews = value.NRDesignResult;
        RaisePropertyChanged("SelectedResult");
        Changing = false;
      }
    }

    /// <summary>
    /// True only for a design-level row. A product-level row has no screw count or spacings, so the
    /// drawing uses fallbacks for it.
    /// </summary>
    [DependsOn("SelectedResult")]
    public bool IsSelectedResultValid
    {
      get
      {
        if (Results != null && SelectedResult != null)
          return SelectedResult.NRDesignResult != null;
        return false;
      }
    }

    /// <summary>
    /// Number of screws
    /// </summary>
    [DependsOn("SelectedResult")]
    public String DetailedResultsNbScrews
    {
      get
      {
        if (SelectedResult == null)
          return null;
        return SelectedResult.NbScrews.ToString();
      }
    }

    /// <summary>
    /// Largest stress ratio among the rows, never below 1. Example: ratios of 0.6 and 1.3 give 1.3,
    /// and 0.6 and 0.8 give 1. Product-level rows contribute -1.
    /// </summary>
    [DependsOn("Results")]
    public Double MaxStressRatio
    {
      get
      {
        if (Results != null && Results.Count > 0)
        {
          Double max = Results.Max(nrm => (Double)nrm.StressRatio.Value);
          return max > 1 ? max : 1;
        }
        else
          return 1;
      }
    }

    /// <summary>
    /// Picks the screw to show. With a selected row, it takes that row's screw. With custom
    /// lengths, it takes the smallest-diameter custom-length screw at the preferred minimum, capped
    /// at 3000. Otherwise it estimates a catalogue screw from the notch geometry and the screw
    /// placement.
    /// </summary>
    [DependsOn("SelectedResult", "NotchDepth", "HEff", "ScrewPosition", "TappingDirection", "TappingDepth", "UseCustomLengthScrews", "CustomLengthScrewsMinLength")]
    public Screw Screw
    {
      get
      {
        if (AreScrewDimsValid)
          return Screw.FindByID(SelectedResult.ScrewID);

        if (UseCustomLengthScrews)
        {
          Screw screw = Screw.AllAvailalable.Where(s => s.Model.CustomLength).OrderBy(s => s.Diameter).FirstOrDefault();
          Double kMin = 3000;
          Double minScrewLength = Math.Min(kMin, CustomLengthScrewsMinLength);
          return Screw.FindCustomLengthScrew(screw, minScrewLength);
        }

        // hs is the notch depth, and hRest is the smaller of the depth and HEff. headBearingOffset
        // is the target for the screw's offset range, hsRest is the longest screw preferred, and
        // hsRest_2 is the target for the half-offset range.
        Double hs = NotchDepth;
        Double headBearingOffset;
        Double hsRest;
        Double hsRest_2;

        Double hRest = Math.Min(hs, HEff);

        // Example for Flush with hs = 80 and HEff = 220: the offset is 300. From the bottom,
        // hsRest is 80 and hsRest_2 is 190. From the top, hsRest is 220 and hsRest_2 is 260.
        if (ScrewPosition == SOLLAVO.Data.ScrewPosition.Flush)
        {
          if (TappingDirection == SOLLAVO.Data.TappingDirection.Bottom)
          {
            headBearingOffset = hs + HEff;
            hsRest = hs;
            hsRest_2 = hs + HEff / 2;
          }
          else
          {
            headBearingOffset = HEff + hs;
            hsRest = HEff;
            hsRest_2 = HEff + hs / 2;
          }
        }
        else if (ScrewPosition == SOLLAVO.Data.ScrewPosition.Centred)
        {
          // Example for Centred with hs = 80 and HEff = 220: hRest is 80, giving an offset of 160
          // and a half target of 60. hsRest of 0 means the preferred choice below needs a screw
          // length of at most 0.
          headBearingOffset = hRest * 2;
          hsRest = 0;
          hsRest_2 = hRest * 3 / 4;
        }
        else
        {
          if (TappingDirection == SOLLAVO.Data.TappingDirection.Bottom)
          {
            // Distance uses the Flush formulas minus the tapping depth. From the bottom with a
            // depth of 20: offset 280, hsRest 60, half target 170.
            headBearingOffset = hs + HEff - TappingDepth;
            hsRest = hs - TappingDepth;
            hsRest_2 = hs + HEff / 2 - TappingDepth;
          }
          else
          {
            headBearingOffset = HEff + hs - TappingDepth;
            hsRest = HEff - TappingDepth;
            hsRest_2 = HEff + hs / 2 - TappingDepth;
          }
        }

        // Only non-custom screws whose head-bearing offset range contains the target are
        // candidates.
        IEnumerable<Screw> screws = Screw.AllAvailalable.Where(s => !s.Model.CustomLength && s.Model.DW_HeadBearingOffsetMin <= headBearingOffset && s.Model.DW_HeadBearingOffsetMax >= headBearingOffset);
        if (screws != null && screws.Count() > 0)
        {
          IEnumerable<Screw> compScrews = screws.Where(s => s.Model.DW_HalfHeadBearingOffsetMin <= hsRest_2 && s.Model.DW_HalfHeadBearingOffsetMax >= hsRest_2);
          if (compScrews != null && compScrews.Count() > 0)
          {
            // Takes the longest compatible screw no longer than hsRest. The later sort is stable,
            // so equal lengths keep the earlier descending model-ID order.
            Screw smallerScrew = compScrews.Where(s => s.Length <= hsRest).OrderByDescending(s => s.Model.ID).OrderByDescending(s => s.Length).FirstOrDefault();
            if (smallerScrew != null)
              return smallerScrew;
            // Falls back to the shortest compatible screw, with equal lengths again ordered by
            // descending model ID.
            return compScrews.OrderByDescending(s => s.Model.ID).OrderBy(s => s.Length).FirstOrDefault();
          }
          // When no candidate fits the half-offset range, it takes the shortest screw overall.
          // When none fits the offset range, it takes the longest. Both fallbacks search every
          // available screw, custom-length ones included.
          return Screw.AllAvailalable.OrderBy(s => s.Length).FirstOrDefault();
        }

        return Screw.AllAvailalable.OrderByDescending(s => s.Length).FirstOrDefault();

      }
    }

    private Boolean AreScrewDimsValid
    {
      get
      {
        return SelectedResult != null;
      }
    }

    /// <summary>
    /// Dimensions come from a design when the assembly is designed and passes or warns. For a
    /// failed design, they count only when a design-level row is selected.
    /// </summary>
    private Boolean AreDimsValid
    {
      get
      {
        if (IsDesigned && (DesignResult == iProXpress.Data.DesignResult.Pass || DesignResult == iProXpress.Data.DesignResult.Warning))
          return true;
        if (IsDesigned && DesignResult == iProXpress.Data.DesignResult.Fail)
          if (SelectedResult != null && !SelectedResult.IsNRResult)
            return true;
        return false;
      }
    }

    /// <summary>
    /// True when at least one available screw model is custom-length.
    /// </summary>
    public Boolean ShowCustomLengthScrews
    {
      get
      {
        return Screw.AllAvailalable.Where(s => s.Model.CustomLength).Count() > 0;
      }
    }

    public Boolean UseCustomLengthScrews
    {
      get
      {
        return nr.UseCustomLengthScrews;
      }
      set
      {
        if (nr.UseCustomLengthScrews != value)
        {
          nr.UseCustomLengthScrews = value;
          RaisePropertyChanged("UseCustomLengthScrews");
        }
      }
    }

    /// <summary>
    /// A flagged information result is returned whenever custom-length screws are chosen.
    /// </summary>
    public ValidationResult ValidateUseCustomLengthScrews()
    {
      if (UseCustomLengthScrews)
        return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS("Text.Info.ManufacturingCostsForThisPriductMayApply"), true);
      return null;
    }

    [DependsOn("UseCustomLengthScrews", "UseDefaultCustomLengthScrewsMinLength", "CustomLengthScrewsMaxLength")]
    public WidthDepth CustomLengthScrewsMinLength
    {
      get
      {
        return nr.CustomLengthScrewsMinLength;
      }
      set
      {
        if (nr.CustomLengthScrewsMinLength != value)
        {
          nr.CustomLengthScrewsMinLength = value;
          RaisePropertyChanged("CustomLengthScrewsMinLength");
        }
      }
    }

    /// <summary>
    /// Checks only a user-entered minimum: it must be at least minCustomLengthScrewsMinLength and
    /// no larger than the current maximum.
    /// </summary>
    public ValidationResult ValidateCustomLengthScrewsMinLength()
    {
      if (UseCustomLengthScrews && !UseDefaultCustomLengthScrewsMinLength)
      {
        if (CustomLengthScrewsMinLength < minCustomLengthScrewsMinLength)
          return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.MinReached", "Custom length screws, preferred min. length", minCustomLengthScrewsMinLength));

        if (CustomLengthScrewsMinLength > CustomLengthScrewsMaxLength)
          return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.InferiorTo", "Custom length screws, preferred min. length", CustomLengthScrewsMaxLength));
        return null;
      }
      return null;
    }

    public Boolean UseDefaultCustomLengthScrewsMinLength
    {
      get
      {
        return useDefaultCustomLengthScrewsMinLength;
      }
      // Switching the default on writes min(height / 2, 3000), e.g. 200 for a height of 400.
      // Switching it off leaves the value in place for editing.
      set
      {
        if (useDefaultCustomLengthScrewsMinLength != value)
        {
          useDefaultCustomLengthScrewsMinLength = value;
          if (value)
            CustomLengthScrewsMinLength = Math.Min(Beam.Height / 2, maxCustomLengthScrewsLength);
          RaisePropertyChanged("UseDefaultCustomLengthScrewsMinLength");
        }
      }
    }

    [DependsOn("UseCustomLengthScrews", "UseDefaultCustomLengthScrewsMaxLength", "Beam.Height", "CustomLengthScrewsMinLength")]
    public WidthDepth CustomLengthScrewsMaxLength
    {
      get
      {
        return nr.CustomLengthScrewsMaxLength;
      }
      set
      {
        if (nr.CustomLengthScrewsMaxLength != value)
        {
          nr.CustomLengthScrewsMaxLength = value;
          RaisePropertyChanged("CustomLengthScrewsMaxLength");
        }
      }
    }

    /// <summary>
    /// Checks only a user-entered maximum, in order: not above the beam height, not above 3000, not
    /// below the minimum. The first failure is returned.
    /// </summary>
    public ValidationResult ValidateCustomLengthScrewsMaxLength()
    {
      if (UseCustomLengthScrews && !UseDefaultCustomLengthScrewsMaxLength)
      {
        if (CustomLengthScrewsMaxLength > Beam.Height)
          return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.SuperiorTo", "Custom length screws, preferred max. length", Beam.Height));

        if (CustomLengthScrewsMaxLength > maxCustomLengthScrewsLength)
          return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.MaxReached", "Custom length screws, preferred max. length", new WidthDepth(3000)));

        if (CustomLengthScrewsMaxLength < CustomLengthScrewsMinLength)
          return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.InferiorTo", "CustomLengthScrewsMaxLength", CustomLengthScrewsMinLength));
        return null;
      }
      return null;
    }

    public Boolean UseDefaultCustomLengthScrewsMaxLength
    {
      get
      {
        return useDefaultCustomLengthScrewsMaxLength;
      }
      // Switching the default on writes min(height, 3000). A height of 3500 stores 3000.
      set
      {
        if (useDefaultCustomLengthScrewsMaxLength != value)
        {
          useDefaultCustomLengthScrewsMaxLength = value;
          if (value)
            CustomLengthScrewsMaxLength = Math.Min(Beam.Height, maxCustomLengthScrewsLength);
          RaisePropertyChanged("UseDefaultCustomLengthScrewsMaxLength");
        }
      }
    }

    [DependsOn("UseCustomLengthScrews")]
    public WidthDepth CustomLengthScrewsLengthIncrement
    {
      get
      {
        return nr.CustomLengthScrewsLengthIncrement;
      }
      set
      {
        if (nr.CustomLengthScrewsLengthIncrement != value)
        {
          nr.CustomLengthScrewsLengthIncrement = value;
          RaisePropertyChanged("CustomLengthScrewsLengthIncrement");
        }
      }
    }

    /// <summary>
    /// While custom-length screws are used, the increment must be at least 10.
    /// </summary>
    public ValidationResult ValidateCustomLengthScrewsLengthIncrement()
    {
      if (UseCustomLengthScrews)
      {
        if (CustomLengthScrewsLengthIncrement < 10)
          return ViewModelBase.ValidationError(LocalizedString.GetByIDS("Text.Error.MinReached", "Custom length screws, length increment", new WidthDepth(10)));

        return null;
      }
      return null;
    }

    public Boolean UseDefaultCustomLengthScrewsLengthIncrement
    {
      get
      {
        return useDefaultCustomLengthScrewsLengthIncrement;
      }
      set
      {
        // Switching the default on restores the increment to 50.
        if (useDefaultCustomLengthScrewsLengthIncrement != value)
        {
          useDefaultCustomLengthScrewsLengthIncrement = value;
          if (value)
            CustomLengthScrewsLengthIncrement = 50;
          RaisePropertyChanged("UseDefaultCustomLengthScrewsLengthIncrement");
        }
      }
    }

    #region Handle RaisePropertyChanged on Beam Height changed

    /// <summary>
    /// Reacts only to the beam's Height. It rewrites only the limits whose default flag is on, so
    /// user-entered values survive height changes.
    /// </summary>
    void Beam_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Height")
      {
        if (UseDefaultCustomLengthScrewsMinLength)
          CustomLengthScrewsMinLength = Math.Min(Beam.Height / 2, maxCustomLengthScrewsLength);
        if (UseDefaultCustomLengthScrewsMaxLength)
          CustomLengthScrewsMaxLength = Math.Min(Beam.Height, maxCustomLengthScrewsLength);
      }
    }

    #endregion

    #endregion

    #region Methods on Project ConfigChanged

    /// <summary>
    /// The material list is refreshed before validation runs, so validation sees the list for the
    /// new project configuration.
    /// </summary>
    void Project_ConfigChanged(object sender, EventArgs e)
    {
      beam.UpdateMaterialList();
      Validate();
    }

    #endregion

    #region Base Component Design Updated

    /// <summary>
    /// Adds a flagged information result when the project's country code differs from the one
    /// returned for ID 6. No error is ever produced here.
    /// </summary>
    protected override List<ValidationResult> ValidateSelf()
    {
      List<ValidationResult> result = new List<ValidationResult>();

      if (nr.Project.CountryCode != iProXpress.Data.CountryCode.FindByID(6))
        result.Add(ViewModelBase.ValidationInformation(LocalizedString.GetByIDS("Warning.NRProductMayNotBeAvailableOutSideOfCanada"), true));

      return result;
    }

    /// <summary>
    /// Runs when nr's design status changes. It forces failed rows on when no product passes,
    /// writing the field directly so the setter's rebuild is skipped and InitResults runs once
    /// below. After the rebuild, it raises IsDesigned so properties depending on it refresh. It
    /// notifies the view only when the status is Designed, and clears the Changing flag that Design
    /// set.
    /// </summary>
    void nr_DesignChanged(object sender, EventArgs e)
    {
      Changing = true;
      if (nr.Results != null && nr.Results.Results != null && nr.Results.Results.Count > 0)
      {
        if (nr.Results.Results.Count(nrr => nrr.IsSuitable && nrr.DesignResults.Count(a => a.IsSuitable || a.IsWarning) > 0) == 0)
        {
          showFailedResults = true;
          RaisePropertyChanged("ShowFailedResults");
        }
      }
      InitResults();
      RaisePropertyChanged("IsDesigned");
      if (nr.IsDesigned == iProXpress.Data.DesignStatus.Designed)
        ResultsChangedNotification.Raise();
      Changing = false;
    }

    #endregion

    #region IDisposable implementation

    /// <summary>
    /// Detaches the three handlers attached in the constructor. Both nr and beam stay referenced.
    /// </summary>
    public void Dispose()
    {
      nr.Project.ConfigChanged -= Project_ConfigChanged;
      nr.IsDesignedChanged -= nr_DesignChanged;
      beam.PropertyChanged -= Beam_PropertyChanged;
    }

    #endregion

    #region Methods for Drawing

    [DependsOn("IsDesigned")]
    public String MainViewName
    {
      get
      {
        if (IsDesigned)
          return "designedView";

        return "designedView";
      }
    }

    /// <summary>
    /// Clamps the inclined length into [0, 10 × depth], so the sketch stays drawable while the
    /// input is invalid.
    /// </summary>
    [DependsOn("InclinedNotchLength")]
    public WidthDepth DWInclinedNotchLength
    {
      get
      {
        WidthDepth result = InclinedNotchLength;
        if (result < minInclinedNotchLength)
          result = minInclinedNotchLength;
        if (result > MaxInclinedNotchLength)
          result = MaxInclinedNotchLength;
        return result;
      }
    }

    /// <summary>
    /// Clamps the overhang into [0, notch length - bearing length] for drawing.
    /// </summary>
    [DependsOn("BeamOverhang")]
    public WidthDepth DWBeamOverhang
    {
      get
      {
        WidthDepth result = BeamOverhang;
        if (result < minBeamOverhang)
          result = minBeamOverhang;
        if (result > MaxBeamOverhang)
          result = MaxBeamOverhang;
        return result;
      }
    }

    [DependsOn("Beam.Width")]
    public WidthDepth DWBeamWidth
    {
      get
      {
        // Always return positive widths
        if (Beam.Width < minBeamWidth)
          return minBeamWidth;
        return Beam.Width;
      }
    }

    [DependsOn("Beam.Height")]
    public WidthDepth DWBeamHeight
    {
      get
      {
        // Always return positive heights
        if (Beam.Height < minBeamHeight)
          return minBeamHeight;
        return Beam.Height;
      }
    }

    [DependsOn("BearingLength")]
    public WidthDepth DWBearingLength
    {
      get
      {
        if (BearingLength < minBearingLength)
          return minBearingLength;
        return BearingLength;
      }
    }

    /// <summary>
    /// Caps the depth at MaxNotchDepth for drawing. Values below zero cannot reach here, because
    /// the NotchDepth setter stores them as zero.
    /// </summary>
    [DependsOn("NotchDepth")]
    public WidthDepth DWNotchDepth
    {
      get
      {
        if (NotchDepth > MaxNotchDepth)
          return MaxNotchDepth;
        return NotchDepth;
      }
    }

    /// <summary>
    /// Twice the largest of width, height and notch-plus-inclined length. Example: a width of 100,
    /// a height of 300 and a notch of 250 + 80 = 330 give 660.
    /// </summary>
    [DependsOn("DWBeamWidth", "DWBeamHeight", "NotchLength", "DWInclinedNotchLength")]
    public Double BeamLength
    {
      get { return Math.Max(Math.Max(DWBeamWidth, DWBeamHeight), NotchLength + DWInclinedNotchLength) * 2; }
    }

    /// <summary>
    /// Half-width offset that centres the beam on the X origin.
    /// </summary>
    [DependsOn("DWBeamWidth")]
    public Double BeamX
    {
      get { return -DWBeamWidth / 2; }
    }

    [DependsOn("DWNotchDepth")]
    public Double BeamY
    {
      get { return -DWNotchDepth; }
    }

    /// <summary>
    /// The beam starts behind the origin by the notch and inclined lengths, so the notch end sits
    /// near Z = 0.
    /// </summary>
    [DependsOn("NotchLength", "DWInclinedNotchLength")]
    public Double BeamZ
    {
      get { return -NotchLength - DWInclinedNotchLength; }
    }

    [DependsOn("DWBeamWidth")]
    public Double BearingX
    {
      get { return -DWBeamWidth / 2; }
    }

    [DependsOn("DWBearingLength")]
    public Double BearingY
    {
      get { return -DWBearingLength; }
    }

    /// <summary>
    /// Bearing position along the beam. Example: bearing 100, overhang 20, notch 250, inclined 80
    /// give 100 + 20 - 330 = -210.
    /// </summary>
    [DependsOn("DWBearingLength", "DWBeamOverhang", "NotchLength", "DWInclinedNotchLength")]
      public Double BearingZ
    {
      get { return DWBearingLength + DWBeamOverhang - NotchLength - DWInclinedNotchLength; }
    }

    [DependsOn("IsSelectedResultValid")]
    public Boolean IsScrewsVisible { get { return true; } }

    [DependsOn("SelectedResult")]
    public iProXpress.Data.DesignResult DesignResult { get { return nr.DesignResult; } }

    /// <summary>
    /// Without a valid design row, the first spacing is drawn at 20% of the beam width, e.g. 24 for
    /// a width of 120. With one, the design's own distance is used.
    /// </summary>
    [DependsOn("IsSelectedResultValid", "DWBeamWidth")]
    public WidthDepth A1C
    {
      get
      {
        if (!IsSelectedResultValid)
          return new WidthDepth(DWBeamWidth * 0.2);
        else
          return (Double)SelectedResult.NRDesignResult.Dist_a1_cG_Mbr1;
      }
    }

    /// <summary>
    /// The fallback divides the width evenly for the placeholder row count. With 2 rows and a width
    /// of 120, that is 120 / 3 = 40.
    /// </summary>
    [DependsOn("IsSelectedResultValid", "DWBeamWidth", "NbParallelScrewRows")]
    public WidthDepth A2C
    {
      get
      {
        if (!IsSelectedResultValid)
          return new WidthDepth(DWBeamWidth / (NbParallelScrewRows + 1));
        else
          return (Double)SelectedResult.NRDesignResult.Dist_a2_cG_Mbr1;
      }
    }

    /// <summary>
    /// Same fallback as A2C. With a valid row, it uses the design's spacing between screws.
    /// </summary>
    [DependsOn("IsSelectedResultValid", "DWBeamWidth", "NbParallelScrewRows")]
    public WidthDepth A2
    {
      get
      {
        if (!IsSelectedResultValid)
          return new WidthDepth(DWBeamWidth / (NbParallelScrewRows + 1));
        else
          return (Double)SelectedResult.NRDesignResult.Dist_a2_Mbr1;
      }
    }

    [DependsOn("DWBeamWidth")]
    public Double ScrewsX
    {
      get
      {
        return -DWBeamWidth / 2;
      }
    }

    /// <summary>
    /// Vertical start of the screws: drawn height minus drawn depth, so 300 - 80 = 220.
    /// </summary>
    [DependsOn("DWBeamWidth", "DWNotchDepth")]
    public Double ScrewsY
    {
      get
      {
        return DWBeamHeight - DWNotchDepth;
      }
    }

    /// <summary>
    /// Integer form for the drawing: 0 for Flush, 1 for Centred, 2 for Distance. Any other value
    /// also maps to 2.
    /// </summary>
    [DependsOn("ScrewPosition")]
    public int DrawingScrewPosition
    {
      get
      {
        if (ScrewPosition == SOLLAVO.Data.ScrewPosition.Flush)
          return 0;
        else if (ScrewPosition == SOLLAVO.Data.ScrewPosition.Centred)
          return 1;
        else
          return 2;
      }
    }

    /// <summary>
    /// Clamps into [0, height / 2 - 30] for drawing.
    /// </summary>
    [DependsOn("TappingDepth")]
    public WidthDepth DWTappingDepth
    {
      get
      {
        WidthDepth result = TappingDepth;
        if (result < minTappingDepth)
          result = minTappingDepth;
        if (result > MaxTappingDepth)
          result = MaxTappingDepth;
        return result;
      }
    }

    /// <summary>
    /// Top maps to 0, and every other direction maps to 1.
    /// </summary>
    [DependsOn("TappingDirection")]
    public int DWTappingDirection { get { return TappingDirection == SOLLAVO.Data.TappingDirection.Top ? 0 : 1; } }

    /// <summary>
    /// Dimension-label size scales with the larger cross-section side: 350 / 3.5 = 100.
    /// </summary>
    [DependsOn("DWBeamWidth", "DWBeamHeight")]
    public Double BeamHeightQuoteHeight
    {
      get { return Math.Max(DWBeamWidth, DWBeamHeight) / 3.5; }
    }

    [DependsOn("DWBeamWidth")]
    public Double BeamHeightQuoteX
    {
      get { return DWBeamWidth / 2; }
    }

    /// <summary>
    /// Places the label at 39/40 of the beam length from the beam start, near its far end.
    /// </summary>
    [DependsOn("BeamLength", "BeamZ")]
    public Double BeamHeightQuoteZ
    {
      get { return BeamLength - BeamLength / 40 + BeamZ; }
    }

    [DependsOn("DWBeamWidth", "DWBeamHeight")]
    public Double BeamWidthQuoteHeight { get { return Math.Max(DWBeamWidth, DWBeamHeight) / 3.5; } }

    [DependsOn("DWBeamWidth")]
    public Double BeamWidthQuoteX { get { return -DWBeamWidth / 2; } }

    [DependsOn("DWNotchDepth")]
    public double BeamWidthQuoteY { get { return -DWNotchDepth; } }

    [DependsOn("BeamLength", "BeamZ")]
    public Double BeamWidthQuoteZ { get { return BeamLength - BeamLength / 40 + BeamZ; } }

    [DependsOn("DWBeamWidth", "DWBeamHeight")]
    public Double HEffQuoteHeight { get { return Math.Max(DWBeamWidth, DWBeamHeight) / 3.5; } }

    [DependsOn("NotchLength", "DWInclinedNotchLength")]
    public Double HEffQuoteZ { get { return -NotchLength - DWInclinedNotchLength; } }

    [DependsOn("DWBeamWidth")]
    public Double HEffQuoteX { get { return -DWBeamWidth / 2; } }

    [DependsOn("DWBeamWidth", "DWBeamHeight")]
    public Double NotchDepthQuoteHeight { get { return Math.Max(DWBeamWidth, DWBeamHeight) / 3.5; } }

    [DependsOn("DWNotchDepth")]
    public double NotchDepthQuoteY { get { return -DWNotchDepth; } }

    [DependsOn("DWBeamWidth")]
    public Double NotchDepthQuoteX { get { return -DWBeamWidth / 2; } }

    [DependsOn("NotchLength", "DWInclinedNotchLength")]
    public Double NotchDepthQuoteZ { get { return -NotchLength - DWInclinedNotchLength; } }

    [DependsOn("DWBeamHeight")]
    public Double NotchLengthQuoteHeight { get { return Math.Max(DWBeamWidth, DWBeamHeight) / 3.5; } }

    [DependsOn("HEff")]
    public Double NotchLengthQuoteY { get { return HEff; } }

    [DependsOn("DWBeamWidth")]
    public Double NotchLengthQuoteX { get { return DWBeamWidth / 2; } }

    [DependsOn("DWInclinedNotchLength")]
    public Double NotchLengthQuoteZ { get { return -DWInclinedNotchLength; } }

    [DependsOn("IsSelectedResultValid")]
    public Boolean IsA1CQuoteVisible { get { return IsSelectedResultValid; } }

    [DependsOn("DWBeamHeight")]
    public Double A1CQuoteHeight { get { return DWBeamHeight / 6; } }

    [DependsOn("DWNotchDepth")]
    public Double A1CQuoteY { get { return -DWNotchDepth; } }

    [DependsOn("DWBeamWidth")]
    public Double A1CQuoteX { get { return -DWBeamWidth / 2; } }

    /// <summary>
    /// The spacing label is shown only for a design row with more than one screw. Its only spacing
    /// is between screws.
    /// </summary>
    [DependsOn("IsSelectedResultValid")]
    public Boolean IsA2QuoteVisible { get { return IsSelectedResultValid ? SelectedResult.NRDesignResult.NbScrews > 1 : false; } }

    [DependsOn("BeamLength")]
    public Double A2QuoteHeight { get { return BeamLength / 7; } }

    [DependsOn("DWBeamWidth")]
    public Double A2QuoteX { get { return -DWBeamWidth / 2; } }

    [DependsOn("BeamZ")]
    public Double A2QuoteZ { get { return BeamZ; } }

    [DependsOn("DWBeamWidth")]
    public Double A2QuoteX2 { get { return DWBeamWidth / 2; } }

    /// <summary>
    /// The labels at ±half-width minus or plus A2 mark one spacing in from each side face.
    /// </summary>
    [DependsOn("DWBeamWidth", "A2")]
    public Double A2CQuoteX2 { get { return DWBeamWidth / 2 - A2; } }

    [DependsOn("DWNotchDepth")]
    public Double A2QuoteY2 { get { return -DWNotchDepth; } }

    [DependsOn("A1C")]
    public Double A2QuoteZ2 { get { return A1C; } }

    [DependsOn("IsSelectedResultValid")]
    public Boolean IsScrewsQuotesVisible { get { return IsSelectedResultValid; } }

    [DependsOn("DWBeamWidth")]
    public Double ScrewsQuotesX { get { return DWBeamWidth / 2; } }

    [DependsOn("IsSelectedResultValid")]
    public Boolean IsA2CQuoteVisible { get { return IsSelectedResultValid; } }

    [DependsOn("BeamLength")]
    public Double A2CQuoteHeight { get { return BeamLength / 5; } }

    [DependsOn("DWBeamWidth", "A2")]
    public Double A2CQuoteX { get { return -DWBeamWidth / 2 + A2; } }

    [DependsOn("BeamZ")]
    public Double A2CQuoteZ { get { return BeamZ; } }

    /// <summary>
    /// The larger of depth minus bearing length and half the bearing length. Example: depth 80 and
    /// bearing 100 give max(-20, 50) = 50.
    /// </summary>
    [DependsOn("DWBearingLength", "DWNotchDepth")]
    public Double DWBearingLengthQuoteHeight { get { return Math.Max(DWNotchDepth - DWBearingLength, DWBearingLength / 2); } }

    [DependsOn("DWBeamWidth")]
    public Double BearingLengthQuoteX { get { return -DWBeamWidth / 2; } }

    [DependsOn("DWInclinedNotchLength")]
    public Boolean ShowInclinedNotchLengthQuote { get { return DWInclinedNotchLength != 0; } }

    /// <summary>
    /// Uses the unclamped inclined length: two thirds, e.g. 80 gives about 53.3.
    /// </summary>
    [DependsOn("InclinedNotchLength")]
    public Double NotchAngleQuoteRadius { get { return InclinedNotchLength * 2/3; } }

    /// <summary>
    /// Clamps the angle into [minNotchAngle, maxNotchAngle] for drawing.
    /// </summary>
    [DependsOn("NotchAngle")]
    public Angle DWNotchAngle
    {
      get
      {
        Angle result = NotchAngle;
        if (result < minNotchAngle)
          result = minNotchAngle;
        if (result > maxNotchAngle)
          result = maxNotchAngle;
        return result;
      }
    }

    [DependsOn("DWBeamWidth")]
    public Double NotchAngleQuoteX { get { return -DWBeamWidth / 2; } }

    [DependsOn("DWNotchDepth")]
    public Double NotchAngleQuoteY { get { return -DWNotchDepth; } }

    [DependsOn("InclinedNotchLength")]
    public Double NotchAngleQuoteZ { get { return -InclinedNotchLength / 5; } }

    [DependsOn("DWBeamWidth")]
    public Double TappingDepthQuoteX { get { return DWBeamWidth / 2; } }

    /// <summary>
    /// From the bottom the label sits at -HEff + tapping depth. From the top it sits at the notch
    /// depth.
    /// </summary>
    [DependsOn("TappingDirection", "HEff", "DWTappingDepth", "NotchDepth")]
    public Double TappingDepthQuoteY
    {
      get { return TappingDirection == SOLLAVO.Data.TappingDirection.Bottom ? -HEff + DWTappingDepth : NotchDepth; }
    }

    [DependsOn("ScrewPosition")]
    public Boolean IsTappingDepthQuoteVisible { get { return ScrewPosition == SOLLAVO.Data.ScrewPosition.Distance; } }

    [DependsOn("A1C")]
    public Double TappingDepthQuoteZ { get { return A1C; } }

    [DependsOn("DWBearingLength")]
    public Double BeamOverhangQuoteY { get { return -DWBearingLength; } }

    [DependsOn("DWBearingLength", "DWBeamOverhang", "NotchLength", "DWInclinedNotchLength")]
    public Double BeamOverhangQuoteZ { get { return DWBeamOverhang - NotchLength - DWInclinedNotchLength; } }

    [DependsOn("DWBeamWidth")]
    public double DottedLineX { get { return -DWBeamWidth / 2; } }

    [DependsOn("InclinedNotchLength")]
    public double DottedLineZ { get { return -InclinedNotchLength; } }

    [DependsOn("BeamLength")]
    public double DottedLineLength { get { return BeamLength * 2 / 3; } }

    /// <summary>
    /// Load arrow sized from the beam height: a height of 300 gives an arrow of 100, a width of
    /// about 66.7 and a head of about 47.6.
    /// </summary>
    [DependsOn("Beam.Height")]
    public double LoadsArrowHeight { get { return Beam.Height / 3; } }

    [DependsOn("LoadsArrowHeight")]
    public double LoadsArrowWidth { get { return LoadsArrowHeight / 1.5; } }

    [DependsOn("LoadsArrowHeight")]
    public double LoadsArrowArrowHeight { get { return LoadsArrowHeight / 2.1; } }

    public double LoadsArrowX { get { return 0; } }

    [DependsOn("HEff")]
    public double LoadsArrowY { get { return HEff; } }

    /// <summary>
    /// The arrow sits 80% of the way along the beam part past the notch. Example: (660 - 330) × 0.8
    /// = 264.
    /// </summary>
    [DependsOn("BeamLength", "NotchLength", "InclinedNotchLength")]
    public double LoadsArrowZ { get { return (BeamLength - (NotchLength + InclinedNotchLength)) * 0.8; } }

    #region Loads

    /// <summary>
    /// Design load text has no letter prefix. The labels below prefix each characteristic load with
    /// its letter.
    /// </summary>
    [DependsOn("Loads.DesignLoad")]
    public String LoadsDesignL { get { return String.Format("{0}", Loads.DesignLoad.ToString()); } }

    [DependsOn("LoadsArrowX")]
    public double LoadsDesignX { get { return LoadsArrowX; } }

    [DependsOn("LoadsArrowY", "LoadsArrowHeight")]
    public double LoadsDesignY { get { return LoadsArrowY + LoadsArrowHeight; } }

    [DependsOn("LoadsArrowZ", "LoadsArrowWidth")]
    public double LoadsDesignZ { get { return LoadsArrowZ + LoadsArrowWidth / 2; } }

    [DependsOn("Loads.PermL")]
    public String LoadsPermL { get { return String.Format("G = {0}", Loads.PermL.ToString()); } }

    [DependsOn("Loads.VarL")]
    public String LoadsVarL { get { return String.Format("Q = {0}", Loads.VarL.ToString()); } }

    [DependsOn("LoadsArrowX")]
    public double LoadsPermVarX { get { return LoadsArrowX; } }

    [DependsOn("LoadsArrowY", "LoadsArrowHeight")]
    public double LoadsPermVarY { get { return LoadsArrowY + LoadsArrowHeight; } }

    [DependsOn("LoadsArrowZ", "LoadsArrowWidth")]
    public double LoadsPermVarZ { get { return LoadsArrowZ + LoadsArrowWidth / 2; } }

    [DependsOn("Loads.DeadL")]
    public String LoadsDeadL { get { return String.Format("G = {0}", Loads.DeadL.ToString()); } }

    [DependsOn("Loads.FloorL")]
    public String LoadsFloorL { get { return String.Format("Q = {0}", Loads.FloorL.ToString()); } }

    [DependsOn("Loads.RoofL")]
    public String LoadsRoofL { get { return String.Format("P = {0}", Loads.RoofL.ToString()); } }

    [DependsOn("Loads.SnowL")]
    public String LoadsSnowL { get { return String.Format("S = {0}", Loads.SnowL.ToString()); } }

    [DependsOn("Loads.AccidentalSnowL")]
    public String LoadsAccidentalSnowL { get { return String.Format("A = {0}", Loads.AccidentalSnowL.ToString()); } }

    [DependsOn("Loads.WindL")]
    public String LoadsWindL { get { return String.Format("W = {0}", Loads.WindL.ToString()); } }

    [DependsOn("Loads.WindUpliftL")]
    public String LoadsWindUpliftL { get { return String.Format("W = {0}", Loads.WindUpliftL.ToString()); } }

    [DependsOn("LoadsArrowX")]
    public double LoadsCharacteristicsX { get { return LoadsArrowX; } }

    [DependsOn("LoadsArrowY", "LoadsArrowHeight")]
    public double LoadsCharacteristicsY { get { return LoadsArrowY + LoadsArrowHeight; } }

    [DependsOn("LoadsArrowZ", "LoadsArrowWidth")]
    public double LoadsCharacteristicsZ { get { return LoadsArrowZ + LoadsArrowWidth / 2; } }

    #endregion

    #endregion

    #region NRResult

    /// <summary>
    /// One result row. It wraps either a product-level result, set by the first constructor, or a
    /// single screw-count result, set by the second. The other field stays null, and every member
    /// switches on which of the two is present.
    /// </summary>
    public class NRResultModel
    {
      readonly AssemblyScrewDesignResult nrResult;
      readonly AssemblyDesignResult nrDesignResult;

      public NRResultModel(AssemblyScrewDesignResult nrr)
      {
        this.nrResult = nrr;
      }

      public NRResultModel(AssemblyDesignResult nrdr)
      {
        this.nrDesignResult = nrdr;
      }

      /// <summary>
      /// Design rows report their parent product, so both kinds of row compare against the active
      /// product in one way.
      /// </summary>
      public AssemblyScrewDesignResult NRResult { get { return nrDesignResult == null ? nrResult : nrDesignResult.ParentResult; } }

      public AssemblyDesignResult NRDesignResult { get { return nrDesignResult; } }

      /// <summary>
      /// True for a product-level row, which has no screw count.
      /// </summary>
      public Boolean IsNRResult { get { return nrResult != null; } }

      public String ScrewID { get { return IsNRResult ? nrResult.ProductID : nrDesignResult.Result.ProductID; } }

      public String ScrewModelName { get { return IsNRResult ? nrResult.ScrewModelName : nrDesignResult.Result.ScrewModelName; } }

      public String ScrewDimensions { get { return IsNRResult ? nrResult.ScrewDimensions : nrDesignResult.Result.ScrewDimensions; } }

      public Double ScrewLength { get { return (Double)(IsNRResult ? nrResult.Screw.Length : nrDesignResult.Result.Screw.Length); } }

      public Double ScrewDiameter { get { return (Double)(IsNRResult ? nrResult.Screw.Diameter : nrDesignResult.Result.Screw.Diameter); } }

      /// <summary>
      /// Product-level rows use -1 as their screw count.
      /// </summary>
      public int NbScrews { get { return IsNRResult ? -1 : nrDesignResult.NbScrews; } }

      public Boolean IsSuitable { get { return IsNRResult ? nrResult.IsSuitable : nrDesignResult.IsSuitable; } }

      /// <summary>
      /// A product-level row never counts as a warning. Its pass state comes only from the
      /// product's suitability.
      /// </summary>
      public Boolean IsWarning { get { return IsNRResult ? false : nrDesignResult.IsWarning; } }

      /// <summary>
      /// True only when the row is neither suitable nor a warning.
      /// </summary>
      public Boolean IsNotSuitable { get { return IsSuitable ? false : IsWarning == false; } }

      public PassFailRatio StressRatio
      {
        get
        {
          PassFailRatio swu = new PassFailRatio();
          // A product-level row carries no ratio, so its value is set to -1.
          swu.Value = IsNRResult ? -1 : nrDesignResult.MaxStressRatio;

          // The ratio limit is the pass/fail limit: the project's custom limit when enabled,
          // otherwise 1.
          swu.SetRatioLimit(IsNRResult ? (nrResult.ParentAssembly.Project.UseCustomPassFailLimit ? nrResult.ParentAssembly.Project.CustomPassFailLimit : 1) : (nrDesignResult.Result.ParentAssembly.Project.UseCustomPassFailLimit ? nrDesignResult.Result.ParentAssembly.Project.CustomPassFailLimit : 1));

          return swu;
        }
      }

      /// <summary>
      /// True for the design row whose product and count equal the parent results' optimum pair.
      /// Product-level rows are never optimum.
      /// </summary>
      public Boolean IsOptimum { get { return IsNRResult ? false : nrDesignResult.ParentResult == nrDesignResult.ParentResult.ParentResults.OptimumSolutionProduct && nrDesignResult == nrDesignResult.ParentResult.ParentResults.OptimumSolutionNbScrews; } }

      public Boolean IsNotAvailable { get { return IsNRResult ? !nrResult.Screw.Available : !nrDesignResult.Result.Screw.Available; } }

      public String ToolTipText { get { return LocalizedString.GetByIDS("Text.Info.EValueOfXXClickForDetails"); } }

      /// <summary>
      /// Product-level rows compare by product and design rows by design result. GetHashCode hashes
      /// the same wrapped object.
      /// </summary>
      public override bool Equals(object obj)
      {
        if (obj is NRResultModel)
        {
          if (nrDesignResult == null)
            return nrResult.Equals((obj as NRResultModel).NRResult);
          else
            return nrDesignResult.Equals((obj as NRResultModel).NRDesignResult);
        }
        else
          return false;
      }

      public override int GetHashCode() { return nrDesignResult == null ? nrResult.GetHashCode() : nrDesignResult.GetHashCode(); }
    }

    #endregion
  }
}
