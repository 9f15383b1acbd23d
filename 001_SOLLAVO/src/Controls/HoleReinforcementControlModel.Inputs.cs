/*
 * Exposes the hole-reinforcement assembly's inputs (beam overhang, load input mode, screw
 * position, drilling depth and up to two holes) as bindable properties, with computed limits and a
 * Validate method for each. Setters write straight through to `assembly` or `Loads` and raise a
 * change notification only when the stored value actually changes. Limit properties such as
 * MaxHole1Length are recomputed from beam geometry and earlier inputs, and their DependsOn lists
 * name what they are derived from. Hole 1 always exists, while Hole2 returns null when NbHoles is
 * 1 or less, so every Hole2 check returns early in that case.
 */
using System;
using System.Linq;
using SOLLAVO.Data;
using iProXpress.Data;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using TellaRa.Common.Localization;

namespace SOLLAVO.Controls {
	public partial class HoleReinforcementControlModel : AssemblyControlModel {

		[DependsOn("Loads.IsCharacteristicLoadsInputMode")]
		public WidthDepth BeamOverhangRight {
			get { return assembly.BeamOverhangRight; }
			set {
				if (assembly.BeamOverhangRight != value) {
					assembly.BeamOverhangRight = value;
					RaisePropertyChanged("BeamOverhangRight");
				}
			}
		}

		/// <summary>
		/// The order of checks matters: going below the minimum is an error in any mode. A nonzero
		/// overhang is an error in characteristic-load mode and otherwise only an informational
		/// result flagged false, while zero returns null.
		/// </summary>
		public ValidationResult ValidateBeamOverhangRight() {
			if (BeamOverhangRight < minBeamOverhangRight)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.HoleReinforcement", "minValueIs{0}", minBeamOverhangRight), true);
			if ((double) BeamOverhangRight != 0d && Loads.IsCharacteristicLoadsInputMode)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.HoleReinforcement", "unacceptableBeamOverhangRight"), true);
			if ((double) BeamOverhangRight != 0d)
				return ValidationInformation(LocalizedString.GetByIDS("SOLLAVO.HoleReinforcement", "overhangMayNotBeConsideredWhenCheckingHoleReinforcementForTheRightBeamExtremity"), false);
			return null;
		}
		
		/// <summary>
		/// True maps to the Characteristic mode and false to Design. Setting false while the mode
		/// is already something other than Characteristic leaves it untouched and raises nothing.
		/// </summary>
		public bool CustomLoadsType {
			get { return Loads.LoadsInputMode == LoadsInputMode.Characteristic; }
			set {
				if (value && Loads.LoadsInputMode != LoadsInputMode.Characteristic) {
					Loads.LoadsInputMode = LoadsInputMode.Characteristic;
					RaisePropertyChanged("CustomLoadsType");
				}
				else if (!value && Loads.LoadsInputMode == LoadsInputMode.Characteristic) {
					Loads.LoadsInputMode = LoadsInputMode.Design;
					RaisePropertyChanged("CustomLoadsType");
				}
			}
		}

		/// <summary>
		/// Inverse view of CustomLoadsType, so two mutually exclusive options can bind to the same
		/// mode.
		/// </summary>
		[DependsOn("CustomLoadsType")]
		public bool NotCustomLoadsType {
			get { return !CustomLoadsType; }
			set { CustomLoadsType = !value; }
		}

		public ScrewPosition ScrewPosition {
			get { return assembly.ScrewPosition; }
			set {
				if (assembly.ScrewPosition != value) {
					assembly.ScrewPosition = value;
					RaisePropertyChanged("ScrewPosition");
				}
			}
		}

		[DependsOn("MaxDrillingDepth")]
		public WidthDepth DrillingDepth {
			get { return assembly.DrillingDepth; }
			set {
				if (assembly.DrillingDepth != value) {
					assembly.DrillingDepth = value;
					RaisePropertyChanged("DrillingDepth");
				}
			}
		}

		[DependsOn("Beam.Height")]
		public WidthDepth MaxDrillingDepth {
			// Half the beam height less 30, e.g. a beam height of 400 gives 400 / 2 - 30 = 170.
			get { return (WidthDepth) ((double) Beam.Height / 2 - 30); }
		}

		public ValidationResult ValidateDrillingDepth() {
			// Drilling depth is only an input when screws are placed by distance, so any other
			// screw position skips the range check.
			if (ScrewPosition != ScrewPosition.Distance)
				return null;
			// Both bounds are inclusive, unlike the hole position checks.
			if (DrillingDepth < minDrillingDepth || DrillingDepth > MaxDrillingDepth)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.Hole", "valueMustBeInTheInterval{0};{1}", minDrillingDepth, MaxDrillingDepth), true);
			return null;
		}

