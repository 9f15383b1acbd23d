/*
 * Works out the allowed size and position ranges for a beam's second and third holes, and checks
 * each hole input against its range. It also exposes the span, spacing and result-mode inputs.
 * Each Min/Max property derives a bound from the beam geometry and the earlier holes' positions
 * and lengths. A matching Validate method compares the hole's own value to that bound and returns
 * a localized error, or null when the value passes or the check does not apply. Hole3 and the
 * stress models are taken by index from the shared holeControlModels and holeStressesControlModels
 * lists, gated by NbHoles.
 */
using System;
using System.Windows.Input;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using SOLLAVO.Data;
using iProXpress.Data;

namespace SOLLAVO.Controls
{
	public partial class HoleReinforcementControlModel : AssemblyControlModel
	{
		#region MaxHole2Height
		/// <summary>
		/// The DependsOn list names every input the getter reads, so a new input used in the
		/// formula should be added there too.
		/// </summary>
		[DependsOn("Hole2.Position", "Hole1.Position", "Hole1Length", "BeamOverhang", "BearingLength", "BeamSpan", "Beam.Height", "Hole2.IsHoleCircular", "Hole2.Length", "MaxHole2Length", "Hole2.Shape")]
		public WidthDepth MaxHole2Height
		{
			get
			{
				if (Hole2 == null)
					return (WidthDepth)0d;

				// The first term is twice the gap from the end of Hole1 to Hole2's centre, so the
				// hole stays clear of Hole1. The second term is twice the room left to the beam
				// end. The BearingLength halves cancel, leaving BeamOverhang + BeamSpan minus the
				// summed positions. Example: Position 800, Hole1Length 300, overhang 200, span
				// 4000, Hole1.Position 1000 gives min(1300, 4700) = 1300.
				var min = Math.Min(((double)Hole2.Position - Hole1Length / 2) * 2,
                    ((double)BeamOverhang + (double)BearingLength / 2 + (double)BeamSpan - (double)BearingLength / 2 - (double)(Hole2.Position + Hole1.Position)) * 2);

				double value;
				// Every branch keeps 60 below Beam.Height. A circular hole is also limited by the
				// spacing bound. An obround hole is limited by its own length and MaxHole2Length,
				// and any other shape only by the beam height. Example: circular, Beam.Height 400,
				// min 1300 gives 340.
				if (Hole2.IsHoleCircular)
					value = Math.Min(min, (double)Beam.Height - 60);
				else if (Hole2.Shape == MemberHoleType.Obround)
					value = Math.Min(Math.Min((double)Hole2.Length, (double)MaxHole2Length), (double)Beam.Height - 60);
				else
					value = (double)Beam.Height - 60;

				return (WidthDepth)value;
			}
		}
		public ValidationResult ValidateHole2Height()
		{
			if (Hole2 == null)
				return null;

			// A non-positive maximum means no valid height exists, so the range check is skipped
			// rather than reporting every height as wrong.
			if ((double)MaxHole2Height <= 0)
				return null;

			// The lower bound is exclusive and the upper bound inclusive, so Height equal to
			// MaxHole2Height passes.
			if (Hole2.Height <= minHole2Height || Hole2.Height > MaxHole2Height)
			{
				if (Hole2.IsHoleCircular)
					return ValidationError(LocalizedString.GetByIDS("SFS_Hole2Height_Error_Circular_Message", "", minHole2Height, MaxHole2Height), true);

				return ValidationError(LocalizedString.GetByIDS("SFS_Hole2Height_Error_Message", "", minHole2Height, MaxHole2Height), true);
			}

			return null;
		}
		#endregion	// MaxHole2Height

		#region MinHole2VerticalOffset
		[DependsOn("Beam.Height", "Hole2.Height")]
		public WidthDepth MinHole2VerticalOffset
		{
			// Keeps 30 between the hole edge and the beam edge on each side, giving a range
			// centred on zero. Example: Beam.Height 400, Hole2.Height 200 gives -70 to +70.
			get { return (WidthDepth)(Hole2 == null ? 0d : -((double)Beam.Height / 2 - ((double)Hole2.Height / 2 + 30))); }
		}
		#endregion	// MinHole2VerticalOffset

