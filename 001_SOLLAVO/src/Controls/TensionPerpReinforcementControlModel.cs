/*
 * View model that wraps a TensionPerpReinforcement assembly for the design screen. Most public
 * properties read and write straight through to the wrapped object and raise a change only when
 * the value differs, while DependsOn attributes tie derived properties to their inputs. The
 * Validate methods check inputs against fixed minimums and config-dependent ranges, and several of
 * them also reconfigure the shared LoadsControlModel from the ratio of screwed height to beam
 * height. Design runs the assembly between WaitRequest.Wait and Resume, and the assembly's
 * IsDesignedChanged event then rebuilds the result rows through InitResults, which also resets the
 * active solution when it is not among the rows. The Screw property picks the screw to draw, and
 * the long run of DW, quote and loads properties turns clamped dimensions into coordinates and
 * labels for the 2D drawing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using iProXpress.Data;
using SOLLAVO.Data;
using System.Windows.Input;
using System.Windows;


namespace SOLLAVO.Controls
{
	/// <summary>
	/// ViewModel of the tension perpendicular reinforcement assembly.
	/// </summary>
	public class TensionPerpReinforcementControlModel : AssemblyControlModel
	{
		#region Fields & constants
		/// <summary>
		/// The wrapped assembly. Nearly every public property reads and writes through to it, so it
		/// holds the real state and this class keeps only display flags and backups of its own.
		/// </summary>
		private TensionPerpReinforcement tpr;
		/// <summary>
		/// Raised around the design call so the view can show a busy state while tpr.Design or
		/// tpr.DesignDetail runs.
		/// </summary>
		private WaitInteractionRequest wait;
		private InteractionRequest validationErrorsOnDesignNotification;
		private InteractionRequest resultsChangedNotification;

		private DelegateCommand designCommand;

		private MemberControlModel beam; //beam or top chord
		private MemberControlModel joist; //joist

		/// <summary>
		/// Shared loads view model. The alpha checks in the hanger and side-member validators
		/// overwrite its Message, IsCharacteristicLoadsInputEnabled and DesignDOLs, so the
		/// validator that ran last decides the state of the loads panel.
		/// </summary>
		private LoadsControlModel loads;

		/// <summary>
		/// Lower limits for the beam validators. DWBeamWidth and DWBeamHeight also clamp up to
		/// these values, so the drawing keeps a usable size while the error is shown.
		/// </summary>
		private WidthDepth minBeamWidth = new WidthDepth(30);
		private WidthDepth minBeamHeight = new WidthDepth(65);

		/// <summary>
		/// Lower limit used by ValidateJoistWidth and by the DWJoistWidth clamp.
		/// </summary>
		private WidthDepth minJoistWidth = new WidthDepth(30);
		/// <summary>
		/// Hold the joist dimensions for the other orientation. SwapJoistDims exchanges them with
		/// the live joist values, and the constructor replaces the NaN start values before any swap
		/// can run.
		/// </summary>
		private double joistWidthBackup = double.NaN;
		private double joistHeightBackup = double.NaN;

		/// <summary>
		/// Lower bound of the config B range checked in ValidateHangerTopHoleDistanceToBottom. The
		/// upper bound is the beam height.
		/// </summary>
		private WidthDepth minHangerTopHoleDistanceToBottom = new WidthDepth(15);

		/// <summary>
		/// Config C screw-row rules: each direction needs at least one row, and at least one of the
		/// two directions needs two rows. Both row validators check the combined rule, so either
		/// field can show the message.
		/// </summary>
		private int minSideMemberNbVerticalOrHorizontalScrewRows = 2;
		private int minSideMemberNbVerticalScrewRows = 1;
		private int minSideMemberNbHorizontalScrewRows = 1;
		/// <summary>
		/// Config C side-member minimums, built through the implicit conversion from int. The
		/// spacing value also enters the derived minimum overlap in ValidateSideMemberConfig.
		/// </summary>
		private WidthDepth minSideMemberEdgeDistance = 15;
		private WidthDepth minSideMemberEndDistanceTop = 15;
		private WidthDepth minSideMemberEndDistanceBottom = 15;
		/// <summary>
		/// Fixed lower bound of the overlap range. DWSideMemberOverlap also clamps up to it.
		/// </summary>
		private WidthDepth minSideMemberOverlap = 30;
		private WidthDepth sideMemberMinSpacingBetweenScrews = 15;

		/// <summary>
		/// Smallest minimum length a user may enter for custom-length screws. It is only checked
		/// when the default min length is switched off.
		/// </summary>
		private WidthDepth minCustomLengthScrewsMinLength = new WidthDepth(100d, WidthDepthUnit.Millimeters);

		/// <summary>
		/// Filters read by InitResults. The constructor seeds them from the saved active solution,
		/// tpr_IsDesignedChanged can force failed rows on, and the public setters rebuild the list.
		/// </summary>
		private bool showAllPassingResults;
		private bool showFailedResults;

		/// <summary>
		/// Backing list of result rows. InitResults replaces it as a whole and does not edit it in
		/// place, and it stays null when the assembly has never had results.
		/// </summary>
		private ObservableCollection<TPRResultModel> results;

		/// <summary>
		/// True while the matching custom-length value follows its computed default. While true,
		/// beam height changes recompute the min and max lengths in Beam_PropertyChanged.
		/// </summary>
		private bool useDefaultCustomLengthScrewsMinLength = true;
		private bool useDefaultCustomLengthScrewsMaxLength = true;
		private bool useDefaultCustomLengthScrewsLengthIncrement = true;
		#endregion

		#region Property names
		/// <summary>
		/// The property names of the validation results, by which the view finds the field of a
		/// message.
		/// </summary>
		public const string propWidthB = "BeamWidth";
		public const string propHeightB = "BeamHeight";
		public const string propWidthJ = "JoistWidth";
		public const string propHeightJ = "JoistHeight";
		public const string propHangerOuterHoleSpacing = "HangerOuterHoleSpacing";
		public const string propHangerTopHoleDistanceToBottom = "HangerTopHoleDistanceToBottom";
		public const string propSideMemberNbVerticalScrewRows = "SideMemberNbVerticalScrewRows";
		public const string propSideMemberNbHorizontalScrewRows = "SideMemberNbHorizontalScrewRows";
		public const string propSideMemberEdgeDistance = "SideMemberEdgeDistance";
		public const string propSideMemberEndDistanceTop = "SideMemberEndDistanceTop";
		public const string propSideMemberEndDistanceBottom = "SideMemberEndDistanceBottom";
		public const string propSideMemberOverlap = "SideMemberOverlap";
		public const string propXScrewNbHorizontalScrewRows = "XScrewNbHorizontalScrewRows";
		public const string propXScrewPairSpacing = "XScrewPairSpacing";
		public const string propXScrewCrossSpacing = "XScrewCrossSpacing";
		#endregion

		#region Constructors
		/// <summary>
		/// Ctor.
		/// </summary>
		/// <param name="tpr">tpr.</param>
		public TensionPerpReinforcementControlModel(TensionPerpReinforcement tpr)
		{
			// Stored before any child model is built, because the members, loads and checks below
			// all read from it.
			this.tpr = tpr;
			// A project configuration change refreshes the material lists of both members and
			// revalidates this view model.
			tpr.Project.ConfigChanged += Project_ConfigChanged;

			// This event is the only path that rebuilds Results after a design run.
			tpr.IsDesignedChanged += tpr_IsDesignedChanged;

			// Beam and joist child models hide length and species, because only cross-section
			// dimensions are used for this assembly.
			beam = new MemberControlModel(this, "Beam", tpr.Beam, "Beam w (mm)", "Beam")
			{
				IsLengthVisible = false
			};
			beam.IsSpecieVisible = false;

			joist = new MemberControlModel(this, "Joist", tpr.Joist, "TPR w", "Joist")
			{
				IsLengthVisible = false
			};
			joist.IsSpecieVisible = false;
			// Config B labels the joist as side members. The Config setter keeps this label in
			// step when the config changes later.
			if (tpr.Config == TensionPerpReinforcement.ConfigEnum.B)
			{
				joist.NameIDS = "Joist - side members";
			}

			// The loads model is created with its add-loads buttons hidden. Its message and DOL
			// list are later driven by the alpha checks.
			loads = new LoadsControlModel(this, "Loads", tpr.Loads, true);
			loads.AreAddLoadsVisible = false;

			WaitRequest = new WaitInteractionRequest();
			this.validationErrorsOnDesignNotification = new InteractionRequest();
			this.resultsChangedNotification = new InteractionRequest();

			// The command does nothing once the assembly is designed. Calling Design directly on a
			// designed assembly raises ResultsChangedNotification instead.
			designCommand = new DelegateCommand((o) => { if (!IsDesigned) { Design(); } });

			//fix for bug# 6525 [General]Wrong Joist Width and Height entry for config C
			if (IsConfigC)
			{
				// The backups start with the orientation opposite to the current config. In config
				// C they hold 80 wide by 240 high, which are restored when leaving C. Otherwise
				// they hold 240 by 80, which are applied when entering C.
				joistWidthBackup = 80;
				joistHeightBackup = 240;
			}
			else
			{
				joistWidthBackup = 240;
				joistHeightBackup = 80;
			}

			// A flag starts as use-default only if the stored value equals the default formula
			// exactly. For example, a beam height of 400 gives a default min of min(200, 3000) =
			// 200 and a default max of min(400, 3000) = 400. The default increment is 50.
			useDefaultCustomLengthScrewsMinLength = (double)tpr.CustomLengthScrewsMinLength == Math.Min((double)Beam.Height / 2, 3000);
			useDefaultCustomLengthScrewsMaxLength = (double)tpr.CustomLengthScrewsMaxLength == Math.Min((double)Beam.Height, 3000);
			useDefaultCustomLengthScrewsLengthIncrement = (double)tpr.CustomLengthScrewsLengthIncrement == 50d;

			// determine whether to show all answers or just the answer(s) with minimum number of screws,
			// and if failures are to be shown.
			if (this.tpr.Results != null && this.tpr.Results.ActiveSolutionProduct != null)
			{
				if (this.tpr.Results.ActiveSolutionNbScrews != null)
				{
					if (this.tpr.Results.ActiveSolutionNbScrews.IsSuitable || this.tpr.Results.ActiveSolutionNbScrews.IsWarning)
					{
						showFailedResults = false;
						// Warnings count as passes. For example, passes with 4, 6 and 8 screws and
						// an active design with 6 screws give minResults 4, so
						// ShowAllPassingResults becomes true and the chosen row stays in the list.
						int minResults = this.tpr.Results.ActiveSolutionProduct.DesignResults.Where(a => a.IsSuitable || a.IsWarning).Min(a => a.NbScrews);
						// ReSharper disable once PossibleNullReferenceException
						if (this.tpr.Results.ActiveSolutionNbScrews.NbScrews == minResults)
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

			// InitResults reads both filter flags, so it must run after they are set above.
			InitResults();

			// Subscribed last, so the default-length flags computed above are in place before any
			// height change reaches Beam_PropertyChanged.
			Beam.PropertyChanged += new PropertyChangedEventHandler(Beam_PropertyChanged);
		}
		#endregion

		#region Properties
		public WaitInteractionRequest WaitRequest
		{
			get { return wait; }
			private set { wait = value; }
		}

		/// <summary>
		/// Raised instead of designing when IsValid is false, so the view can point the user to the
		/// errors.
		/// </summary>
		public InteractionRequest ValidationErrorsOnDesignNotification
		{
			get { return validationErrorsOnDesignNotification; }
			private set { validationErrorsOnDesignNotification = value; }
		}

		/// <summary>
		/// Raised after a completed design, and when Design is called on an already designed
		/// assembly, so the view reselects the result to show.
		/// </summary>
		public InteractionRequest ResultsChangedNotification
		{
			get { return resultsChangedNotification; }
			private set { resultsChangedNotification = value; }
		}

		public ICommand DesignCommand
		{
			get { return designCommand; }
		}

		/// <summary>
		/// Designs only when valid and not yet designed, and copies the validity onto the assembly
		/// first. Changing stays true after tpr.Design returns; tpr_IsDesignedChanged is the
		/// handler that sets it back to false.
		/// </summary>
		public override void Design()
		{
			if (IsValid)
			{
				if (!IsDesigned)
				{
					tpr.IsValid = IsValid;
					WaitRequest.Wait();
					Changing = true;
					tpr.Design();
					WaitRequest.Resume();
				}
				else
				{
					// notify view to select the new optimal result
					ResultsChangedNotification.Raise();
				}
			}
			else
			{
				ValidationErrorsOnDesignNotification.Raise();
			}
		}

		/// <summary>
		/// Like Design, but it also runs on a designed assembly whose detail pass has not run. It
		/// leaves Changing alone and raises no results notification itself.
		/// </summary>
		public override void DesignDetail()
		{
			if (IsValid)
			{
				if (!IsDesigned || !tpr.IsDetailed)
				{
					tpr.IsValid = IsValid;
					WaitRequest.Wait();
					tpr.DesignDetail();
					WaitRequest.Resume();
				}
			}
			else
			{
				ValidationErrorsOnDesignNotification.Raise();
			}
		}



		public string Name
		{
			get { return tpr.Name; }
			set
			{
				if (tpr.Name != value)
				{
					tpr.Name = value;
					RaisePropertyChanged("Name");
				}
			}
		}

		#region Members

		public MemberControlModel Beam
		{
			get { return beam; }
		}

		/// <summary>
		/// Returns null when the beam width is at least minBeamWidth (30) and an error otherwise.
		/// Each Validate method follows this null-means-fine pattern.
		/// </summary>
		public ValidationResult ValidateBeamWidth()
		{
			if (Beam.Width < minBeamWidth)
			{
				return ViewModelBase.ValidationError("Beam width must be at least {0}".Localized(minBeamWidth));
			}
			return null;
		}

		/// <summary>
		/// Same pattern against minBeamHeight (65). The beam height also bounds the joist height in
		/// config B, the hanger spacing, the overlap and the custom screw lengths.
		/// </summary>
		public ValidationResult ValidateBeamHeight()
		{
			if (Beam.Height < minBeamHeight)
			{
				return ViewModelBase.ValidationError("Beam height must be at least {0}".Localized(minBeamHeight));
			}
			return null;
		}

		// note: joist height depends on beam height and config (min/max)
		[ChildDependsOn("Height", "Beam.Height", "Config")]
		public MemberControlModel Joist
		{
			// The same child model is returned for the whole lifetime of this object, so bindings
			// to its properties stay attached across config changes.
			get { return joist; }
		}

		/// <summary>
		/// The joist width is checked in every config. In config B it also sets the minimum hanger
		/// outer hole spacing.
		/// </summary>
		public ValidationResult ValidateJoistWidth()
		{
			if (Joist.Width < minJoistWidth)
			{
				return ViewModelBase.ValidationError("TPR width must be at least {0}".Localized(minJoistWidth));
			}
			return null;
		}

		/// <summary>
		/// The lower bound for the joist height is 30 in config B, 9 in config C and 0 in config A.
		/// Config A is never validated, and the zero only matters for the DWJoistHeight clamp.
		/// </summary>
		private WidthDepth MinJoistHeight
		{
			get
			{
				if (Config == TensionPerpReinforcement.ConfigEnum.B)
				{
					return 30;
				}
				else if (Config == TensionPerpReinforcement.ConfigEnum.C)
				{
					return 9;
				}
				else
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// Only config B is capped, by the beam height. For example, a beam height of 400 allows a
		/// joist height up to 400 in B. Config A and config C use WidthDepth.MaxValue, so only the
		/// lower bound applies there.
		/// </summary>
		private WidthDepth MaxJoistHeight
		{
			get
			{
				if (Config == TensionPerpReinforcement.ConfigEnum.C)
				{
					return WidthDepth.MaxValue;
				}
				else if (Config == TensionPerpReinforcement.ConfigEnum.B)
				{
					return Beam.Height;
				}
				return WidthDepth.MaxValue;
			}
		}

		/// <summary>
		/// Config B checks a closed range, config C only the lower bound, and config A nothing. For
		/// example, in B with a beam height of 400, a joist height of 20 or 450 fails and 240
		/// passes.
		/// </summary>
		public ValidationResult ValidateJoistHeight()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.B)
			{
				if (Joist.Height < MinJoistHeight || Joist.Height > MaxJoistHeight)
				{
					return ViewModelBase.ValidationError("TPR height must be in the range {0} - {1}".Localized(MinJoistHeight, MaxJoistHeight));
				}
				else
				{
					return null;
				}
			}
			else if (Config == TensionPerpReinforcement.ConfigEnum.C)
			{
				if (Joist.Height < MinJoistHeight)
				{
					return ViewModelBase.ValidationError("TPR height must be at least {0}".Localized(MinJoistHeight));
				}
				else
				{
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// Changing the config only relabels the joist and notifies. The joist dimensions are
		/// swapped by the IsConfigA, IsConfigB and IsConfigC setters, not here, so setting Config
		/// directly leaves width and height as they are.
		/// </summary>
		public TensionPerpReinforcement.ConfigEnum Config
		{
			get { return tpr.Config; }
			set
			{
				if (tpr.Config != value)
				{
					tpr.Config = value;
					if (tpr.Config == TensionPerpReinforcement.ConfigEnum.B)
					{
						joist.NameIDS = "Joist - side members";
					}
					else
					{
						joist.NameIDS = "TPR w";
					}
					RaisePropertyChanged("Config");
				}
			}
		}

		/// <summary>
		/// Called when switching from config A to C and vice versa.
		/// Need to switch joist width with height, as width may be smaller than min joist width.
		/// </summary>
		private void SwapJoistDims()
		{
			// Each dimension is exchanged with its backup, so two calls in a row restore the
			// starting values. For example, a joist of 240 x 80 with backups of 80 x 240 becomes
			// 80 x 240, and the backups become 240 x 80.
			double joistWidthOld = joist.Width;
			joist.Width = joistWidthBackup;
			joistWidthBackup = joistWidthOld;

			double joistHeightOld = joist.Height;
			joist.Height = joistHeightBackup;
			joistHeightBackup = joistHeightOld;
		}

		/// <summary>
		/// Radio-button style: the setter selects config A whatever value is passed. It swaps joist
		/// dimensions first, and only when leaving C.
		/// </summary>
		[DependsOn("Config")]
		public bool IsConfigA
		{
			get { return Config == TensionPerpReinforcement.ConfigEnum.A; }
			set
			{
				if (IsConfigC)
				{
					SwapJoistDims();
				}
				Config = TensionPerpReinforcement.ConfigEnum.A;
			}
		}

		/// <summary>
		/// The 1 and 2 variants split each config by BothSides, which lets the view show the
		/// one-sided or two-sided picture.
		/// </summary>
		[DependsOn("IsConfigA", "BothSides")]
		public bool IsConfigA1
		{
			get { return IsConfigA && !BothSides; }
		}

		[DependsOn("IsConfigA", "BothSides")]
		public bool IsConfigA2
		{
			get { return IsConfigA && BothSides; }
		}

		/// <summary>
		/// Same pattern as IsConfigA. Only a move out of C swaps, because configs A and B share the
		/// joist orientation.
		/// </summary>
		[DependsOn("Config")]
		public bool IsConfigB
		{
			get { return Config == TensionPerpReinforcement.ConfigEnum.B; }
			set
			{
				if (IsConfigC)
				{
					SwapJoistDims();
				}
				Config = TensionPerpReinforcement.ConfigEnum.B;
			}
		}

		[DependsOn("IsConfigB", "BothSides")]
		public bool IsConfigB1
		{
			get { return IsConfigB && !BothSides; }
		}

		[DependsOn("IsConfigB", "BothSides")]
		public bool IsConfigB2
		{
			get { return IsConfigB && BothSides; }
		}

		[DependsOn("Config")]
		public bool IsConfigC
		{
			get { return Config == TensionPerpReinforcement.ConfigEnum.C; }
			set
			{
				bool configCOld = IsConfigC; //bug fix 6525: must check if already in config C before changing
				// Config is set before the swap, so the new joist dimensions are assigned while
				// Config already reads C.
				Config = TensionPerpReinforcement.ConfigEnum.C;
				// Reselecting C while already in C leaves the dimensions alone. Without this
				// check, a second click would swap them back to the other orientation.
				if(!configCOld)
				{
					SwapJoistDims();
				}
			}
		}

		[DependsOn("IsConfigC", "BothSides")]
		public bool IsConfigC1
		{
			get { return IsConfigC && !BothSides; }
		}

		[DependsOn("IsConfigC", "BothSides")]
		public bool IsConfigC2
		{
			get { return IsConfigC && BothSides; }
		}

		/// <summary>
		/// X-screw settings are plain pass-throughs. In config A, XScrewEndDistanceBottom is what
		/// TopHoleDistanceToBottom returns.
		/// </summary>
		public int XScrewNbHorizontalScrewRows
		{
			get { return tpr.XScrewNbHorizontalScrewRows; }
			set
			{
				if (tpr.XScrewNbHorizontalScrewRows != value)
				{
					tpr.XScrewNbHorizontalScrewRows = value;
					RaisePropertyChanged("XScrewNbHorizontalScrewRows");
				}
			}
		}

		public WidthDepth XScrewCrossSpacing
		{
			get { return tpr.XScrewCrossSpacing; }
			set
			{
				if (tpr.XScrewCrossSpacing != value)
				{
					tpr.XScrewCrossSpacing = value;
					RaisePropertyChanged("XScrewCrossSpacing");
				}
			}
		}

		public WidthDepth XScrewPairSpacing
		{
			get { return tpr.XScrewPairSpacing; }
			set
			{
				if (tpr.XScrewPairSpacing != value)
				{
					tpr.XScrewPairSpacing = value;
					RaisePropertyChanged("XScrewPairSpacing");
				}
			}
		}

		public WidthDepth XScrewEdgeDistance
		{
			get { return tpr.XScrewEdgeDistance; }
			set
			{
				if (tpr.XScrewEdgeDistance != value)
				{
					tpr.XScrewEdgeDistance = value;
					RaisePropertyChanged("XScrewEdgeDistance");
				}
			}
		}

		public WidthDepth XScrewEndDistanceBottom
		{
			get { return tpr.XScrewEndDistanceBottom; }
			set
			{
				if (tpr.XScrewEndDistanceBottom != value)
				{
					tpr.XScrewEndDistanceBottom = value;
					RaisePropertyChanged("XScrewEndDistanceBottom");
				}
			}
		}

		/// <summary>
		/// Listed as depending on joist width, beam height and config so the view reads it again
		/// when its limits move.
		/// </summary>
		[DependsOn("Joist.Width", "Beam.Height", "Config")]
		public WidthDepth HangerOuterHoleSpacing
		{
			get { return tpr.HangerOuterHoleSpacing; }
			set
			{
				if (tpr.HangerOuterHoleSpacing != value)
				{
					tpr.HangerOuterHoleSpacing = value;
					RaisePropertyChanged("HangerOuterHoleSpacing");
				}
			}
		}

		/// <summary>
		/// For example, a joist width of 80 needs a spacing of at least 80.
		/// </summary>
		public WidthDepth MinHangerOuterHoleSpacing
		{
			get { return Joist.Width; } //spacing must be >= joist width
		}

		/// <summary>
		/// Config B only. The spacing must lie between the joist width and half the beam height.
		/// For example, a joist width of 80 and a beam height of 400 allow 80 to 200. Other configs
		/// always return null.
		/// </summary>
		public ValidationResult ValidateHangerOuterHoleSpacing()
		{
			//note: max value may go beyond beam box. must consider when positioning supports
			if (Config == TensionPerpReinforcement.ConfigEnum.B)
			{
				if (HangerOuterHoleSpacing < MinHangerOuterHoleSpacing)
				{
					return ViewModelBase.ValidationError("Spacing must be at least {0}".Localized(MinHangerOuterHoleSpacing));
				}
				//determined by beam box. can be wider with supports (technically supports should go right to the ends of the TPR)
				else if(HangerOuterHoleSpacing > 0.5 * Beam.Height)
				{
					return ViewModelBase.ValidationError(
						"Spacing must be <= beam height/2".Localized());
				}
				return null;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Config B height of the top hanger hole above the bottom. TopHoleDistanceToBottom returns
		/// it in that config.
		/// </summary>
		[DependsOn("Beam.Height", "Config")]
		public WidthDepth HangerTopHoleDistanceToBottom
		{
			get { return tpr.HangerTopHoleDistanceToBottom; }
			set
			{
				if (tpr.HangerTopHoleDistanceToBottom != value)
				{
					tpr.HangerTopHoleDistanceToBottom = value;
					RaisePropertyChanged("HangerTopHoleDistanceToBottom");
				}
			}
		}

		/// <summary>
		/// TPR height / beam height (aka beam box height - shouldn't be over 0.7)
		/// </summary>
		private double smrAlphaB
		{
			// Ratio of the config B top-hole height to the beam height. For example, 140 over a
			// beam height of 400 gives 0.35, which lies inside the 0.2 to 0.7 band the validator
			// accepts without a message.
			get { return (double)HangerTopHoleDistanceToBottom / (double)Beam.Height; }
		}

		/// <summary>
		/// The upper bound for the hanger top hole is the full beam height.
		/// </summary>
		private WidthDepth MaxHangerTopHoleDistanceToBottom
		{
			get
			{
				return Beam.Height;
			}
		}

		/// <summary>
		/// Config B only. Every branch sets the shared loads model as well as returning a result,
		/// so the loads panel always matches the latest check.
		/// </summary>
		public ValidationResult ValidateHangerTopHoleDistanceToBottom()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.B)
			{
				if (HangerTopHoleDistanceToBottom < minHangerTopHoleDistanceToBottom
					|| HangerTopHoleDistanceToBottom > MaxHangerTopHoleDistanceToBottom)
				{
					// The loads model is reset to all DOLs even on a range error, so a restriction
					// left by an earlier low-alpha result does not remain while the input is
					// invalid.
					Loads.Message = string.Empty;
					Loads.IsCharacteristicLoadsInputEnabled = true;
					Loads.DesignDOLs = new ObservableCollection<DesignDOL>(DesignDOL.All);
					var result = ViewModelBase.ValidationError(
						"TPR height must be in the range {0} - {1}".Localized(minHangerTopHoleDistanceToBottom, MaxHangerTopHoleDistanceToBottom));
					return result;
				}
				else
				{
					//6813 Alpha = TPR h/beam height. Should be <= 0.7.
					if (smrAlphaB > 0.7)
					{
						Loads.Message = string.Empty;
						Loads.IsCharacteristicLoadsInputEnabled = true;
						Loads.DesignDOLs = new ObservableCollection<DesignDOL>(DesignDOL.All);
						return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS(ViewModelBase.GenericNonIsOverMessageIDS, ViewModelBase.GenericRecommendedMessageIDS), false);
					}
					//6908 min alpha is 0.2 (unlined members)
					if (smrAlphaB < 0.2)
					{
						Loads.Message = "TPR Strength warning message - Unlined TPR".Localized();
						Loads.IsCharacteristicLoadsInputEnabled = false;
						Loads.DesignDOLs = new ObservableCollection<DesignDOL>(new List<DesignDOL> { DesignDOL.ShortTerm, DesignDOL.Instantaneous });
						return ViewModelBase.ValidationInformation("TPR Strength warning message - Unlined TPR".Localized(), false);
					}

					// Inside the 0.2 to 0.7 band the loads model gets its defaults back and no
					// message is returned.
					Loads.Message = string.Empty;
					Loads.IsCharacteristicLoadsInputEnabled = true;
					Loads.DesignDOLs = new ObservableCollection<DesignDOL>(DesignDOL.All);
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The two row counts depend on each other, so changing one re-notifies the other and its
		/// validator checks the combined rule again.
		/// </summary>
		[DependsOn("Config", "SideMemberNbHorizontalScrewRows")]
		public int SideMemberNbVerticalScrewRows
		{
			get { return tpr.SideMemberNbVerticalScrewRows; }
			set
			{
				if (tpr.SideMemberNbVerticalScrewRows != value)
				{
					tpr.SideMemberNbVerticalScrewRows = value;
					RaisePropertyChanged("SideMemberNbVerticalScrewRows");
				}
			}
		}

		/// <summary>
		/// Config C only. The single-direction minimum is checked before the combined rule. For
		/// example, 1 vertical and 1 horizontal row fail the combined rule, while 1 vertical and 2
		/// horizontal rows pass.
		/// </summary>
		public ValidationResult ValidateSideMemberNbVerticalScrewRows()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.C)
			{
				if (SideMemberNbVerticalScrewRows < minSideMemberNbVerticalScrewRows)
				{
					return ViewModelBase.ValidationError("Must be at least {0}".Localized(minSideMemberNbVerticalScrewRows));
				}

				if (SideMemberNbHorizontalScrewRows < minSideMemberNbVerticalOrHorizontalScrewRows
					&& SideMemberNbVerticalScrewRows < minSideMemberNbVerticalOrHorizontalScrewRows)
				{
					return ViewModelBase.ValidationError(
						"Either Number of vertical screw rows or Number of horizontal screw rows must be at least {0}".Localized(minSideMemberNbVerticalOrHorizontalScrewRows));
				}
				return null;
			}
			else
			{
				return null;
			}
		}

		[DependsOn("Config", "SideMemberNbVerticalScrewRows")]
		public int SideMemberNbHorizontalScrewRows
		{
			get { return tpr.SideMemberNbHorizontalScrewRows; }
			set
			{
				if (tpr.SideMemberNbHorizontalScrewRows != value)
				{
					tpr.SideMemberNbHorizontalScrewRows = value;
					RaisePropertyChanged("SideMemberNbHorizontalScrewRows");
				}
			}
		}

		/// <summary>
		/// Mirrors the vertical validator with the horizontal minimum. The combined rule is
		/// repeated so the message shows on whichever field the user edits.
		/// </summary>
		public ValidationResult ValidateSideMemberNbHorizontalScrewRows()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.C)
			{
				if (SideMemberNbHorizontalScrewRows < minSideMemberNbHorizontalScrewRows)
				{
					return ViewModelBase.ValidationError("Must be at least {0}".Localized(minSideMemberNbHorizontalScrewRows));
				}

				if (SideMemberNbHorizontalScrewRows < minSideMemberNbVerticalOrHorizontalScrewRows
					&& SideMemberNbVerticalScrewRows < minSideMemberNbVerticalOrHorizontalScrewRows)
				{
					return ViewModelBase.ValidationError(
						"Either Number of vertical screw rows or Number of horizontal screw rows must be at least {0}".Localized(minSideMemberNbVerticalOrHorizontalScrewRows));
				}
				return null;
			}
			else
			{
				return null;
			}
		}

		[DependsOn("Config")]
		public WidthDepth SideMemberEdgeDistance
		{
			get { return tpr.SideMemberEdgeDistance; }
			set
			{
				if (tpr.SideMemberEdgeDistance != value)
				{
					tpr.SideMemberEdgeDistance = value;
					RaisePropertyChanged("SideMemberEdgeDistance");
				}
			}
		}

		/// <summary>
		/// Config C only, against a fixed minimum of 15. Other configs always pass.
		/// </summary>
		public ValidationResult ValidateSideMemberEdgeDistance()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.C)
			{
				if (SideMemberEdgeDistance < minSideMemberEdgeDistance)
				{
					return ViewModelBase.ValidationError("Must be at least {0}".Localized(minSideMemberEdgeDistance));
				}
				return null;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Depends on the overlap and the beam height because both feed smrAlphaC, which its
		/// validator checks.
		/// </summary>
		[DependsOn("Config", "SideMemberOverlap", "Beam.Height")]
		public WidthDepth SideMemberEndDistanceTop
		{
			get { return tpr.SideMemberEndDistanceTop; }
			set
			{
				if (tpr.SideMemberEndDistanceTop != value)
				{
					tpr.SideMemberEndDistanceTop = value;
					RaisePropertyChanged("SideMemberEndDistanceTop");
				}
			}
		}

		/// <summary>
		/// TPR height / beam height (aka beam box height - shouldn't be over 0.7)
		/// </summary>
		private double smrAlphaC
		{
			// Uses the screwed length below the top end distance. For example, (200 − 15) / 400 ≈
			// 0.46.
			get { return (double)(SideMemberOverlap - SideMemberEndDistanceTop) / (double)Beam.Height; }
		}

		/// <summary>
		/// Config C order: the field's own minimum, then the shared length check, then the alpha
		/// band with the same loads-model effects as config B. An earlier error returns before the
		/// loads model is touched.
		/// </summary>
		public ValidationResult ValidateSideMemberEndDistanceTop()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.C)
			{
				if (SideMemberEndDistanceTop < minSideMemberEndDistanceTop)
				{
					return ViewModelBase.ValidationError("Must be at least {0}".Localized(minSideMemberEndDistanceTop));
				}

				ValidationResult result = ValidateSideMemberConfig();
				if (result != null)
				{
					return result;
				}
				//6908 Alpha must be <= 0.7 (fully lined members)
				if (smrAlphaC > 0.7)
				{
						Loads.Message = string.Empty;
						Loads.IsCharacteristicLoadsInputEnabled = true;
						Loads.DesignDOLs = new ObservableCollection<DesignDOL>(DesignDOL.All);

						return ViewModelBase.ValidationInformation(LocalizedString.GetByIDS(ViewModelBase.GenericNonIsOverMessageIDS, ViewModelBase.GenericRecommendedMessageIDS), false);
				}
				//6908 min alpha is 0.2 (unlined members)
				else if(smrAlphaC < 0.2)
				{

					Loads.Message = "TPR Strength warning message - Unlined TPR".Localized();
					Loads.IsCharacteristicLoadsInputEnabled = false;
					Loads.DesignDOLs = new ObservableCollection<DesignDOL>(new List<DesignDOL> { DesignDOL.ShortTerm, DesignDOL.Instantaneous });

					return ViewModelBase.ValidationInformation("TPR Strength warning message - Unlined TPR".Localized(), false);
				}
				else
				{
					Loads.Message = string.Empty;
					Loads.IsCharacteristicLoadsInputEnabled = true;
					Loads.DesignDOLs = new ObservableCollection<DesignDOL>(DesignDOL.All);
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		[DependsOn("Config")]
		public WidthDepth SideMemberEndDistanceBottom
		{
			get { return tpr.SideMemberEndDistanceBottom; }
			set
			{
				if (tpr.SideMemberEndDistanceBottom != value)
				{
					tpr.SideMemberEndDistanceBottom = value;
					RaisePropertyChanged("SideMemberEndDistanceBottom");
				}
			}
		}

		/// <summary>
		/// Checks only the minimum and the shared length rule. The bottom end distance does not
		/// enter smrAlphaC, so this validator leaves the loads model alone.
		/// </summary>
		public ValidationResult ValidateSideMemberEndDistanceBottom()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.C)
			{
				if (SideMemberEndDistanceBottom < minSideMemberEndDistanceBottom)
				{
					return ViewModelBase.ValidationError("Must be at least {0}".Localized(minSideMemberEndDistanceBottom));
				}
				return ValidateSideMemberConfig();
			}
			else
			{
				return null;
			}
		}

		[DependsOn("Config", "Beam.Height", "SideMemberEndDistanceTop")]
		public WidthDepth SideMemberOverlap
		{
			get { return tpr.SideMemberOverlap; }
			set
			{
				if (tpr.SideMemberOverlap != value)
				{
					tpr.SideMemberOverlap = value;
					RaisePropertyChanged("SideMemberOverlap");
				}
			}
		}

		/// <summary>
		/// The upper bound for the overlap is the beam height, used both by the validator and by
		/// the DWSideMemberOverlap clamp.
		/// </summary>
		private WidthDepth MaxSideMemberOverlap
		{
			get
			{
				return Beam.Height;
			}
		}

		/// <summary>
		/// The overlap must lie in the fixed range from 30 to the beam height. The later steps then
		/// match ValidateSideMemberEndDistanceTop, including the alpha effects on the loads model.
		/// </summary>
		public ValidationResult ValidateSideMemberOverlap()
		{
			if (Config == TensionPerpReinforcement.ConfigEnum.C)
			{
				if (SideMemberOverlap < minSideMemberOverlap || SideMemberOverlap > MaxSideMemberOverlap)
				{
					return ViewModelBase.ValidationError("Overlap must be in the range {0} - {1}".Localized(minSideMemberOverlap, MaxSideMemberOverlap));
				}

				ValidationResult result = ValidateSideMemberConfig();
				if (result != null)
				{
					return result;
				}

				//6908 Alpha must be <= 0.7 (fully lined members)
				else if (smrAlphaC > 0.7)
				{
					Loads.Message = string.Empty;
					Loads.IsCharacteristicLoadsInputEnabled = true;
					Loads.DesignDOLs = new ObservableCollection<DesignDOL>(DesignDOL.All);
					var result2 = ViewModelBase.ValidationInformation(LocalizedString.GetByIDS(ViewModelBase.GenericNonIsOverMessageIDS, ViewModelBase.GenericRecommendedMessageIDS), false);
					return result2;
				}
				//6908 min alpha is 0.2 (unlined members)
				else if (smrAlphaC < 0.2)
				{

					Loads.Message = "TPR Strength warning message - Unlined TPR".Localized();
					Loads.IsCharacteristicLoadsInputEnabled = false;
					Loads.DesignDOLs = new ObservableCollection<DesignDOL>(new List<DesignDOL> { DesignDOL.ShortTerm, DesignDOL.Instantaneous });

					return ViewModelBase.ValidationInformation("TPR Strength warning message - Unlined TPR".Localized(), false);
				}
				else
				{
					Loads.Message = string.Empty;
					Loads.IsCharacteristicLoadsInputEnabled = true;
					Loads.DesignDOLs = new ObservableCollection<DesignDOL>(DesignDOL.All);
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The overlap must fit both end distances plus the gaps between horizontal rows. For
		/// example, top 15, bottom 15 and 3 rows at a spacing of 15 need 15 + 15 + 2 × 15 = 60, so
		/// an overlap of 50 fails.
		/// </summary>
		public ValidationResult ValidateSideMemberConfig()
		{
			// This local has the same name as the field but holds the derived requirement, and the
			// comparison below uses this derived value, not the fixed 30.
			WidthDepth minSideMemberOverlap = (WidthDepth)((double)(SideMemberEndDistanceTop + SideMemberEndDistanceBottom) + (SideMemberNbHorizontalScrewRows - 1) * (double)sideMemberMinSpacingBetweenScrews);
			if (SideMemberOverlap < minSideMemberOverlap)
			{
				return ViewModelBase.ValidationError(
					"Member must have at least {0} min spacing between screws and top and bottom end distances. The minimum member length required is {1}".Localized(
						sideMemberMinSpacingBetweenScrews, minSideMemberOverlap));
			}
			return null;
		}

		/// <summary>
		/// When true, the screw count shown by TPRResultModel.NbScrews is doubled, and the view
		/// switches to the two-sided variants of each config.
		/// </summary>
		public bool BothSides
		{
			get { return tpr.BothSides; }
			set
			{
				if (tpr.BothSides != value)
				{
					tpr.BothSides = value;
					RaisePropertyChanged("BothSides");
				}
			}
		}

		/// <summary>
		/// Height of the top fastener above the bottom for the current config. Config A uses the
		/// X-screw bottom end distance and config B the hanger top hole. Config C uses the clamped
		/// overlap minus the top end distance, for example 200 − 15 = 185.
		/// </summary>
		[DependsOn("Config", "XScrewEndDistanceBottom", "HangerTopHoleDistanceToBottom", "DWSideMemberOverlap", "SideMemberEndDistanceTop")]
		public WidthDepth TopHoleDistanceToBottom
		{
			get
			{
				switch (Config)
				{
					case TensionPerpReinforcement.ConfigEnum.A:
						return XScrewEndDistanceBottom;
					case TensionPerpReinforcement.ConfigEnum.B:
						return HangerTopHoleDistanceToBottom;
					case TensionPerpReinforcement.ConfigEnum.C:
						return DWSideMemberOverlap - SideMemberEndDistanceTop;
					default:
						return 0;
				}
			}
		}
		#endregion

		#region ScrewInfo

		/// <summary>
		/// The change is raised under the name constant from ScrewInfoControlModel rather than a
		/// literal. The other screw settings below do the same.
		/// </summary>
		public bool PreDrill
		{
			get { return tpr.PreDrill; }
			set
			{
				if (tpr.PreDrill != value)
				{
					tpr.PreDrill = value;
					RaisePropertyChanged(ScrewInfoControlModel.PropertyNamePreDrill);
				}
			}
		}

		/// <summary>
		/// Inverse of PreDrill, so a pair of radio buttons can bind to the two states.
		/// </summary>
		[DependsOn("PreDrill")]
		public bool NotPreDrill
		{
			get { return !PreDrill; }
			set { PreDrill = !value; }
		}

		public ScrewPosition ScrewPosition
		{
			get { return tpr.ScrewPosition; }
			set
			{
				if (tpr.ScrewPosition != value)
				{
					tpr.ScrewPosition = value;
					RaisePropertyChanged(ScrewInfoControlModel.PropertyNameScrewPosition);
				}
			}
		}

		/// <summary>
		/// The three position flags select their position whatever value is set. The Screw property
		/// reads the position to decide how far the screw must reach.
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

		/// <summary>
		/// Only used by the Screw property when the position is Distance, where it shortens each
		/// required reach.
		/// </summary>
		public WidthDepth TappingDepth
		{
			get
			{
				return tpr.TappingDepth;
			}
			set
			{
				if (tpr.TappingDepth != value)
				{
					tpr.TappingDepth = value;
					RaisePropertyChanged(ScrewInfoControlModel.PropertyNameTappingDepth);
				}
			}
		}

		public TappingDirection TappingDirection
		{
			get { return tpr.TappingDirection; }
			set
			{
				if (tpr.TappingDirection != value)
				{
					tpr.TappingDirection = value;
					RaisePropertyChanged(ScrewInfoControlModel.PropertyTappingDirection);
				}
			}
		}

		/// <summary>
		/// Radio-style flags for the two tapping directions. Flush and Distance positions measure
		/// from the chosen side.
		/// </summary>
		[DependsOn("TappingDirection")]
		public bool IsTappingDirectionTop
		{
			get { return TappingDirection == TappingDirection.Top; }
			set { TappingDirection = TappingDirection.Top; }
		}

		[DependsOn("TappingDirection")]
		public bool IsTappingDirectionBottom
		{
			get { return TappingDirection == TappingDirection.Bottom; }
			set { TappingDirection = TappingDirection.Bottom; }
		}

		#endregion

		#region Loads

		public LoadsControlModel Loads
		{
			get { return loads; }
		}

		/// <summary>
		/// With design loads entered directly, no span is needed. With characteristic input, the
		/// span is shown for linear or area loads.
		/// </summary>
		[DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
		public bool IsBeamSpanVisible
		{
			get
			{
				if (Loads.LoadsInputMode == LoadsInputMode.Characteristic) //bug# 6068. beam span not needed when design loads are entered.
				{
					return loads.IsLinearLoadsType || loads.IsAreaLoadsType;
				}
				return false;
			}
		}

		/// <summary>
		/// With characteristic input, spacing is shown for area loads only.
		/// </summary>
		[DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
		public bool IsBeamSpacingVisible
		{
			get
			{
				if (Loads.LoadsInputMode == LoadsInputMode.Characteristic)
				{
					return loads.IsAreaLoadsType;
				}
				return false;
			}
		}

		public Length BeamSpan
		{
			get { return tpr.BeamSpan; }
			set
			{
				if (tpr.BeamSpan != value)
				{
					tpr.BeamSpan = value;
					RaisePropertyChanged("BeamSpan");
				}
			}
		}

		public Spacing BeamSpacing
		{
			get { return tpr.BeamSpacing; }
			set
			{
				if (tpr.BeamSpacing != value)
				{
					tpr.BeamSpacing = value;
					RaisePropertyChanged("BeamSpacing");
				}
			}
		}

		#endregion

		#region Results

		/// <summary>
		/// Rebuilds the displayed rows per screw product. Passing and warning designs come first:
		/// either all of them, or the first with the fewest screws. Failing designs follow when
		/// ShowFailedResults is set, then a product-only row if nothing else was added. Nothing
		/// happens when tpr.Results is null, so the previous list stays.
		/// </summary>
		private void InitResults()
		{
			if (tpr.Results != null)
			{
				List<TPRResultModel> l = new List<TPRResultModel>();

				// for each screw product available for selection
				// find the design with the minimum number of screws
				foreach (AssemblyScrewDesignResult screwResult in this.tpr.Results.Results)
				{

					// Warnings count as passes here, matching the constructor,
					// IsShowFailedResultsEnabled and tpr_IsDesignedChanged.
					IEnumerable<AssemblyDesignResult> passingDesigns = screwResult.DesignResults.Where(a => a.IsSuitable || a.IsWarning);
					// Counts the rows added for this product, so the product-only fallback row is
					// added only when the product added nothing.
					int rowCount = 0;
					if(passingDesigns != null && passingDesigns.Count() > 0)
					{
						// add only the first design with the minimum number of screws to reduce rendering time
						if(!ShowAllPassingResults)
						{
							// For example, passes with 6, 4, 4 and 8 screws give minScrews 4, and
							// only the first 4-screw design is added.
							int minScrews = passingDesigns.Min(a => a.NbScrews);
							AssemblyDesignResult minPass = passingDesigns.Where(a => a.NbScrews == minScrews).FirstOrDefault();
							l.Add(new TPRResultModel(minPass));
							rowCount++;
						}
						else
						{
							foreach (AssemblyDesignResult design in passingDesigns)
							{
								l.Add(new TPRResultModel(design));
								rowCount++;
							}
						}
					}
					

					// determines whether to add failed results
					if (this.showFailedResults)
					{
						// add partial and non passes for each screw product
						foreach (AssemblyDesignResult design in screwResult.DesignResults.Where(a => !a.IsSuitable && !a.IsWarning))
						{
							l.Add(new TPRResultModel(design));
							rowCount++;
						}
					}

					// add an invalid result row for each result that failed to produce any design results
					if (rowCount == 0 && this.showFailedResults)
					{
						// This uses the product constructor, so this row's NRDesignResult is null.
						l.Add(new TPRResultModel(screwResult));
					}
					
				}
				// -------- Update the Active Solution if ------------
				// No solution has been actived
				// The active solution is not in the displayed list
				// Do not resort to the next best solution, or display of the list can generate infinite loop
				if (tpr.Results.ActiveSolutionProduct != null)
				{
					if (tpr.Results.ActiveSolutionNbScrews != null)
					{
						// it is possible for a product result to be passed and the corresponding 
						// design result to be fail. Check to see if a fail row has been added for this
						// screw result.
						if(l.Count(res => res.NRResult == tpr.Results.ActiveSolutionProduct && res.NRDesignResult == tpr.Results.ActiveSolutionNbScrews) == 0)
						{
							tpr.SelectDefaultActiveSolution();
						}
					} 
					else
					{
						// show failed results will also show failed product results
						if(l.Count(res => res.NRResult == tpr.Results.ActiveSolutionProduct && res.NRDesignResult == null) == 0)
						{
							tpr.SelectDefaultActiveSolution();
						}
					}
				} 
				else
				{
					// select the first active solution by default
					tpr.SelectDefaultActiveSolution();
				}
				// The collection is replaced, not edited. The callers raise ShowAllPassingResults,
				// ShowFailedResults or Results, and Results depends on those names.
				results = new ObservableCollection<TPRResultModel>(l);
			}
		}

		public override bool IsDesigned
		{
			get { return tpr.IsDesigned == DesignStatus.Designed; }
		}

		[DependsOn("IsDesigned")]
		public bool IsNotDesigned
		{
			get { return !IsDesigned; }
		}

		/// <summary>
		/// The list is rebuilt before the notification, so the Results binding, which depends on
		/// this name, reads the new rows.
		/// </summary>
		public bool ShowAllPassingResults
		{
			get { return showAllPassingResults; }
			set
			{
				if(this.showAllPassingResults != value)
				{
					this.showAllPassingResults = value;
					this.InitResults();
					RaisePropertyChanged("ShowAllPassingResults");
				}
			}
		}

		public bool ShowFailedResults
		{
			get
			{
				return showFailedResults;
			}
			set
			{
				if (this.showFailedResults != value)
				{
					this.showFailedResults = value;
					this.InitResults();
					RaisePropertyChanged("ShowFailedResults");
				}
			}
		}

		/// <summary>
		/// False only when products exist but none of them is suitable with at least one passing or
		/// warning design. In that case failed rows are the only rows, and tpr_IsDesignedChanged
		/// turns them on. True when there are no results at all.
		/// </summary>
		[DependsOn("Results")]
		public bool IsShowFailedResultsEnabled
		{
			get
			{
				if (tpr.Results == null || tpr.Results.Results == null || tpr.Results.Results.Count <= 0)
				{
					return true;
				}
				if (tpr.Results.Results.Count(a => a.IsSuitable && a.DesignResults.Count(d => d.IsSuitable || d.IsWarning) > 0) == 0)
				{
					return false;
				}
				return true;
			}
		}

		[DependsOn("IsDesigned", "ShowFailedResults", "ShowAllPassingResults")]
		public ObservableCollection<TPRResultModel> Results
		{
			get { return results; }
		}

		/// <summary>
		/// NRDesignResult can be null!
		/// </summary>
		[DependsOn("Results")]
		public TPRResultModel SelectedResult
		{
			// Returns the row matching the active product and design. For a product-only row both
			// design sides are null and still match.
			get
			{
				if (Results != null)
				{
					return Results.Where(nrm => nrm.NRDesignResult == tpr.Results.ActiveSolutionNbScrews && //select the result for the active nail result
						nrm.NRResult == tpr.Results.ActiveSolutionProduct).FirstOrDefault(); //select the same design result
				}
				return null;
			}
			// Changing is held true while both active-solution fields are written and the
			// selection is re-raised, then released.
			set
			{
				Changing = true;
				tpr.Results.ActiveSolutionProduct = value.NRResult;
				tpr.Results.ActiveSolutionNbScrews = value.NRDesignResult;
				RaisePropertyChanged("SelectedResult");
				Changing = false;
			}
		}

		[DependsOn("SelectedResult")]
		public bool IsSelectedResultValid
		{
			// True only for a selected design row. A product-only row or no selection gives false,
			// which the drawing uses to fall back to estimates.
			get
			{
				if (Results != null && SelectedResult != null && SelectedResult.NRDesignResult != null)
				{
					return true;
				}
				return false;
			}
		}

		[DependsOn("SelectedResult")]
		public string DetailedResultsNbScrews
		{
			// A product-only row gives "-1", because NbScrews marks such rows with -1.
			get { return SelectedResult == null ? null : SelectedResult.NbScrews.ToString(); }
		}

		[DependsOn("Results")]
		public double MaxStressRatio
		{
			// The result is at least 1.0, so the colour scale always spans pass and fail. For
			// example, ratios of 0.6 and 1.4 give 1.4, and ratios all at 0.8 give 1.0.
			// Product-only rows carry −1 and never raise the maximum.
			get
			{
				if (Results != null && Results.Count > 0)
				{
					double maxStressRatio = Results.Max(a => a.StressRatio.Value);
					if (maxStressRatio > 1.0)
					{
						return maxStressRatio;
					}
				}
				return 1.0; //set it this way so that there will always be red and green
			}
		}

		[DependsOn("SelectedResult", "TopHoleDistanceToBottom",
							 "Beam.Height",
							 "ScrewPosition", "TappingDirection", "TappingDepth",
							 "UseCustomLengthScrews", "CustomLengthScrewsMinLength")]
		public Screw Screw
		{
			// Chooses the screw to draw. With a selected row, it is that row's screw. Otherwise,
			// with custom lengths on, it is the thinnest custom-length model at the minimum length
			// capped at 3000. Otherwise it is a stock screw chosen against the reaches computed
			// below.
			get
			{
				if (AreScrewDimsValid) //Bug # 6362: Fixed the TPR custom length screws.
				{
					return Screw.FindByID(SelectedResult.ScrewID);
				}

				if (UseCustomLengthScrews)
				{
					//choose the smallest diameter custom length screw
					Screw screw = Screw.AllAvailalable.Where(s => s.Model.CustomLength).OrderBy(s => s.Diameter).FirstOrDefault();

					// For example, a minimum length of 3500 is capped to 3000, and 200 stays 200.
					double roundDown = Math.Min(3000, (double)CustomLengthScrewsMinLength);

					return Screw.FindCustomLengthScrew(screw, roundDown);
				}

				// tppDepth is the height from the bottom to the top hole, and jstHeight is the
				// rest of the beam above it. For example, a beam of 400 and a top hole at 150 give
				// 150 and 250, and minDepth is 150.
				double tappingDepth = TappingDepth;
				double tppDepth = TopHoleDistanceToBottom;
				double jstHeight = Beam.Height - TopHoleDistanceToBottom;
				double minDepth = Math.Min(tppDepth, jstHeight);
				double lgtBtmScrewY;
				double hgtBtmScrewY;
				double spnBtmScrewY;

				// Each branch sets three reaches: long (lgt), high (hgt) and span (spn). For Flush
				// in the example, bottom tapping gives 400, 150 and 275, and top tapping gives
				// 400, 250 and 325.
				if (ScrewPosition == ScrewPosition.Flush)
				{
					if (TappingDirection == TappingDirection.Bottom)
					{
						lgtBtmScrewY = tppDepth + jstHeight;
						hgtBtmScrewY = tppDepth;
						spnBtmScrewY = tppDepth + jstHeight / 2;
					}
					else 
					{
						lgtBtmScrewY = jstHeight + tppDepth;
						hgtBtmScrewY = jstHeight;
						spnBtmScrewY = jstHeight + tppDepth / 2;
					}
				}
				else if (ScrewPosition == ScrewPosition.Centred)
				{
					// Centred works from the smaller depth. The example gives 300, 0 and 112.5.
					lgtBtmScrewY = minDepth * 2;
					hgtBtmScrewY = 0;
					spnBtmScrewY = minDepth * 3 / 4;
				}
				else
				{
					// Distance shortens each reach by the tapping depth. With a depth of 20 and
					// bottom tapping, the example gives 380, 130 and 255.
					if (TappingDirection == TappingDirection.Bottom)
					{
						lgtBtmScrewY = tppDepth + jstHeight - tappingDepth;
						hgtBtmScrewY = tppDepth - tappingDepth;
						spnBtmScrewY = tppDepth + jstHeight / 2 - tappingDepth;
					}
					else //TappingDirection == TappingDirection.Top
					{
						lgtBtmScrewY = jstHeight + tppDepth - tappingDepth;
						hgtBtmScrewY = jstHeight - tappingDepth;
						spnBtmScrewY = jstHeight + tppDepth / 2 - tappingDepth;
					}
				}

				//screws available covering dimensions
				//fix for bug# 6234: Using custom length screw fails on nail broken exception.
				var screwsAvailableToCover = Screw.AllAvailalable.Where(s => s.Length > lgtBtmScrewY);
				// Among screws longer than both the long and span reaches, the longest one that
				// also passes the high reach is preferred, otherwise the shortest of them. If none
				// passes the span reach, the shortest screw overall is used. If none passes the
				// long reach, the longest screw overall is used.
				if (screwsAvailableToCover != null && screwsAvailableToCover.Count() > 0)
				{
					var screwsAvailableToCoverWithPreDrill = screwsAvailableToCover.Where(s => s.Length > spnBtmScrewY);

					if (screwsAvailableToCoverWithPreDrill != null && screwsAvailableToCoverWithPreDrill.Count() > 0)
					{
						//first try to find the longest screw
						Screw longestScrew 
							= screwsAvailableToCoverWithPreDrill.Where(s => s.Length > hgtBtmScrewY).OrderByDescending(s => s.Model.ID).OrderByDescending(s => s.Length).FirstOrDefault();
						if (longestScrew != null)
						{
							return longestScrew;
						}

						//otherwise the shortest screw
						return screwsAvailableToCoverWithPreDrill.OrderByDescending(s => s.Model.ID).OrderBy(s => s.Length).FirstOrDefault();
					}

					//final fallback: the shortest screw available
					return Screw.AllAvailalable.OrderBy(s => s.Length).FirstOrDefault();
				}
				else //no length covers the dimensions. just get the longest screw possible
				{
					return Screw.AllAvailalable.OrderByDescending(s=>s.Length).FirstOrDefault();
				}
			}
		}

		/// <summary>
		/// AreScrewDimsValid = SelectedResult != null.
		/// This is true only when design completes, rendering viewports.
		/// </summary>
		private bool AreScrewDimsValid
		{
			// Rows exist only once results exist, so before a design the Screw property estimates
			// from the geometry instead.
			get { return SelectedResult != null; }
		}

		/// <summary>
		/// True when at least one available screw model supports custom lengths. The view uses it
		/// to offer the option.
		/// </summary>
		public bool ShowCustomLengthScrews
		{
			get
			{
				return Screw.AllAvailalable.Where(s => s.Model.CustomLength).Count() > 0; //Bug # 6531: Custom length screws available for all pairs of material combinations
			}
		}

		public bool UseCustomLengthScrews
		{
			get { return tpr.UseCustomLengthScrews; }
			set
			{
				if (tpr.UseCustomLengthScrews != value)
				{
					tpr.UseCustomLengthScrews = value;
					RaisePropertyChanged(ScrewInfoControlModel.PropertyNameUseCustomLengthScrews);
				}
			}
		}

		/// <summary>
		/// Enabling custom lengths always yields an information result, whose second argument is
		/// true, rather than an error.
		/// </summary>
		public ValidationResult ValidateUseCustomLengthScrews()
		{
			if (UseCustomLengthScrews)
			{
				return ViewModelBase.ValidationInformation("Custom length screws have been enabled. The use of custom length screws is at your own risk!".Localized()
					, true);
			}
			return null;
		}

		[DependsOn("UseCustomLengthScrews", "UseDefaultCustomLengthScrewsMinLength", "CustomLengthScrewsMaxLength")]
		public WidthDepth CustomLengthScrewsMinLength
		{
			get { return tpr.CustomLengthScrewsMinLength; }
			set
			{
				if (tpr.CustomLengthScrewsMinLength != value)
				{
					tpr.CustomLengthScrewsMinLength = value;
					RaisePropertyChanged(ScrewInfoControlModel.PropertyNameCustomLengthScrewsMinLength);
				}
			}
		}

		/// <summary>
		/// Only checked when custom lengths are on and the user has switched off the default. The
		/// value must lie between the fixed minimum of 100 mm and the current maximum length.
		/// </summary>
		public ValidationResult ValidateCustomLengthScrewsMinLength()
		{
			if (UseCustomLengthScrews && !UseDefaultCustomLengthScrewsMinLength)
			{
				if (CustomLengthScrewsMinLength < minCustomLengthScrewsMinLength)
				{
					return ViewModelBase.ValidationError("Minimum length must be greater or equal to {0}".Localized(minCustomLengthScrewsMinLength));
				}

				if (CustomLengthScrewsMinLength > CustomLengthScrewsMaxLength)
				{
					return ViewModelBase.ValidationError("Minimum length must be smaller or equal to maximum length of {0}".Localized(CustomLengthScrewsMaxLength));
				}
				return null;
			}

			return null;
		}

		/// <summary>
		/// Turning the default on recomputes the value from the beam height, for example 400 → 200,
		/// and a beam of 8000 is capped at 3000. Turning it off keeps the current value for
		/// editing.
		/// </summary>
		public bool UseDefaultCustomLengthScrewsMinLength
		{
			get { return useDefaultCustomLengthScrewsMinLength; }
			set
			{
				if (useDefaultCustomLengthScrewsMinLength != value)
				{
					useDefaultCustomLengthScrewsMinLength = value;
					if (value)
					{
					    CustomLengthScrewsMinLength = Math.Min((double)Beam.Height/2, 3000);
                    }
					RaisePropertyChanged("UseDefaultCustomLengthScrewsMinLength");
				}
			}
		}

		[DependsOn("UseCustomLengthScrews", "UseDefaultCustomLengthScrewsMaxLength", "Beam.Height", "CustomLengthScrewsMinLength")]
		public WidthDepth CustomLengthScrewsMaxLength
		{
			get { return tpr.CustomLengthScrewsMaxLength; }
			set
			{
				if (tpr.CustomLengthScrewsMaxLength != value)
				{
					tpr.CustomLengthScrewsMaxLength = value;
					RaisePropertyChanged(ScrewInfoControlModel.PropertyNameCustomLengthScrewsMaxLength);
				}
			}
		}

		/// <summary>
		/// Checked in order: the beam height, then 3000, then the minimum. For example, with a beam
		/// of 400, a maximum of 450 fails the first check, and a maximum of 150 with a minimum of
		/// 200 fails the last.
		/// </summary>
		public ValidationResult ValidateCustomLengthScrewsMaxLength()
		{
			//bug# 6437 Beam Height must be greater than the value of Custom Length Screws Maximum Length 
			if (UseCustomLengthScrews && !UseDefaultCustomLengthScrewsMaxLength)
			{
				if (CustomLengthScrewsMaxLength > Beam.Height)
				{
					return ViewModelBase.ValidationError(
						"Maximum length must be smaller or equal to beam height of {0}".Localized(Beam.Height));
				}

				if (CustomLengthScrewsMaxLength > 3000)
				{
					return ViewModelBase.ValidationError(
						"Maximum length must be smaller or equal to {0}".Localized(new WidthDepth(3000)));
				}

				if(CustomLengthScrewsMaxLength<CustomLengthScrewsMinLength)
				{
					return ViewModelBase.ValidationError(
						"Maximum length must be bigger or equal to minimum length of the custom screws which is {0}".Localized(CustomLengthScrewsMinLength));
				}

				return null;
			}

			return null;
		}

		/// <summary>
		/// Turning the default on sets the maximum to the beam height capped at 3000, for example
		/// 400 → 400 and 5000 → 3000.
		/// </summary>
		public bool UseDefaultCustomLengthScrewsMaxLength
		{
			get { return useDefaultCustomLengthScrewsMaxLength; }
			set
			{
				if (useDefaultCustomLengthScrewsMaxLength != value)
				{
					useDefaultCustomLengthScrewsMaxLength = value;
					if (value)
					{
						CustomLengthScrewsMaxLength = Math.Min((double)Beam.Height, 3000);
					}
					RaisePropertyChanged("UseDefaultCustomLengthScrewsMaxLength");
				}
			}
		}

		[DependsOn("UseCustomLengthScrews")]
		public WidthDepth CustomLengthScrewsLengthIncrement
		{
			get { return tpr.CustomLengthScrewsLengthIncrement; }
			set
			{
				if (tpr.CustomLengthScrewsLengthIncrement != value)
				{
					tpr.CustomLengthScrewsLengthIncrement = value;
					RaisePropertyChanged("CustomLengthScrewsLengthIncrement");
				}
			}
		}

		/// <summary>
		/// Custom-length increments below 10 are rejected whenever custom lengths are on, even with
		/// the default increment switched on.
		/// </summary>
		public ValidationResult ValidateCustomLengthScrewsLengthIncrement()
		{
			if (UseCustomLengthScrews)
			{
				if ((double)CustomLengthScrewsLengthIncrement < 10)
				{
					return ViewModelBase.ValidationError("Must not be smaller than {0}".Localized(new WidthDepth(10)));
				}
				return null;
			}
			return null;
		}

		/// <summary>
		/// Turning the default on restores the increment of 50. Turning it off keeps the current
		/// value.
		/// </summary>
		public bool UseDefaultCustomLengthScrewsLengthIncrement
		{
			get { return useDefaultCustomLengthScrewsLengthIncrement; }
			set
			{
				if (useDefaultCustomLengthScrewsLengthIncrement != value)
				{
					useDefaultCustomLengthScrewsLengthIncrement = value;
					if (value)
					{
						CustomLengthScrewsLengthIncrement = (WidthDepth)50d;
					}
					RaisePropertyChanged("UseDefaultCustomLengthScrewsLengthIncrement");
				}
			}
		}

		#endregion
		#endregion

		#region Methods
		/// <summary>
		/// Only Height matters. For example, a new height of 600 sets the minimum to 300 and the
		/// maximum to 600 when both defaults are on. A value the user has overridden is left as it
		/// is.
		/// </summary>
		private void Beam_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Height")
			{
				if (UseDefaultCustomLengthScrewsMinLength)
				{
					//Bug # 6414 Custom length screws minimum length is 50% of the beam height
					CustomLengthScrewsMinLength = Math.Min((double)Beam.Height / 2, 3000);
				}
				if (UseDefaultCustomLengthScrewsMaxLength)
				{
					CustomLengthScrewsMaxLength = Math.Min((double)Beam.Height, 3000);
				}
			}
		}

		/// <summary>
		/// The beam and joist material lists are refreshed before Validate runs, so validation sees
		/// the new material choices.
		/// </summary>
		private void Project_ConfigChanged(object sender, EventArgs e)
		{
			this.beam.UpdateMaterialList();
			this.joist.UpdateMaterialList();
			this.Validate();
		}

		/// <summary>
		/// Adds one information result when the project's country code differs from the one found
		/// by ID 6. Otherwise the list is empty.
		/// </summary>
		protected override List<ValidationResult> ValidateSelf()
		{
			List<ValidationResult> results = new List<ValidationResult>();

			if(tpr.Project.CountryCode != CountryCode.FindByID(6))
			{
				results.Add(ViewModelBase.ValidationInformation("Not designed for the UK at the moment.".Localized(), true));
			}

			return results;
		}

		/// <summary>
		/// Forces failed rows on when no product is suitable with a passing or warning design. It
		/// writes the field directly so that InitResults, not the setter, rebuilds the list once.
		/// It then notifies IsDesigned and Results and, after a completed design, asks the view to
		/// select a result. Changing is held true throughout and released at the end.
		/// </summary>
		void tpr_IsDesignedChanged(object sender, EventArgs e)
		{
			Changing = true;
			if (tpr.Results != null && tpr.Results.Results != null && tpr.Results.Results.Count > 0)
			{
				if (tpr.Results.Results.Count(a => a.IsSuitable && a.DesignResults.Count(d => d.IsSuitable || d.IsWarning) > 0) == 0)
				{
					showFailedResults = true; //no satisfactory design (or no warnings)
					RaisePropertyChanged("ShowFailedResults");
				}
			}
			InitResults();
			RaisePropertyChanged("IsDesigned", "Results");
			if(tpr.IsDesigned == DesignStatus.Designed)
			{
				this.ResultsChangedNotification.Raise();
			}
			Changing = false;
		}
		#endregion

		#region Nested types
		/// <summary>
		/// One row of the results list. It wraps either a single design result or a whole screw
		/// product without a usable design. Each constructor sets one of the two fields, and
		/// IsNRResult tells which one.
		/// </summary>
		public class TPRResultModel
		{
			private readonly AssemblyScrewDesignResult tprResult;
			private readonly AssemblyDesignResult tprDesignResult;

			/// <summary>
			/// For screw products without a suitable design
			/// </summary>
			/// <param name="nrr"></param>
			public TPRResultModel(AssemblyScrewDesignResult nrr)
			{
				tprResult = nrr;
			}

			/// <summary>
			/// for passed or warning results
			/// </summary>
			/// <param name="nrdr"></param>
			public TPRResultModel(AssemblyDesignResult nrdr)
			{
				tprDesignResult = nrdr;
			}

			/// <summary>
			/// For a design row, the product is taken from the design's ParentResult, so row
			/// matching in InitResults works for both kinds of row.
			/// </summary>
			public AssemblyScrewDesignResult NRResult
			{
				get
				{
					if (tprDesignResult == null)
					{
						return tprResult;
					}
					else
					{
						return tprDesignResult.ParentResult;
					}
				}
			}

			/// <summary>
			/// Can be NULL at time of construction!
			/// </summary>
			public AssemblyDesignResult NRDesignResult
			{
				get { return tprDesignResult; }
			}

			/// <summary>
			/// True for product-only rows. Every property below branches on it to read from the
			/// product or from the design's result.
			/// </summary>
			public bool IsNRResult
			{
				get { return tprResult != null; }
			}

			public string ScrewID
			{
				get
				{
					if (!IsNRResult)
					{
						return tprDesignResult.Result.ProductID;
					}
					else
					{
						return tprResult.ProductID;
					}
				}
			}

			public string ScrewModelName
			{
				get
				{
					if (!IsNRResult)
					{
						return tprDesignResult.Result.ScrewModelName;
					}
					else
					{
						return tprResult.ScrewModelName;
					}
				}
			}

			public string ScrewDimensions
			{
				get
				{
					if (!IsNRResult)
					{
						return tprDesignResult.Result.ScrewDimensions;
					}
					else
					{
						return tprResult.ScrewDimensions;
					}
				}
			}

			public double ScrewLength
			{
				get { return IsNRResult ? tprResult.Screw.Length : tprDesignResult.Result.Screw.Length; }
			}

			public double ScrewDiameter
			{
				get { return IsNRResult ? tprResult.Screw.Diameter : tprDesignResult.Result.Screw.Diameter; }
			}

			/// <summary>
			/// For example, 4 screws per side with BothSides set on the parent assembly give 8.
			/// </summary>
			public int NbScrews
			{
				get
				{
					if (!IsNRResult)
					{
						if (((TensionPerpReinforcement)tprDesignResult.ParentAssembly).BothSides)
						{
							return tprDesignResult.NbScrews * 2;
						}
						else
						{
							return tprDesignResult.NbScrews;
						}
					}
					else
					{
						return -1; //not available
					}
				}
			}

			public bool IsSuitable
			{
				get
				{
					if (!IsNRResult)
					{
						return tprDesignResult.IsSuitable;
					}
					else
					{
						return tprResult.IsSuitable;
					}
				}
			}

			public bool IsWarning
			{
				get
				{
					if (!IsNRResult)
					{
						return tprDesignResult.IsWarning;
					}
					else
					{
						return false;
					}
				}
			}

			public bool IsNotSuitable
			{
				get { return !IsSuitable && !IsWarning; }
			}

			/// <summary>
			/// A new object is built on every read, and product-only rows get −1. The limit is the
			/// project's custom pass/fail limit when it is enabled, otherwise 1. It is reached
			/// through the product for a product-only row or through the design's result for a
			/// design row.
			/// </summary>
			public PassFailRatio StressRatio
			{
				get
				{
					PassFailRatio res = new PassFailRatio();
					res.Value = (!IsNRResult) ? tprDesignResult.MaxStressRatio : -1;
					res.SetRatioLimit((IsNRResult) ? (tprResult.ParentAssembly.Project.UseCustomPassFailLimit ? tprResult.ParentAssembly.Project.CustomPassFailLimit : 1) : (tprDesignResult.Result.ParentAssembly.Project.UseCustomPassFailLimit ? tprDesignResult.Result.ParentAssembly.Project.CustomPassFailLimit : 1));

					return res;
				}
			}

			/// <summary>
			/// True only for the design row whose product and design are both the parent results'
			/// optimum solution. Product-only rows are never optimum.
			/// </summary>
			public bool IsOptimum
			{
				get
				{
					if (!IsNRResult)
					{
						return tprDesignResult.ParentResult == tprDesignResult.ParentResult.ParentResults.OptimumSolutionProduct && tprDesignResult == tprDesignResult.ParentResult.ParentResults.OptimumSolutionNbScrews;
					}
					else
					{
						return false;
					}
				}
			}

			public bool IsNotAvailable
			{
				get
				{
					if (!IsNRResult)
					{
						return !tprDesignResult.Result.Screw.Available;
					}
					else
					{
						return !tprResult.Screw.Available;
					}
				}
			}

			//6754: Bill of Materials - Improve the behaviour of the Available column for TPR
			public string ToolTipText
			{
				get
				{
					return "TPR Result Available icon tool tip".Localized();
				}
			}

			//used so that list box knows how to match tpr results
			public override bool Equals(object obj)
			{
				if (obj is TPRResultModel)
				{
					if (tprDesignResult == null)
					{
						return tprResult.Equals((obj as TPRResultModel).NRResult);
					}
					else
					{
						return tprDesignResult.Equals((obj as TPRResultModel).NRDesignResult);
					}
				}
				return false;
			}

			/// <summary>
			/// Hashes the same wrapped object that Equals compares, so rows that are equal under
			/// Equals get the same hash code.
			/// </summary>
			public override int GetHashCode()
			{
					if (tprDesignResult == null)
					{
						return tprResult.GetHashCode();
					}
					else
					{
						return tprDesignResult.GetHashCode();
					}
			}
		}
		#endregion
		#region Drawing2D

		[DependsOn("IsDesigned")]
		public string MainViewName { get { return IsDesigned ? "DesignView" : "DesignView";} }

		/// <summary>
		/// Encodes the tapping direction for the drawing: 0 for top, 1 for bottom.
		/// </summary>
		[DependsOn("TappingDirection")]
		public int DWTappingDirection { get { return (TappingDirection == TappingDirection.Top) ? 0 : 1; } }

		/// <summary>
		/// Clamped into the validator's range so the drawing stays drawable. For example, 20 draws
		/// as 30, and 500 on a 400 beam draws as 400.
		/// </summary>
		[DependsOn("SideMemberOverlap")]
		public WidthDepth DWSideMemberOverlap 
		{ 
			get 
			{
				WidthDepth value = SideMemberOverlap;
				if (value < minSideMemberOverlap)
					value = minSideMemberOverlap;
				if (value > MaxSideMemberOverlap)
					value = MaxSideMemberOverlap;
				return value;
			} 
		}

		/// <summary>
		/// Invalid widths below the minimum are drawn at the minimum, while validation reports the
		/// error.
		/// </summary>
		[DependsOn("Beam.Width")]
		public WidthDepth DWBeamWidth 
		{
			get 
			{
				if (Beam.Width < minBeamWidth)
					return minBeamWidth;
				else
					return Beam.Width;
			}
		}


		[DependsOn("Beam.Height")]
		public WidthDepth DWBeamHeight
		{
			get
			{
				if (Beam.Height < minBeamHeight)
					return minBeamHeight;
				else
					return Beam.Height;
			}
		}

		/// <summary>
		/// Three times the larger beam side. For example, 80 by 400 gives 1200.
		/// </summary>
		[DependsOn("DWBeamWidth","DWBeamHeight")]
		public double BeamLength { get { return Math.Max(DWBeamWidth, DWBeamHeight) * 3; } }

		/// <summary>
		/// Starts the beam a twentieth in from the centred left end. For example, 1200 gives −600 +
		/// 60 = −540.
		/// </summary>
		[DependsOn("BeamLength")]
		public double BeamX { get { return -BeamLength / 2 + BeamLength / 20; } }

		/// <summary>
		/// The beam bottom sits below the origin by the drawn overlap in config C and by the drawn
		/// joist height otherwise.
		/// </summary>
		[DependsOn("DWSideMemberOverlap", "DWJoistHeight", "Config")]
		public double BeamY
		{
			get
			{
				double y;
				if (Config == TensionPerpReinforcement.ConfigEnum.C)
				{
					y = -DWSideMemberOverlap;
				}
				else
				{
					y = -DWJoistHeight;
				}
				return y;
			}
		}

		[DependsOn("Joist.Width")]
		public WidthDepth DWJoistWidth
		{
			get
			{ 
				if (Joist.Width < minJoistWidth)
					return minJoistWidth;
				else
					return Joist.Width;
			}
		}

		/// <summary>
		/// Clamped into the config's joist height range. For example, 5 draws as 30 in config B,
		/// and 500 on a 400 beam draws as 400.
		/// </summary>
		[DependsOn("Joist.Height")]
		public WidthDepth DWJoistHeight
		{
			get
			{
				WidthDepth value = Joist.Height;
				if (value < MinJoistHeight)
					value = MinJoistHeight;
				if (value > MaxJoistHeight)
					value = MaxJoistHeight;
				return value;
			}
		}

		/// <summary>
		/// Config C draws the joist upright, so no extra factor is applied. For example, in config
		/// A with a joist of 240 x 80 and a beam of 400, max(400, 360) = 400.
		/// </summary>
		[DependsOn("DWJoistWidth", "DWJoistHeight", "IsConfigC")]
		//note: drawing orientation change with config
		public double JoistLength { get { return Math.Max(DWBeamHeight, (IsConfigC) ? Math.Max(DWJoistWidth, DWJoistHeight) * 1 : Math.Max(DWJoistWidth, DWJoistHeight) * 1.5); } }

		[DependsOn("DWJoistWidth")]
		public double JoistX { get { return -DWJoistWidth / 2; } }

		[DependsOn("DWJoistHeight")]
		public double JoistY { get { return -DWJoistHeight; } }

		/// <summary>
		/// In config C the second joist is placed on the opposite side of the centre line.
		/// </summary>
		[DependsOn("DWJoistWidth", "IsConfigC")]
		public double Joist2X { get { return (IsConfigC) ? DWJoistWidth/2 : -DWJoistWidth/2; } }

		public double Joist2Y { get { return 0; } }

		[DependsOn("DWBeamWidth")]
		public double Joist2Z { get { return -DWBeamWidth; } }

		[DependsOn("BothSides", "IsConfigA")]
		public bool IsBothSidesConfigA { get { return BothSides && IsConfigA; } }

		[DependsOn("BothSides", "IsConfigB")]
		public bool IsBothSidesConfigB { get { return BothSides && IsConfigB; } }

		[DependsOn("BothSides", "IsConfigC")]
		public bool IsBothSidesConfigC { get { return BothSides && IsConfigC; } }

		[DependsOn("BothSides", "IsConfigC")]
		public bool IsBothSidesNotConfigC { get { return BothSides && !IsConfigC; } }

		[DependsOn("IsConfigC")]
		public bool IsNotConfigC { get { return !IsConfigC; } }


		/// <summary>
		/// The joist-to-beam cross screws are drawn at nine tenths of the smaller of beam width and
		/// joist height. For example, min(80, 240) × 0.9 = 72.
		/// </summary>
		[DependsOn("DWBeamWidth", "DWJoistHeight")]
		public double JBCScrewsLength { get { return Math.Min(DWBeamWidth, DWJoistHeight) * 0.9; } }

		[DependsOn("DWJoistWidth")]
		public double JBCScrewsX { get { return -DWJoistWidth / 2; } }

		/// <summary>
		/// For example, a joist height of 240 and an end distance of 60 give 120 × 0.7071 − 180 ≈
		/// −95.1.
		/// </summary>
		[DependsOn("XScrewEndDistanceBottom", "DWJoistHeight")]
		public double JBCScrewsY { get { return DWJoistHeight / 2 * Math.Sin(Math.PI / 4) - (DWJoistHeight - (double)XScrewEndDistanceBottom); } }

		[DependsOn("DWBeamWidth")]
		public double JBCScrews2Z { get { return -DWBeamWidth; } }

		//SIDE VIEW
		[DependsOn("DWJoistWidth")]
		public double FixingX { get { return DWJoistWidth / 2;} }

		[DependsOn("DWJoistWidth")]
		public double Fixing2X { get { return -DWJoistWidth / 2; } }

		[DependsOn("DWBeamWidth")]
		public double Fixing2Z { get { return -DWBeamWidth; } }

		/// <summary>
		/// Before a design, or with a product-only row, one row is drawn. Otherwise the design's
		/// per-side screw count is used, not doubled for both sides.
		/// </summary>
		[DependsOn("IsDesigned", "SelectedResult")]
		public int NbParallelScrewRows
		{
			get
			{
				if (!IsDesigned || !IsSelectedResultValid)
				{
					return 1;
				}
				else
				{
					return SelectedResult.NRDesignResult.NbScrews;
				}
			}
		}

		/// <summary>
		/// Reads the assembly's current detailed result, and is re-read when the selection changes.
		/// </summary>
		[DependsOn("SelectedResult")]
		public DesignResult DesignResult { get { return tpr.DesignResult; } }

		//note: dist_a1 corresponds to min dist from edge of joist to screw
		[DependsOn("IsSelectedResultValid", "SelectedResult", "DWBeamWidth")]
		public WidthDepth A1
		{
			get
			{
				return IsSelectedResultValid ? (WidthDepth)(double)SelectedResult.NRDesignResult.Dist_a1_Mbr1 : (WidthDepth)((double)DWBeamWidth / 5);
			}
		}

		/// <summary>
		/// The fallback here is a tenth of the drawn beam width, for example 80 → 8.
		/// </summary>
		[DependsOn("IsSelectedResultValid", "SelectedResult", "DWBeamWidth")]
		public WidthDepth A2C
		{
			get
			{
				return IsSelectedResultValid ? (WidthDepth)(double)SelectedResult.NRDesignResult.Dist_a2_cG_Mbr1 : (WidthDepth)((double)DWBeamWidth / 10);
			}
		}

		/// <summary>
		/// Encodes the screw position for the drawing: 0 for Flush, 1 for Centred and 2 for
		/// Distance.
		/// </summary>
		[DependsOn("ScrewPosition")]
		public int DrawingScrewPosition
		{
			get
			{
				if (ScrewPosition == ScrewPosition.Flush)
				{
					return 0;
				}
				else if (ScrewPosition == ScrewPosition.Centred)
				{
					return 1;
				}
				else //if (ScrewPosition == ScrewPosition.Distance)
				{
					return 2;
				}
			}
		}
		#region ScrewConfigC
		/// <summary>
		/// For example, in config A with a joist height of 240 and a top hole at 150, the offset is
		/// −240 + 150 = −90.
		/// </summary>
		[DependsOn("IsConfigC", "DWSideMemberOverlap", "DWJoistHeight", "TopHoleDistanceToBottom")]
		public double ScrewsOffsetY { get { return (double)((IsConfigC) ? -DWSideMemberOverlap : -DWJoistHeight) + (double)TopHoleDistanceToBottom; } }

		/// <summary>
		/// These fixing values use raw, unclamped dimensions. The screw is two fifths of the beam
		/// width, for example 80 → 32.
		/// </summary>
		[DependsOn("Beam.Width")]
		public double FixingScrewLength { get { return (double)Beam.Width * 2.0 / 5; } }

		/// <summary>
		/// The two hanger screws sit at plus and minus half the outer hole spacing, for example
		/// ±100 for a spacing of 200.
		/// </summary>
		[DependsOn("HangerOuterHoleSpacing")]
		public double FixingScrew1X { get { return (double)HangerOuterHoleSpacing / -2; } }

		[DependsOn("HangerOuterHoleSpacing")]
		public double FixingScrew2X { get { return (double)HangerOuterHoleSpacing / 2; } }

		/// <summary>
		/// Uses the raw joist height, unlike ScrewsOffsetY, which uses the drawn value.
		/// </summary>
		[DependsOn("Joist.Height", "HangerTopHoleDistanceToBottom")]
		public double FixingScrewY { get { return (double)(-Joist.Height) + (double)HangerTopHoleDistanceToBottom; } }

		[DependsOn("Beam.Width")]
		public double BothSidesFixingScrewZ { get { return (double)(-Beam.Width); } }
		#endregion

		#region FlangeHeightQuotes

		/// <summary>
		/// Places the height dimension a fortieth in from the beam's left end. For example, 1200
		/// gives −570.
		/// </summary>
		[DependsOn("BeamLength")]
		public double BeamHeightQuoteX { get { return -BeamLength / 2 + BeamLength / 40; } }

		[DependsOn("DWBeamWidth")]
		public double BeamHeightQuoteZ { get { return -(double)DWBeamWidth - 2; } }

		/// <summary>
		/// The dimension height is the smaller beam side divided by 1.1. For example, 80 by 400
		/// gives about 72.7.
		/// </summary>
		[DependsOn("DWBeamWidth", "DWBeamHeight")]
		public double BeamHeightQuoteHeight { get { return Math.Min(DWBeamWidth, DWBeamHeight) / 1.1; } }
		#endregion

		#region WidthQuotes
		[DependsOn("DWBeamHeight", "DWBeamWidth")]
		public double BeamWidthQuoteHeight { get { return Math.Min(DWBeamWidth, DWBeamHeight) / 1.1; } }

		[DependsOn("BeamY")]
		public double BeamWidthQuoteY { get { return BeamY; } }
		#endregion

		#region JoistQuotes
		[DependsOn("DWBeamWidth", "DWBeamHeight")]
			public double JoistWidthQuoteHeight { get { return Math.Min(DWBeamWidth, DWBeamHeight) / 1.1; } }

		[DependsOn("DWJoistWidth")]
		public double JoistWidthQuoteX { get { return -DWJoistWidth / 2; } }

		[DependsOn("JoistLength")]
		public double JoistWidthQuoteZ { get { return JoistLength - JoistLength / 40; } }

		[DependsOn("DWJoistHeight")]
		public double JoistWidthCQuoteZ { get { return 2 + (double)DWJoistHeight; } }

		[DependsOn("JoistLength")]
		public double JoistWidthCQuoteY { get { return -JoistLength + JoistLength / 40; } }

		[DependsOn("DWJoistWidth")]
		public double JoistHeightQuoteX { get { return (double)DWJoistWidth / 2; } }

		[DependsOn("DWJoistWidth")]
		public double JoistHeightCQuoteX { get { return -2 - (double)DWJoistWidth / 2; } }

		[DependsOn("DWJoistHeight")]
		public double JoistHeightCQuoteZ { get { return (double)DWJoistHeight; } }
		#endregion

		#region AxQuotes
		[DependsOn("BeamWidthQuoteHeight")]
		public double AxQuoteHeight { get { return BeamWidthQuoteHeight / 2; } }
		#endregion

		#region AQuote
		/// <summary>
		/// Hidden before a design and when the selected design reports an a1 spacing of zero.
		/// </summary>
		[DependsOn("A1", "IsSelectedResultValid")]
		public bool IsA1QuoteVisible { get { return IsSelectedResultValid && (double)A1 != 0; } }

		/// <summary>
		/// Centres the dimension under the rows. For example, an a1 of 20 with 4 rows gives −20 × 3
		/// / 2 = −30.
		/// </summary>
		[DependsOn("IsSelectedResultValid", "SelectedResult")]
		public double A1QuoteX { get { return IsSelectedResultValid ? (-(double)SelectedResult.NRDesignResult.Dist_a1_Mbr1) * (NbParallelScrewRows - 1) / 2.0 : 0; } }

		/// <summary>
		/// Placed 2 above the beam top, BeamY + beam height. For example, −240 + 400 + 2 = 162.
		/// </summary>
		[DependsOn("IsSelectedResultValid", "SelectedResult")]
		public double A1QuoteY { get { return IsSelectedResultValid ? (((double)BeamY + (double)Beam.Height) + 2) : 0; } }

		[DependsOn("IsSelectedResultValid", "SelectedResult")]
		public double A1QuoteZ { get { return (IsSelectedResultValid ? -(double)SelectedResult.NRDesignResult.Dist_a2_cG_Mbr1 : 0); } }

		[DependsOn("IsSelectedResultValid", "SelectedResult")]
		public double A2CQuoteX { get { return IsSelectedResultValid ? (-(double)SelectedResult.NRDesignResult.Dist_a1_Mbr1) * (NbParallelScrewRows - 1) / 2.0 : 0; } }

		[DependsOn("IsSelectedResultValid", "SelectedResult")]
		public double A2CQuoteY { get { return IsSelectedResultValid ? (((double)BeamY + (double)Beam.Height) + 2) : 0; } }

		[DependsOn("IsSelectedResultValid")]
		public bool IsA2CQuoteVisible { get { return IsSelectedResultValid; } }
		#endregion

		#region TopHoleDistanceToBottomQuotes

		/// <summary>
		/// Sized from the smaller drawn beam side, for example min(80, 400) × 0.6 = 48.
		/// </summary>
		[DependsOn("DWBeamWidth","DWBeamHeight")]
		public double HangerTopHoleDistanceToBottomQuoteHeight { get { return Math.Min(DWBeamWidth, DWBeamHeight) * 0.6; } }

		[DependsOn("HangerOuterHoleSpacing")]
		public double HangerTopHoleDistanceToBottomQuoteX { get { return (double)HangerOuterHoleSpacing / -2; } }

		[DependsOn("DWJoistHeight")]
		public double HangerTopHoleDistanceToBottomQuoteY { get { return (double)(-DWJoistHeight); } }

		public double HangerTopHoleDistanceToBottomQuoteZ { get { return 10; } }

		/// <summary>
		/// Negative, so it is drawn the other way. For example, (400 − 150) × −1.5 = −375.
		/// </summary>
		[DependsOn("DWBeamHeight", "HangerTopHoleDistanceToBottom")]
		public double HangerOuterHoleSpacingQuoteHeight { get { return ((double)DWBeamHeight - (double)HangerTopHoleDistanceToBottom) * -1.5; } }

		[DependsOn("HangerOuterHoleSpacing")]
		public double HangerOuterHoleSpacingQuoteX { get { return (double)HangerOuterHoleSpacing / -2; } }

		[DependsOn("DWJoistHeight", "HangerTopHoleDistanceToBottom")]
		public double HangerOuterHoleSpacingQuoteY { get { return (double)(-DWJoistHeight) + (double)HangerTopHoleDistanceToBottom; } }

		public double HangerOuterHoleSpacingQuoteZ { get { return 10; } }
		#endregion

		#region SideMemberQuotes
		/// <summary>
		/// Spans the drawn joist height plus a third of the beam width. For example, 240 + 80 / 3 ≈
		/// 266.7.
		/// </summary>
		[DependsOn("DWJoistHeight", "DWBeamWidth")]
		public double SideMemberScrewLength { get { return (double)DWJoistHeight + (double)DWBeamWidth / 3; } }

		[DependsOn("DWBeamWidth")]
		public double SideMemberScrews2Z { get { return -(double)DWBeamWidth; } }
	
		[DependsOn("DWJoistHeight")]
		public double SideMemberOverlapQuoteHeight { get { return (double)DWJoistHeight; } }

		[DependsOn("DWJoistWidth")]
		public double SideMemberOverlapQuoteX { get { return (double)DWJoistWidth / 2; } }

		[DependsOn("DWJoistHeight")]
		public double SideMemberOverlapQuoteZ { get { return (double)DWJoistHeight; } }

		[DependsOn("SideMemberOverlapQuoteHeight")]
		public double SideMemberEdgeDistanceQuoteHeight { get { return SideMemberOverlapQuoteHeight; } }

		[DependsOn("DWJoistWidth")]
		public double SideMemberEdgeDistanceQuoteX { get { return (double)(-DWJoistWidth) / 2; } }

		[DependsOn("DWJoistHeight")]
		public double SideMemberEdgeDistanceQuoteZ { get { return (double)(DWJoistHeight); } }

		[DependsOn("SideMemberOverlapQuoteHeight")]
		public double SideMemberEndDistanceTopQuoteHeight { get { return SideMemberOverlapQuoteHeight; } }

		[DependsOn("DWJoistWidth")]
		public double SideMemberEndDistanceTopQuoteX { get { return (double)(-DWJoistWidth) / 2; } }

		[DependsOn("DWJoistHeight")]
		public double SideMemberEndDistanceTopQuoteZ { get { return (double)(DWJoistHeight); } }

		[DependsOn("SideMemberOverlapQuoteHeight")]
		public double SideMemberEndDistanceBottomQuoteHeight { get { return SideMemberOverlapQuoteHeight; } }

		[DependsOn("DWJoistWidth")]
		public double SideMemberEndDistanceBottomQuoteX { get { return (double)(-DWJoistWidth) / 2; } }

		/// <summary>
		/// Uses the raw overlap. For example, an overlap of 200 and a bottom end distance of 15
		/// give −185.
		/// </summary>
		[DependsOn("SideMemberOverlap", "SideMemberEndDistanceBottom")]
		public double SideMemberEndDistanceBottomQuoteY { get { return (double)(-SideMemberOverlap) + (double)SideMemberEndDistanceBottom; } }

		[DependsOn("DWJoistHeight")]
		public double SideMemberEndDistanceBottomQuoteZ { get { return (double)DWJoistHeight; } }
		#endregion

		#region DottedLines
		/// <summary>
		/// Sixteen twentieths of the beam length. For example, 1200 gives 960, centred by
		/// DottedLineX at −480.
		/// </summary>
		[DependsOn("BeamLength")]
		public double DottedLineLength { get { return BeamLength * 16 / 20; } }

		[DependsOn("DottedLineLength")]
		public double DottedLineX { get { return -DottedLineLength / 2; } }

		/// <summary>
		/// Marks the top hole height. It is the same value as ScrewsOffsetY, for example 150 − 240
		/// = −90.
		/// </summary>
		[DependsOn("TopHoleDistanceToBottom", "IsConfigC", "DWSideMemberOverlap", "DWJoistHeight")]
		public double DottedLineY { get { return (double)TopHoleDistanceToBottom - (double)(IsConfigC? DWSideMemberOverlap: DWJoistHeight); } }
		#endregion

		#region ScrewTappingDepthQuote
		[DependsOn("BeamLength")]
		public double TappingDepthQuoteX { get { return BeamLength / 2 - BeamLength / 40; } }

		/// <summary>
		/// Bottom tapping puts the dimension at the drawing base plus the tapping depth, and top
		/// tapping at the base plus the drawn beam height. Config C takes the raw overlap here, not
		/// the clamped one.
		/// </summary>
		[DependsOn("TappingDirection", "TopHoleDistanceToBottom", "DWBeamHeight", "TappingDepth")]
		public double TappingDepthQuoteY { get { return ((TappingDirection == TappingDirection.Bottom) ? -(double)(IsConfigC ? SideMemberOverlap : DWJoistHeight) + (double)TappingDepth : -(double)(IsConfigC ? SideMemberOverlap : DWJoistHeight) + (double)DWBeamHeight); } }

		[DependsOn("A1C")]
		public double TappingDepthQuoteZ { get { return 0; } }

		/// <summary>
		/// Shown only for the Distance position, the one position where the tapping depth changes
		/// the required screw reach.
		/// </summary>
		[DependsOn("ScrewPosition")]
		public bool IsTappingDepthQuoteVisible { get { return ScrewPosition == ScrewPosition.Distance; } }
		#endregion

		#region Loads
		/// <summary>
		/// Arrow parts scale with the joist length. For example, 400 gives an arrow of 133.3, a
		/// width of 88.9 and a head of 63.5.
		/// </summary>
		[DependsOn("JoistLength")]
		public double LoadsArrowHeight { get { return JoistLength / 3; } }

		[DependsOn("LoadsArrowHeight")]
		public double LoadsArrowWidth { get { return LoadsArrowHeight / 1.5; } }

		[DependsOn("LoadsArrowHeight")]
		public double LoadsArrowArrowHeight { get { return LoadsArrowHeight / 2.1; } }

		public double LoadsArrowX { get { return 0; } }

		/// <summary>
		/// Config C places the arrow below the upright joist. Other configs keep it at the origin,
		/// drawn in the top view.
		/// </summary>
		[DependsOn("IsConfigC", "JoistLength", "LoadsArrowHeight")]
		public double LoadsArrowY { get { return (IsConfigC) ? -JoistLength - LoadsArrowHeight : 0; } }

		/// <summary>
		/// Config C puts the arrow at half the raw joist height. Other configs put it at 0.8 of the
		/// joist length, for example 320 for 400.
		/// </summary>
		[DependsOn("IsConfigC", "Joist.Height", "JoistLength")]
		public double LoadsArrowZ { get { return (IsConfigC) ? (double)Joist.Height / 2 : JoistLength * 0.8; } }

		/// <summary>
		/// The same placement mirrored behind the beam width for the second side, for example −80 −
		/// 320 = −400.
		/// </summary>
		[DependsOn("IsConfigC", "Beam.Width", "Joist.Height", "JoistLength")]
		public double LoadsArrowZ2 { get { return (IsConfigC) ? (double)(-Beam.Width) - (double)Joist.Height / 2 : (double)(-Beam.Width) - JoistLength * 0.8; } }

		[DependsOn("IsConfigC")]
		public double LoadsArrowRotateY { get { return (IsConfigC) ? 0 : -90; } }

		[DependsOn("IsConfigC")]
		public string LoadsArrowViews { get { return (IsConfigC) ? "FrontView" : "TopView"; } }

		[DependsOn("IsConfigC")]
		public HorizontalAlignment LoadsTextsHorizontalAlignment { get { return (IsConfigC) ? HorizontalAlignment.Center : HorizontalAlignment.Left; } }

		[DependsOn("IsConfigC")]
		public VerticalAlignment LoadsTextsVerticalAlignment { get { return (IsConfigC) ? VerticalAlignment.Top : VerticalAlignment.Bottom; } }

		/// <summary>
		/// The label texts use string.Format with the value's ToString, without localization.
		/// </summary>
		[DependsOn("Loads.DesignLoad")]
		public string LoadsDesignL { get { return string.Format("Design DOL={0}", Loads.DesignLoad.ToString()); } }

		[DependsOn("LoadsDesignX")]
		public double LoadsDesignX { get { return LoadsArrowX; } }

		/// <summary>
		/// For example, outside config C with an arrow height of 133.3: 0 + 133.3 × 0.8 ≈ 106.7.
		/// Config C places the label below the arrow instead.
		/// </summary>
		[DependsOn("IsConfigC", "LoadsArrowY", "LoadsArrowHeight")]
		public double LoadsDesignY { get { return (IsConfigC) ? LoadsArrowY - LoadsArrowHeight * 0.2 : LoadsArrowY + LoadsArrowHeight * 0.8; } }

		/// <summary>
		/// Outside config C the label is shifted by half the arrow width, for example 320 + 44.4 ≈
		/// 364.4.
		/// </summary>
		[DependsOn("IsConfigC", "LoadsArrowZ", "LoadsArrowWidth")]
		public double LoadsDesignZ { get { return (IsConfigC) ? LoadsArrowZ : LoadsArrowZ + LoadsArrowWidth / 2; } }

		[DependsOn("Loads.PermL")]
		public string LoadsPermL { get { return string.Format("Permanent load={0}", Loads.PermL.ToString()); } }

		[DependsOn("Loads.VarL")]
		public string LoadsVarL { get { return string.Format("Variable load={0}", Loads.VarL.ToString()); } }

		[DependsOn("LoadsDesignX")]
		public double LoadsPermVarX { get { return LoadsDesignX; } }

		/// <summary>
		/// Same placement as the design-load label, so the permanent and variable texts line up
		/// with it.
		/// </summary>
		[DependsOn("IsConfigC", "LoadsArrowY", "LoadsArrowHeight")]
		public double LoadsPermVarY { get { return (IsConfigC) ? LoadsArrowY - LoadsArrowHeight * 0.2 : LoadsArrowY + LoadsArrowHeight * 0.8; } }

		[DependsOn("IsConfigC", "LoadsArrowZ", "LoadsArrowWidth")]
		public double LoadsPermVarZ { get { return (IsConfigC) ? LoadsArrowZ : LoadsArrowZ + LoadsArrowWidth / 2; } }

		[DependsOn("Loads.DeadL")]
		public string LoadsDeadL { get { return string.Format("Permanent load={0}", Loads.DeadL.ToString()); } }

		[DependsOn("Loads.FloorL")]
		public string LoadsFloorL { get { return string.Format("Variable load={0}", Loads.FloorL.ToString()); } }

		[DependsOn("Loads.RoofL")]
		public string LoadsRoofL { get { return string.Format("Roof load={0}", Loads.RoofL.ToString()); } }

		[DependsOn("Loads.SnowL")]
		public string LoadsSnowL { get { return string.Format("Snow load={0}", Loads.SnowL.ToString()); } }

		[DependsOn("Loads.AccidentalSnowL")]
		public string LoadsAccidentalSnowL { get { return string.Format("Accidental snow load={0}", Loads.AccidentalSnowL.ToString()); } }

		[DependsOn("Loads.WindL")]
		public string LoadsWindL { get { return string.Format("Wind load={0}", Loads.WindL.ToString()); } }

		[DependsOn("Loads.WindUpliftL")]
		public string LoadsWindUpliftL { get { return string.Format("Wind uplift load={0}", Loads.WindUpliftL.ToString()); } }

		[DependsOn("LoadsDesignX")]
		public double LoadsCharacteristicsX { get { return LoadsDesignX; } }

		/// <summary>
		/// Characteristic load texts share the same anchor as the other load labels.
		/// </summary>
		[DependsOn("IsConfigC", "LoadsArrowY", "LoadsArrowHeight")]
		public double LoadsCharacteristicsY { get { return (IsConfigC) ? LoadsArrowY - LoadsArrowHeight * 0.2 : LoadsArrowY + LoadsArrowHeight * 0.8; } }

		[DependsOn("IsConfigC", "LoadsArrowZ", "LoadsArrowWidth")]
		public double LoadsCharacteristicsZ { get { return (IsConfigC) ? LoadsArrowZ : LoadsArrowZ + LoadsArrowWidth / 2; } }
		#endregion
		#endregion
	}
}