		[DependsOn("ScrewPosition")]
		public bool IsDrillingDepthVisible {
			get { return ScrewPosition == ScrewPosition.Distance; }
		}

		[DependsOn("NbHoles")]
		public HoleControlModel Hole1 { get { return holeControlModels[0]; } }

		/// <summary>
		/// Always returns true; its DependsOn list ties it to all six Hole1 limits, so
		/// ValidateHole1 runs and records hole1ValidationDone.
		/// </summary>
		[DependsOn("MinHole1Position", "MaxHole1Position", "MaxHole1Length", "MinHole1VerticalOffset", "MaxHole1VerticalOffset", "MaxHole1Height")]
		public bool Hole1Validation { get { return true; } }

		public ValidationResult ValidateHole1() {
			hole1ValidationDone = true;
			return null;
		}

		[DependsOn("BeamOverhang", "BearingLength")]
		public WidthDepth MinHole1Position { get { return BeamOverhang + BearingLength; } }

		/// <summary>
		/// The half bearing lengths cancel, leaving BeamOverhang + BeamSpan, e.g. an overhang of
		/// 100 and a span of 3000 give 3100.
		/// </summary>
		[DependsOn("BeamOverhang", "BearingLength", "BeamSpan")]
		public WidthDepth MaxHole1Position { get { return (WidthDepth) ((double) BeamOverhang + (double) BearingLength / 2 + (double) BeamSpan - (double) BearingLength / 2); } }

		public ValidationResult ValidateHole1Position() {
			// Both ends are exclusive, so a hole centred exactly on either limit is rejected.
			if ((double) Hole1.Position <= (double) MinHole1Position || (double) Hole1.Position >= (double) MaxHole1Position)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.Hole", "valueMustBeInTheInterval{0};{1}", MinHole1Position, MaxHole1Position), true);
			return null;
		}

		[DependsOn("Hole1.Position", "BeamOverhang", "BearingLength", "BeamSpan")]
		public WidthDepth MaxHole1Length {
			get {
				// a is the distance from the hole centre to the start limit and b the distance to
				// the end limit. Doubling the smaller keeps the hole inside both, e.g. overhang
				// 100, bearing 200, span 3000, position 800 give a = 500, b = 2300 and a maximum
				// of 1000.
				double a = (double) Hole1.Position - (double) (BeamOverhang + BearingLength);
				double b = (double) BeamOverhang + (double) BearingLength / 2 + (double) BeamSpan - (double) BearingLength / 2 - (double) Hole1.Position;
				return (WidthDepth) (Math.Min(a, b) * 2);
			}
		}

		public ValidationResult ValidateHole1Length() {
			// A circular hole's size comes from Height as a diameter, so its length is not checked
			// here.
			if (Hole1.IsHoleCircular)
				return null;
			// A nonpositive maximum means the position is already outside its range, which
			// ValidateHole1Position reports, so no length error is added.
			if ((double) MaxHole1Length <= 0)
				return null;
			if (Hole1.Length <= minHole1Length || Hole1.Length > MaxHole1Length)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.Hole", "valueMustBeInTheInterval{0};{1}", minHole1Length, MaxHole1Length), true);
			return null;
		}

		[DependsOn("Hole1.Position", "BeamOverhang", "BearingLength", "BeamSpan", "Beam.Height", "Hole1.IsHoleCircular", "Hole1.Length", "MaxHole1Length", "Hole1.Shape")]
		public WidthDepth MaxHole1Height {
			get {
				double a = (double) Hole1.Position - (double) (BeamOverhang + BearingLength);
				double b = (double) BeamOverhang + (double) BearingLength / 2 + (double) BeamSpan - (double) BearingLength / 2 - (double) Hole1.Position;
				double c = Math.Min((double) Hole1.Length, (double) MaxHole1Length);
				// d keeps 30 of material above and below the hole, e.g. a beam height of 400
				// allows 340.
				double d = (double) Beam.Height - 60;
				// Circular holes are limited by both the horizontal room and d, obround holes by
				// their clamped length and d, and any other shape by d alone.
				if (Hole1.IsHoleCircular)
					return (WidthDepth) Math.Min(Math.Min(a, b) * 2, d);
				if (Hole1.Shape == MemberHoleType.Obround)
					return (WidthDepth) Math.Min(c, d);
				return (WidthDepth) d;
			}
		}

		public ValidationResult ValidateHole1Height() {
			if ((double) MaxHole1Height <= 0)
				return null;
			// The lower bound is exclusive and the upper inclusive. Circular holes get the
			// diameter wording of the message.
			if (Hole1.Height <= minHole1Height || Hole1.Height > MaxHole1Height) {
				if (Hole1.IsHoleCircular)
					return ValidationError(LocalizedString.GetByIDS("SOLLAVO.HoleReinforcement", "holeDiameterMustBeInTheInterval{0};{1}", minHole1Height, MaxHole1Height), true);
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.HoleReinforcement", "holeHeightMustBeInTheInterval{0};{1}", minHole1Height, MaxHole1Height), true);
			}
			return null;
		}