		#region MaxHole2VerticalOffset
		[DependsOn("Beam.Height", "Hole2.Height")]
		public WidthDepth MaxHole2VerticalOffset
		{
			get { return (WidthDepth)(Hole2 == null ? 0d : (double)Beam.Height / 2 - ((double)Hole2.Height / 2 + 30)); }
		}
		public ValidationResult ValidateHole2VerticalOffset()
		{
			if (Hole2 == null)
				return null;

			// When the hole is too tall for any offset, the bounds cross zero and the check is
			// skipped.
			if ((double)MinHole2VerticalOffset > 0 || (double)MaxHole2VerticalOffset < 0)
				return null;

			if (Hole2.VerticalOffset < MinHole2VerticalOffset || Hole2.VerticalOffset > MaxHole2VerticalOffset)
				return ValidationError(LocalizedString.GetByIDS("SFS_VerticalOffset_Error_Message", "", MinHole2VerticalOffset, MaxHole2VerticalOffset), true);

			return null;
		}
		#endregion	// MaxHole2VerticalOffset

		#region HoleStresses2
		[DependsOn("NbHoles")]
		public HoleStressesControlModel
			HoleStresses2
		{
			get
			{
				// holeStressesControlModels is zero-based, so the second hole's stresses sit at
				// index 1 and exist only from two holes upward.
				if(NbHoles <= 1)
					return null;

				return holeStressesControlModels[1];
			}
		}
		#endregion	// HoleStresses2

		#region Hole3
		[DependsOn("NbHoles")]
		public HoleControlModel Hole3 { get { return NbHoles > 2 ? holeControlModels[2] : null; } }
		#endregion	// Hole3

		#region Hole3Validation
		/// <summary>
		/// Always true. The getter only exists so that its DependsOn inputs refresh this property.
		/// </summary>
		[DependsOn("MinHole3Position", "MaxHole3Position", "MaxHole3Length", "MinHole3VerticalOffset", "MaxHole3VerticalOffset", "MaxHole3Height")]
		public bool
			Hole3Validation
		{
			get
			{
				return true;
			}
		}
		public ValidationResult ValidateHole3()
		{
			// Records that the Hole3 check has run. The flag is read elsewhere in this class.
			hole3ValidationDone = true;
			return null;
		}
		#endregion	// Hole3Validation

		#region MinHole3Position
		/// <summary>
		/// A hole's position is measured past the previous hole, so Hole3 must start beyond half of
		/// Hole2's length.
		/// </summary>
		[DependsOn("Hole2Length")]
		public WidthDepth MinHole3Position { get { return (WidthDepth)(Hole2Length / 2); } }
		#endregion	// MinHole3Position

		#region MaxHole3Position
		[DependsOn("BeamOverhang", "BearingLength", "BeamSpan", "Hole2.Position", "Hole1.Position")]
		public WidthDepth MaxHole3Position { get { return (WidthDepth)((double)BeamOverhang + (double)BearingLength / 2 + (double)BeamSpan - (double)BearingLength / 2 - (double)(Hole2.Position + Hole1.Position)); } }
		public ValidationResult ValidateHole3Position()
		{
			if(Hole3 == null)
				return null;

			// An empty or inverted range gets its own message before the position check, which
			// would otherwise reject every value.
			if (MinHole3Position >= MaxHole3Position)
				return ValidationError(LocalizedString.GetByIDS("SFS_Hole3_MinMaxPosition_Failure", ""), true);

			// Both bounds are exclusive here, unlike the height checks.
			if ((double)Hole3.Position <= (double)MinHole3Position || (double)Hole3.Position >= (double)MaxHole3Position)
				return ValidationError(LocalizedString.GetByIDS("SFS_Hole3Position_Error_Message", "", MinHole3Position, MaxHole3Position), true);

			return null;
		}
		#endregion	// MaxHole3Position

