/*
 * Wraps a HoleReinforcement assembly as a view model for a beam with up to three reinforced holes.
 * The constructor makes sure the beam has at least one hole, fills three fixed slots of holes and
 * hole loads with their child models, and builds the beam and loads models. It then derives the
 * custom screw-length default flags and the per-zone result display flags from stored results,
 * calls InitResults and subscribes to change events. NbHoles keeps Beam.Holes and HoleLoads in
 * step by trimming the tail or appending from the slots. Design and DesignDetail run the
 * assembly's design only when IsValid holds, and raise a notification otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaRa.Common;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
	public partial class HoleReinforcementControlModel : AssemblyControlModel
	{
		/// <summary>
		/// The assembly that every property here reads and writes directly; the constructor also
		/// subscribes to its and its project's change events.
		/// </summary>
		private HoleReinforcement assembly;

		private MemberControlModel beam;
		private LoadsControlModel loads;

		/// <summary>
		/// For each hole and zone A, B or C there are two display flags, one to list all passing
		/// results and one to list failed results; all start false and the constructor may set some
		/// of them from stored results.
		/// </summary>
		private bool hole1_ZoneA_ShowAllPassingResults;
		private bool hole1_ZoneA_ShowFailedResults;
		private bool hole1_ZoneB_ShowAllPassingResults;
		private bool hole1_ZoneB_ShowFailedResults;
		private bool hole1_ZoneC_ShowAllPassingResults;
		private bool hole1_ZoneC_ShowFailedResults;
		private bool hole1MergeZoneBandC;

		private bool hole2_ZoneA_ShowAllPassingResults;
		private bool hole2_ZoneA_ShowFailedResults;
		private bool hole2_ZoneB_ShowAllPassingResults;
		private bool hole2_ZoneB_ShowFailedResults;
		private bool hole2_ZoneC_ShowAllPassingResults;
		private bool hole2_ZoneC_ShowFailedResults;
		private bool hole2MergeZoneBandC;

		private bool hole3_ZoneA_ShowAllPassingResults;
		private bool hole3_ZoneA_ShowFailedResults;
		private bool hole3_ZoneB_ShowAllPassingResults;
		private bool hole3_ZoneB_ShowFailedResults;
		private bool hole3_ZoneC_ShowAllPassingResults;
		private bool hole3_ZoneC_ShowFailedResults;
		private bool hole3MergeZoneBandC;

		public HoleReinforcementControlModel(HoleReinforcement assembly)
		{
			this.assembly = assembly;
			assembly.Project.ConfigChanged += Project_ConfigChanged;
			assembly.IsDesignedChanged += new EventHandler(assembly_IsDesignedChanged);

			WaitRequest = new WaitInteractionRequest();
			ValidationErrorsOnDesignNotification = new InteractionRequest();
			ResultsChangedNotification = new InteractionRequest();

			// The command only calls Design while not designed, so through this command the
			// ResultsChangedNotification branch of Design is never reached.
			designCommand = new DelegateCommand(o => { if (!this.IsDesigned) Design(); });

            // A new assembly gets one hole at a third of span plus bearing plus overhang, with a
            // matching HoleLoads so both lists stay the same length; for example span 4000,
            // bearing 100 and overhang 0 put the hole at 1366.67.
            if (assembly.Beam.Holes.Count == 0)
            {
                assembly.Beam.Holes.Add(new AssemblyMemberHole(assembly.Beam) { 
                    Position = (Length)(((double)assembly.BeamSpan + (double)assembly.BearingLength + (double)assembly.BeamOverhang) / 3.0)
                });
                assembly.HoleLoads.Add(new HoleLoads(assembly));
            }

            // initialize holes and hole stresses
            holes[0] = assembly.Beam.Holes.Count > 0 ? assembly.Beam.Holes[0] : new AssemblyMemberHole(assembly.Beam);
            // Slots past the current hole count get new holes that are kept outside Beam.Holes
            // until NbHoles grows and appends them.
            holes[1] = assembly.Beam.Holes.Count > 1 ? assembly.Beam.Holes[1] : new AssemblyMemberHole(assembly.Beam);
            holes[2] = assembly.Beam.Holes.Count > 2 ? assembly.Beam.Holes[2] : new AssemblyMemberHole(assembly.Beam);
            holeControlModels[0] = new HoleControlModel(this, "Hole 1", holes[0]);
            holeControlModels[1] = new HoleControlModel(this, "Hole 2", holes[1]);
            holeControlModels[2] = new HoleControlModel(this, "Hole 3", holes[2]);

            holeStresses[0] = assembly.HoleLoads.Count > 0 ? assembly.HoleLoads[0] : new HoleLoads(assembly);
            holeStresses[1] = assembly.HoleLoads.Count > 1 ? assembly.HoleLoads[1] : new HoleLoads(assembly);
            holeStresses[2] = assembly.HoleLoads.Count > 2 ? assembly.HoleLoads[2] : new HoleLoads(assembly);
            // The same slot index pairs a hole with its HoleLoads, so index i in holes and
            // holeStresses must stay aligned with index i in the assembly's two lists.
            holeStressesControlModels[0] = new HoleStressesControlModel(this, "Stresses at Hole 1", holeStresses[0]) { ShowDOL = false };
            holeStressesControlModels[1] = new HoleStressesControlModel(this, "Stresses at Hole 2", holeStresses[1]) { ShowDOL = false };
            holeStressesControlModels[2] = new HoleStressesControlModel(this, "Stresses at Hole 3", holeStresses[2]) { ShowDOL = false };

            // The beam model hides length and species, leaving the cross-section inputs that
            // ValidateBeamWidth and ValidateBeamHeight check.
            beam = new MemberControlModel(this, "Beam", assembly.Beam, "This tab defines the maximum allowed dimensions of the beam.", "Beam")
			{
                IsLengthVisible = false,
                IsSpecieVisible = false
			};

			loads = new LoadsControlModel(this, "Loads", assembly.Loads, true) { AreAddLoadsVisible = false, ShowAutoCalcOption = false };

			changeResultMode = new DelegateCommand(o => { ShowStaticCheckResults = !ShowStaticCheckResults; });

            // A default flag is true only when the stored value exactly equals its default
            // formula: minimum length is half the beam height capped at 3000, and maximum is the
            // beam height capped at 3000. With height 400 these give 200 and 400.
            useDefaultCustomLengthScrewsMinLength = (double)assembly.CustomLengthScrewsMinLength == Math.Min((double)beam.Height / 2.0, 3000.0);
			useDefaultCustomLengthScrewsMaxLength = (double)assembly.CustomLengthScrewsMaxLength == Math.Min((double)beam.Height, 3000.0);
			useDefaultCustomLengthScrewsLengthIncrement = (double)assembly.CustomLengthScrewsLengthIncrement == 50.0;

			hole1_ZoneA_ShowAllPassingResults = false; hole1_ZoneA_ShowFailedResults = false;
			hole1_ZoneB_ShowAllPassingResults = false; hole1_ZoneB_ShowFailedResults = false;
			hole1_ZoneC_ShowAllPassingResults = false; hole1_ZoneC_ShowFailedResults = false;
			hole2_ZoneA_ShowAllPassingResults = false; hole2_ZoneA_ShowFailedResults = false;
			hole2_ZoneB_ShowAllPassingResults = false; hole2_ZoneB_ShowFailedResults = false;
			hole2_ZoneC_ShowAllPassingResults = false; hole2_ZoneC_ShowFailedResults = false;
			hole3_ZoneA_ShowAllPassingResults = false; hole3_ZoneA_ShowFailedResults = false;
			hole3_ZoneB_ShowAllPassingResults = false; hole3_ZoneB_ShowFailedResults = false;
			hole3_ZoneC_ShowAllPassingResults = false; hole3_ZoneC_ShowFailedResults = false;

            // Zones with an active product decide their display flags here. A passing or warning
            // reinforced solution shows all passing results only when its screw count is not the
            // smallest among the reinforced design results; with results of 4, 6 and 8 screws and
            // 6 active, the flag is set. A failing reinforced solution or a missing one shows
            // failed results.
            if(assembly.Results != null && assembly.Results.HoleResults != null)
            {
                foreach(var holeResult in assembly.Results.HoleResults)
                {
                    foreach(var zoneResult in holeResult.ZoneResults)
                    {
                        if (zoneResult.ResultSet != null)
                        {
                            var resultSet = zoneResult.ResultSet;
                            if (resultSet.ActiveSolutionProduct != null)
                            {   // solution active
                                if(resultSet.ActiveSolutionNbScrews != null)
                                {   // reinforced solution active
                                    if(resultSet.ActiveSolutionNbScrews.IsReinforcedPass || resultSet.ActiveSolutionNbScrews.IsReinforcedWarning)
                                    {
                                        int minNbScrews = resultSet.ActiveSolutionProduct.DesignResults.Where(r => !r.IsUnreinforcedDesign).Min(r => r.NbScrews);
                                        if(resultSet.ActiveSolutionNbScrews.NbScrews != minNbScrews)
                                        {
                                            SetShowAllPassingResults(zoneResult, true);
                                        }
                                    }
                                    else
                                    {   // reinforced fail
                                        SetShowFailedResults(zoneResult, true);
                                    }
                                }
                                else
                                {   // unreinforced fail
                                    SetShowFailedResults(zoneResult, true);
                                }
                            }
                        }
                    }
                }
            }

            // Runs after the display flags are set, so InitResults sees the flags chosen from the
            // stored results.
            InitResults();

            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(HoleReinforcementControlModel_PropertyChanged);
			beam.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Beam_PropertyChanged);
		}
		
		public WaitInteractionRequest WaitRequest { get; private set; }
		public InteractionRequest ValidationErrorsOnDesignNotification { get; private set; }
		public InteractionRequest ResultsChangedNotification { get; private set; }

		private DelegateCommand designCommand;

		public System.Windows.Input.ICommand DesignCommand { get { return designCommand; } }

		/// <summary>
		/// When the assembly is already designed, this raises ResultsChangedNotification instead of
		/// designing again. The wait request brackets only the assembly.Design call.
		/// </summary>
		public override void Design()
		{
			if (IsValid)
			{
				if (!IsDesigned)
				{
					assembly.IsValid = IsValid;
					WaitRequest.Wait();
					Changing = true;
					assembly.Design();
					WaitRequest.Resume();
				}
				else
					ResultsChangedNotification.Raise();
			}
			else
				ValidationErrorsOnDesignNotification.Raise();
		}

		/// <summary>
		/// Unlike Design, this does nothing and raises nothing when the assembly is both designed
		/// and detailed. It runs when either step is missing.
		/// </summary>
		public override void DesignDetail()
		{
			if (IsValid)
			{
				if (!IsDesigned || !this.assembly.IsDetailed)
				{
					assembly.IsValid = IsValid;
					WaitRequest.Wait();
					assembly.DesignDetail();
					WaitRequest.Resume();
				}
			}
			else
				ValidationErrorsOnDesignNotification.Raise();
		}

		public override bool IsDesigned
		{
			// Only the Designed status counts as designed.
			get { return assembly.IsDesigned == iProXpress.Data.DesignStatus.Designed; }
		}

		/// <summary>
		/// Listed as dependent on IsDesigned so that bindings to it refresh together with
		/// IsDesigned.
		/// </summary>
		[DependsOn("IsDesigned")]
		public bool IsNotDesigned
		{
			get { return !this.IsDesigned; }
		}

		public string Name
		{
			get { return assembly.Name; }
			set
			{
				if (assembly.Name != value)
				{
					assembly.Name = value;
					RaisePropertyChanged("Name");
				}
			}
		}

        /// <summary>
        /// The setter marks Changing, resizes both assembly lists, invalidates the assembly and
        /// raises NbHoles before clearing Changing.
        /// </summary>
        public int NbHoles
        {
            get { return assembly.Beam.Holes.Count; }
            set
            {
                if (assembly.Beam.Holes.Count != value)
                {
                    Changing = true;
                    int N0 = assembly.Beam.Holes.Count;
                    // A positive n means holes are removed from the tail: RemoveRange starts at N0
                    // - n. For example, going from 3 to 1 gives n = 2 and removes indices 1 and 2
                    // from both lists. The slot arrays still hold the removed objects, so raising
                    // the count again restores their data.
                    int n = N0 - value;
                    if (n > 0)
                    {
                        assembly.Beam.Holes.RemoveRange(N0 - 1 - (n - 1), n);
                        assembly.HoleLoads.RemoveRange(N0 - 1 - (n - 1), n);
                    }
                    else
                    {
                        for (int i = 0; i < -n; i++)
                        {
                            // A slot being appended is repositioned when its position is 0 or its
                            // cumulative distance passes span plus overhang plus bearing. It moves
                            // to a third of the length left after the previous hole. With a total
                            // of 6000, hole 1 at 2000 and hole 2 at 0, hole 2 becomes (6000 -
                            // 2000) / 3 = 1333.33.
                            if ((double)holes[N0 + i].Position == 0.0 || GetHoleEndDist(N0 + i) > (double)BeamSpan + (double)BeamOverhang + (double)BearingLength)
                            {
                                holes[N0 + i].Position = (Length)(((double)BeamSpan + (double)BeamOverhang + (double)BearingLength - GetHoleEndDist(N0 + i - 1)) / 3.0);
                            }
                            assembly.Beam.Holes.Add(holes[N0 + i]);
                            assembly.HoleLoads.Add(holeStresses[N0 + i]);
                        }
                    }
                    assembly.Invalidate();
                    RaisePropertyChanged("NbHoles");
                    Changing = false;
                }
            }
        }

        /// <summary>
        /// Sums the Position of slots 0 through holeIndex to give the cumulative distance NbHoles
        /// compares against the total length. Positions 1000 and 800 give 1800 for index 1, and an
        /// index of -1 gives 0.
        /// </summary>
        private double GetHoleEndDist(int holeIndex)
        {
            double holeEndDist = 0.0;
            for (int i = 0; i <= holeIndex; i++)
            {
                holeEndDist += (double)holes[i].Position;
            }
            return holeEndDist;
        }

		/// <summary>
		/// Setting any of these three properties sets NbHoles to its fixed count whatever value is
		/// passed, including false.
		/// </summary>
		[DependsOn("NbHoles")]
		public bool Is1Hole
		{
			get { return NbHoles == 1; }
			set { NbHoles = 1; }
		}

		[DependsOn("NbHoles")]
		public bool Is2Hole
		{
			get { return NbHoles == 2; }
			set { NbHoles = 2; }
		}

		[DependsOn("NbHoles")]
		public bool Is3Hole
		{
			get { return NbHoles == 3; }
			set { NbHoles = 3; }
		}

		/// <summary>
		/// Hole 1 has no visibility flag, since the constructor keeps at least one hole.
		/// </summary>
		[DependsOn("NbHoles")]
		public bool IsHole2Visible
		{
			get { return NbHoles > 1; }
		}

		[DependsOn("NbHoles")]
		public bool IsHole3Visible
		{
			get { return NbHoles > 2; }
		}

		public MemberControlModel Beam
		{
			get { return beam; }
		}

		/// <summary>
		/// This method and the following Validate methods return null when the value is acceptable
		/// and a ValidationError otherwise, each against a fixed millimetre minimum.
		/// </summary>
		public TellaRa.Common.Windows.ValidationResult ValidateBeamWidth()
		{
			if (Beam.Width < minBeamWidth)
				return ValidationError(LocalizedString.GetByIDS("DIC983830", "DIC983615", minBeamWidth), true);
			return null;
		}

		public TellaRa.Common.Windows.ValidationResult ValidateBeamHeight()
		{
			if (Beam.Height < minBeamHeight)
				return ValidationError(LocalizedString.GetByIDS("BeamHeight.ValidationError.MinHeight", "DIC983613", minBeamHeight), true);
			return null;
		}

		public WidthDepth BearingLength
		{
			get { return assembly.BearingLength; }
			set
			{
				if (assembly.BearingLength != value)
				{
					assembly.BearingLength = value;
					RaisePropertyChanged("BearingLength");
				}
			}
		}

		public TellaRa.Common.Windows.ValidationResult ValidateBearingLength()
		{
			if (BearingLength < minBearingLength)
				return ValidationError(LocalizedString.GetByIDS("DIC983452", "DIC983601", minBearingLength), true);
			return null;
		}

		/// <summary>
		/// Listed as dependent on the loads input mode because ValidateBeamOverhang reads that
		/// mode.
		/// </summary>
		[DependsOn("Loads.IsCharacteristicLoadsInputMode")]
		public WidthDepth BeamOverhang
		{
			get { return assembly.BeamOverhang; }
			set
			{
				if (assembly.BeamOverhang != value)
				{
					assembly.BeamOverhang = value;
					RaisePropertyChanged("BeamOverhang");
				}
			}
		}

		/// <summary>
		/// The checks run in order and the first match wins. A value below the minimum is an error,
		/// and any non-zero overhang in characteristic-load input mode is an error. Otherwise a
		/// non-zero overhang yields only information, with false as the second argument where the
		/// errors pass true, and zero yields null.
		/// </summary>
		public TellaRa.Common.Windows.ValidationResult ValidateBeamOverhang()
		{
			if (BeamOverhang < minBeamOverhang)
				return ValidationError(LocalizedString.GetByIDS("DIC983437", "DIC983624", minBeamOverhang), true);

			if ((double)BeamOverhang != 0.0 && Loads.IsCharacteristicLoadsInputMode)
				return ValidationError(LocalizedString.GetByIDS("BeamOverhang.ValidationError.CharacteristicLoad", "DIC983631"), true);

			if ((double)BeamOverhang != 0.0)
				return ValidationInformation(LocalizedString.GetByIDS("BeamOverhang.ValidationError.Overhang", "DIC983558"), false);
			return null;
		}

		/// <summary>
		/// Lower limits used by the Validate methods; the width, height and bearing minimums are
		/// 30, 65 and 30 millimetres.
		/// </summary>
		private WidthDepth minBeamWidth = new WidthDepth(30, WidthDepthUnit.Millimeters);
		private WidthDepth minBeamHeight = new WidthDepth(65, WidthDepthUnit.Millimeters);
		private WidthDepth minBearingLength = new WidthDepth(30, WidthDepthUnit.Millimeters);
		private WidthDepth minBeamOverhang = new WidthDepth(0);
		private WidthDepth minBeamOverhangRight = new WidthDepth(0);

        /// <summary>
        /// The three slots bound the model to three holes and keep every hole and load object alive
        /// even when it is not in the assembly's lists.
        /// </summary>
        private AssemblyMemberHole[] holes = new AssemblyMemberHole[3];
        private HoleControlModel[] holeControlModels = new HoleControlModel[3];
        private HoleLoads[] holeStresses = new HoleLoads[3];
        private HoleStressesControlModel[] holeStressesControlModels = new HoleStressesControlModel[3];

		private bool showStaticCheckResults;

		private WidthDepth minDrillingDepth = new WidthDepth(0.0);

        private bool hole1ValidationDone = true;
        private WidthDepth minHole1Length = new WidthDepth(0.0);
        private WidthDepth minHole1Height = new WidthDepth(0.0);

        private bool hole2ValidationDone = true;
        private WidthDepth minHole2Length = new WidthDepth(0.0);
        private WidthDepth minHole2Height = new WidthDepth(0.0);

        private bool hole3ValidationDone = true;
        private WidthDepth minHole3Length = new WidthDepth(0.0);
        private WidthDepth minHole3Height = new WidthDepth(0.0);

        private Length minBeamSpan = new Length(500);

        /// <summary>
        /// Each hole slot keeps its own lists of static check, unreinforced and reinforced result
        /// models.
        /// </summary>
        private List<HoleReinforcementControlModel.HoleStaticCheckResultModel> hole1_StaticCheckResults = new List<HoleReinforcementControlModel.HoleStaticCheckResultModel>();
        private List<HoleReinforcementControlModel.UnreinforcedResultModel> hole1_UnreinforcedDesignResults = new List<HoleReinforcementControlModel.UnreinforcedResultModel>();
        private List<HoleReinforcementControlModel.ResultSetModel> hole1_ReinforcedDesignResults = new List<HoleReinforcementControlModel.ResultSetModel>();

        private List<HoleReinforcementControlModel.HoleStaticCheckResultModel> hole2_StaticCheckResults = new List<HoleReinforcementControlModel.HoleStaticCheckResultModel>();
        private List<HoleReinforcementControlModel.UnreinforcedResultModel> hole2_UnreinforcedDesignResults = new List<HoleReinforcementControlModel.UnreinforcedResultModel>();
        private List<HoleReinforcementControlModel.ResultSetModel> hole2_ReinforcedDesignResults = new List<HoleReinforcementControlModel.ResultSetModel>();

        private List<HoleReinforcementControlModel.HoleStaticCheckResultModel> hole3_StaticCheckResults = new List<HoleReinforcementControlModel.HoleStaticCheckResultModel>();
        private List<HoleReinforcementControlModel.UnreinforcedResultModel> hole3_UnreinforcedDesignResults = new List<HoleReinforcementControlModel.UnreinforcedResultModel>();
        private List<HoleReinforcementControlModel.ResultSetModel> hole3_ReinforcedDesignResults = new List<HoleReinforcementControlModel.ResultSetModel>();

		private WidthDepth minCustomLengthScrewsMinLength = new WidthDepth(100.0, WidthDepthUnit.Millimeters);

		/// <summary>
		/// Flags for whether each custom screw-length setting equals its default; the constructor
		/// recomputes them from the assembly's stored values.
		/// </summary>
		private bool useDefaultCustomLengthScrewsMinLength = true;
		private bool useDefaultCustomLengthScrewsMaxLength = true;
		private bool useDefaultCustomLengthScrewsLengthIncrement = true;

		/// <summary>
		/// Backs the command that toggles ShowStaticCheckResults, created in the constructor.
		/// </summary>
		private DelegateCommand changeResultMode;
	}
}