		[DependsOn("Beam.Height", "Hole1.Height")]
		public WidthDepth MinHole1VerticalOffset { get { return (WidthDepth) (-((double) Beam.Height / 2 - ((double) Hole1.Height / 2 + 30))); } }

		[DependsOn("Beam.Height", "Hole1.Height")]
		public WidthDepth MaxHole1VerticalOffset { get { return (WidthDepth) ((double) Beam.Height / 2 - ((double) Hole1.Height / 2 + 30)); } }

		public ValidationResult ValidateHole1VerticalOffset() {
			// When the hole is taller than the beam allows, the minimum is positive and the
			// maximum negative, so the offset check is skipped rather than reporting an empty
			// interval.
			if ((double) MinHole1VerticalOffset > 0 || (double) MaxHole1VerticalOffset < 0)
				return null;
			if (Hole1.VerticalOffset < MinHole1VerticalOffset || Hole1.VerticalOffset > MaxHole1VerticalOffset)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.Hole", "valueMustBeInTheInterval{0};{1}", MinHole1VerticalOffset, MaxHole1VerticalOffset), true);
			return null;
		}

		[DependsOn("NbHoles")]
		public HoleStressesControlModel HoleStresses1 {
			get { return holeStressesControlModels[0]; }
		}

		[DependsOn("NbHoles")]
		public HoleControlModel Hole2 {
			// Returns null when NbHoles is 1 or less, so callers must handle a missing second
			// hole.
			get { return (NbHoles > 1) ? holeControlModels[1] : null; }
		}

		[DependsOn("MinHole2Position", "MaxHole2Position", "MaxHole2Length", "MinHole2VerticalOffset", "MaxHole2VerticalOffset", "MaxHole2Height")]
		public bool Hole2Validation { get { return true; } }

		public ValidationResult ValidateHole2() {
			hole2ValidationDone = true;
			return null;
		}

		[DependsOn("Hole1Length")]
		public WidthDepth MinHole2Position { get { return (WidthDepth) (Hole1Length / 2); } }

        [DependsOn("BeamOverhang", "BearingLength", "BeamSpan", "Hole1.Position")]
		public WidthDepth MaxHole2Position { get { return (WidthDepth) ((double) BeamOverhang + (double) BearingLength / 2 + (double) BeamSpan - (double) BearingLength / 2 - (double) Hole1.Position); } }
        
        public ValidationResult ValidateHole2Position() {
			if (Hole2 == null)
				return null;
			// An empty or inverted interval gets its own error before the strict range check
			// below.
			if (MinHole2Position >= MaxHole2Position)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.Hole", "bendingMomentIsZeroWithinHoles"), true);
			if ((double) Hole2.Position <= (double) MinHole2Position || (double) Hole2.Position >= (double) MaxHole2Position)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.Hole", "valueMustBeInTheInterval{0};{1}", MinHole2Position, MaxHole2Position), true);
			return null;
		}

		[DependsOn("Hole2.Position", "Hole1.Position", "Hole1Length", "BeamOverhang", "BearingLength", "BeamSpan")]
		public WidthDepth MaxHole2Length {
			get {
				if (Hole2 == null)
					return (WidthDepth) 0d;
				double a = (double)Hole2.Position - Hole1Length / 2; // the maximum length is equal to the minimum distance from this hole and one of the other ones (hole1 or the support axis) 
				// b subtracts the sum of both positions, e.g. overhang 100, span 3000,
				// Hole1.Position 800, Hole2.Position 1000 give b = 1300. With Hole1Length 400, a =
				// 800, so the maximum is 1600.
				double b = (double)BeamOverhang + (double)BearingLength / 2 + (double)BeamSpan - (double)BearingLength / 2 - (double)(Hole2.Position + Hole1.Position);
				return (WidthDepth) (Math.Min(a, b) * 2);
			}
		}

		public ValidationResult ValidateHole2Length() {
			if (Hole2 == null)
				return null;
			if (Hole2.IsHoleCircular)
				return null;
			if ((double) MaxHole2Length <= 0)
				return null;
			// As for hole 1, the lower bound is exclusive and the upper inclusive.
			if (Hole2.Length <= minHole2Length || Hole2.Length > MaxHole2Length)
				return ValidationError(LocalizedString.GetByIDS("SOLLAVO.Hole", "valueMustBeInTheInterval{0};{1}", minHole2Length, MaxHole2Length), true);
			return null;
		}
	}
}