		#region MaxHole3Length
		[DependsOn("Hole3.Position", "Hole2.Position", "Hole1.Position", "Hole2Length", "BeamOverhang", "BearingLength", "BeamSpan")]
		public WidthDepth MaxHole3Length
		{
			get
			{
				if(Hole3 == null)
					return (WidthDepth)0d;
				// Same two limits as MaxHole2Height, shifted one hole along. The formula is
				// half-length toward Hole2 and the remaining beam past Hole3, each doubled.
				return (WidthDepth)Math.Min(((double)Hole3.Position - Hole2Length / 2) * 2, ((double)BeamOverhang + (double)BearingLength / 2 + (double)BeamSpan - (double)BearingLength / 2 - (double)(Hole3.Position + Hole2.Position + Hole1.Position)) * 2);
			}
		}
		public ValidationResult ValidateHole3Length()
		{
			if (Hole3 == null)
				return null;

			// Circular holes have no separate length input to check.
			if (Hole3.IsHoleCircular)
				return null;

			if ((double)MaxHole3Length <= 0)
				return null;

			if (Hole3.Length <= minHole3Length || Hole3.Length > MaxHole3Length)
				return ValidationError(LocalizedString.GetByIDS("SFS_Hole3Length_Error_Message", "", minHole3Length, MaxHole3Length), true);

			return null;
		}
		#endregion	// MaxHole3Length

		#region MaxHole3Height
		[DependsOn("Hole3.Position", "Hole2.Position", "Hole1.Position", "Hole2Length", "BeamOverhang", "BearingLength", "BeamSpan", "Beam.Height", "Hole3.IsHoleCircular", "Hole3.Length", "MaxHole3Length", "Hole3.Shape")]
		public WidthDepth MaxHole3Height
		{
			get
			{
				if (Hole3 == null)
					return (WidthDepth)0d;

				// This min is only used by the circular branch below. The obround branch reuses
				// MaxHole3Length, which holds the same value.
				var min = Math.Min(((double)Hole3.Position - Hole2Length / 2) * 2, ((double)BeamOverhang + (double)BearingLength / 2 + (double)BeamSpan - (double)BearingLength / 2 - (double)(Hole3.Position + Hole2.Position + Hole1.Position)) * 2);

				double value;
				if (Hole3.IsHoleCircular)
					value = Math.Min(min, (double)Beam.Height - 60);
				else if (Hole3.Shape == MemberHoleType.Obround)
					value = Math.Min(Math.Min((double)Hole3.Length, (double)MaxHole3Length), (double)Beam.Height - 60);
				else
					value = (double)Beam.Height - 60;

				return (WidthDepth)value;
			}
		}
		public ValidationResult ValidateHole3Height()
		{
			if (Hole3 == null)
				return null;

			// Skipped for a non-positive maximum, as for Hole2.
			if ((double)MaxHole3Height <= 0)
				return null;

			if (Hole3.Height <= minHole3Height || Hole3.Height > MaxHole3Height)
			{
				if (Hole3.IsHoleCircular)
					return ValidationError(LocalizedString.GetByIDS("SFS_Hole3Height_Error_Circular_Message", "", minHole3Height, MaxHole3Height), true);

				return ValidationError(LocalizedString.GetByIDS("SFS_Hole3Height_Error_Message", "", minHole3Height, MaxHole3Height), true);
			}

			return null;
		}
		#endregion	// MaxHole3Height

		#region MinHole3VerticalOffset
		[DependsOn("Beam.Height", "Hole3.Height")]
		public WidthDepth MinHole3VerticalOffset
		{
			// Uses the same 30 clearance as Hole2, so both holes share the vertical offset
			// message.
			get { return (WidthDepth)(Hole3 == null ? 0d : -((double)Beam.Height / 2 - ((double)Hole3.Height / 2 + 30))); }
		}
		#endregion	// MinHole3VerticalOffset

		#region MaxHole3VerticalOffset
		[DependsOn("Beam.Height", "Hole3.Height")]
		public WidthDepth MaxHole3VerticalOffset
		{
			get { return (WidthDepth)(Hole3 == null ? 0d : (double)Beam.Height / 2 - ((double)Hole3.Height / 2 + 30)); }
		}
		public ValidationResult ValidateHole3VerticalOffset()
		{
			if (Hole3 == null)
				return null;

			// Crossed bounds mean Hole3 is taller than Beam.Height - 60 allows, and the offset
			// check is skipped.
			if ((double)MinHole3VerticalOffset > 0 || (double)MaxHole3VerticalOffset < 0)
				return null;

			if (Hole3.VerticalOffset < MinHole3VerticalOffset || Hole3.VerticalOffset > MaxHole3VerticalOffset)
				return ValidationError(LocalizedString.GetByIDS("SFS_VerticalOffset_Error_Message", "", MinHole3VerticalOffset, MaxHole3VerticalOffset), true);

			return null;
		}
		#endregion	// MaxHole3VerticalOffset

		#region HoleStresses3
		[DependsOn("NbHoles")]
		public HoleStressesControlModel HoleStresses3
		{
			get
			{
				if(NbHoles <= 2)
					return null;

				return holeStressesControlModels[2];
			}
		}
		#endregion	// HoleStresses3

		#region Loads
		public LoadsControlModel Loads { get { return loads; } }
		#endregion	// Loads

		#region IsBeamSpanVisible
		[DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
		public bool IsBeamSpanVisible
		{
			// The span is only asked for when characteristic loads are given per length or per
			// area.
			get { return loads.LoadsInputMode == LoadsInputMode.Characteristic && (loads.IsLinearLoadsType || loads.IsAreaLoadsType); }
		}
		#endregion	// IsBeamSpanVisible

		#region IsBeamSpacingVisible
		[DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
		public bool IsBeamSpacingVisible
		{
			// The spacing is needed only for area loads, to turn them into a load per beam.
			get { return loads.LoadsInputMode == LoadsInputMode.Characteristic && loads.IsAreaLoadsType; }
		}
		#endregion	// IsBeamSpacingVisible

		#region BeamSpan
		/// <summary>
		/// Reads and writes the assembly directly. The event fires only on a real change, and
		/// MaxHole2Height and MaxHole3Position list BeamSpan among their DependsOn inputs.
		/// </summary>
		public Length BeamSpan { get { return assembly.BeamSpan; } set { if (assembly.BeamSpan != value) { assembly.BeamSpan = value; RaisePropertyChanged("BeamSpan"); } } }

		public ValidationResult ValidateBeamSpan()
		{
			// The span has only a lower limit, minBeamSpan.
			if (BeamSpan < minBeamSpan)
				return ValidationError(LocalizedString.GetByIDS("SFS_BeamSpan_Error_Message", "", minBeamSpan), true);

			return null;
		}
		#endregion	// BeamSpan

		#region BeamSpacing
		public Spacing BeamSpacing { get { return assembly.BeamSpacing; } set { if (assembly.BeamSpacing != value) { assembly.BeamSpacing = value; RaisePropertyChanged("BeamSpacing"); } } }
		#endregion	// BeamSpacing

		#region ShowStaticCheckResults
		public bool ShowStaticCheckResults
		{
			get { return showStaticCheckResults; }
			set
			{
				// Guarded so that setting the same value raises no event and no DependsOn refresh.
				if (showStaticCheckResults != value)
				{
					showStaticCheckResults = value;
					RaisePropertyChanged("ShowStaticCheckResults");
				}
			}
		}
		#endregion	// ShowStaticCheckResults

		#region ShowDesignResults
		[DependsOn("ShowStaticCheckResults")]
		public bool ShowDesignResults
		{
			// Always the opposite of ShowStaticCheckResults, so exactly one result view is active.
			get { return !ShowStaticCheckResults; }
		}
		#endregion	// ShowDesignResults

		#region ChangeResultModeText
		[DependsOn("ShowStaticCheckResults")]
		public string ChangeResultModeText
		{
			// Returns a resource key, not display text. While design results are shown, the key
			// offers the switch to static verification, and the other key offers the switch back.
			get { if (!ShowStaticCheckResults) return "Ribbon_StaticVerification_ChangeResultModeText"; return "Ribbon_StaticVerification_ChangeResultModeBackText"; }
		}
		/// <summary>
		/// The command is created elsewhere, and this property only exposes the stored
		/// changeResultMode field.
		/// </summary>
		public ICommand ChangeResultMode { get { return changeResultMode; } }
		#endregion	// ChangeResultMode
	}
}
