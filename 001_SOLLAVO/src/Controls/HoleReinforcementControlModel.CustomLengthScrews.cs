/*
 * Binds the custom-length screw settings of the hole reinforcement view model to the underlying
 * assembly, validates them, and recomputes their defaults from the beam height. It also reacts to
 * change events from the beam, the model itself, the project configuration and the assembly's
 * design status. These handlers reset per-hole validation state, toggle the per-hole, per-zone
 * result display flags and rebuild results. The "DW" members give drawing values: dimensions are
 * raised to their minimums, and the present holes become shape objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using SOLLAVO.Data;
using iProXpress.Data;
using TellaRa.Common.Draw;

namespace SOLLAVO.Controls {
	#region Documentation

	/// <summary>
	/// MVVM model for hole reinforcement control setup
	/// </summary>

	#endregion Documentation
	public partial class HoleReinforcementControlModel : AssemblyControlModel {
		/// <summary>
		/// True when at least one available screw's model supports custom lengths; an empty screw
		/// list gives false.
		/// </summary>
		public bool ShowCustomLengthScrews => Screw.AllAvailalable.Count(m => m.Model.CustomLength) > 0;

		/// <summary>
		/// Passes straight through to the assembly and raises a change notification only when the
		/// stored value actually differs.
		/// </summary>
		public bool UseCustomLengthScrews {
			get => assembly.UseCustomLengthScrews;
			set {
				if (assembly.UseCustomLengthScrews != value) {
					assembly.UseCustomLengthScrews = value;

					RaisePropertyChanged(nameof(UseCustomLengthScrews));
				}
			}
		}

		/// <summary>
		/// Enabling custom lengths yields an informational result rather than an error, and
		/// disabling it yields no result at all.
		/// </summary>
		public ValidationResult ValidateUseCustomLengthScrews() {
			if(UseCustomLengthScrews) 
				return ValidationInformation(LocalizedString.GetByIDS("chkUseCustomLengthScrews.Tooltip", "chkUseCustomLengthScrews.Tooltip"), true);
			else
				return null;
		}
		#region Custom Length screws Min

		/// <summary>
		/// The attribute ties this value to the feature toggle, its default flag and the maximum,
		/// because its validation compares against the maximum.
		/// </summary>
		[DependsOn(nameof(UseCustomLengthScrews), nameof(UseDefaultCustomLengthScrewsMinLength), nameof(CustomLengthScrewsMaxLength))]
		public WidthDepth CustomLengthScrewsMinLength {
			get => assembly.CustomLengthScrewsMinLength;
			set {
				if (assembly.CustomLengthScrewsMinLength != value) {
					assembly.CustomLengthScrewsMinLength = value;

					RaisePropertyChanged(nameof(CustomLengthScrewsMinLength));
				}
			}
		}

		/// <summary>
		/// Checks run only when the feature is on and the user has not chosen the default. The
		/// lower bound is checked first, then the maximum, so a min of 400 with a max of 300
		/// reports the max-related error quoting 300.
		/// </summary>
		public ValidationResult ValidateCustomLengthScrewsMinLength() {
			if(!UseCustomLengthScrews || UseDefaultCustomLengthScrewsMinLength)
				return null;

			if(CustomLengthScrewsMinLength < minCustomLengthScrewsMinLength)
				return ValidationError(LocalizedString.GetByIDS("msgCustomLengthScrewsMinLengthMin.Text", "nudCustomLengthScrewsMinLength.Tooltip", minCustomLengthScrewsMinLength), true);

			if(CustomLengthScrewsMinLength > CustomLengthScrewsMaxLength)
				return ValidationError(LocalizedString.GetByIDS("msgCustomLengthScrewsMinLengthMax.Text", "nudCustomLengthScrewsMinLength.Tooltip", CustomLengthScrewsMaxLength), true);

			return null;
		}

		/// <summary>
		/// The flag lives in a field of this model, not on the assembly. Turning it on writes a
		/// computed minimum of half the beam height capped at 3000, and turning it off keeps
		/// whatever value was last written.
		/// </summary>
		public bool UseDefaultCustomLengthScrewsMinLength {
			get => useDefaultCustomLengthScrewsMinLength;
			set {
				if (useDefaultCustomLengthScrewsMinLength != value) {
					useDefaultCustomLengthScrewsMinLength = value;

					if (value)
						CustomLengthScrewsMinLength = (WidthDepth)Math.Min((double)Beam.Height / 2, 3000);

					RaisePropertyChanged(nameof(UseDefaultCustomLengthScrewsMinLength));
				}
			}
		}

		#endregion Custom Length screws Min


		#region Custom Length screws Max

		[DependsOn(nameof(UseCustomLengthScrews), nameof(UseDefaultCustomLengthScrewsMaxLength), "Beam.Height", nameof(CustomLengthScrewsMinLength))]
		public WidthDepth CustomLengthScrewsMaxLength {
			get => assembly.CustomLengthScrewsMaxLength;
			set {
				if (assembly.CustomLengthScrewsMaxLength != value) {
					assembly.CustomLengthScrewsMaxLength = value;

					RaisePropertyChanged(nameof(CustomLengthScrewsMaxLength));
				}
			}
		}

		/// <summary>
		/// Order matters for which message appears: beam height is checked first, then the 3000
		/// cap, then the minimum. A height of 400 with a max of 500 reports the height error.
		/// </summary>
		public ValidationResult ValidateCustomLengthScrewsMaxLength() {
			if(!UseCustomLengthScrews || UseDefaultCustomLengthScrewsMaxLength)
				return null;

			if(CustomLengthScrewsMaxLength > Beam.Height)
				return ValidationError(LocalizedString.GetByIDS("msgCustomLengthScrewsMaxLengthHeight.Text", "nudCustomLengthScrewsMaxLength.Tooltip", Beam.Height), true);

			if((double)CustomLengthScrewsMaxLength > 3000)
				return ValidationError(LocalizedString.GetByIDS("msgCustomLengthScrewsMaxLengthMax.Text", "nudCustomLengthScrewsMaxLength.Tooltip", new WidthDepth(3000)), true);

			if(CustomLengthScrewsMaxLength < CustomLengthScrewsMinLength)
				return ValidationError(LocalizedString.GetByIDS("msgCustomLengthScrewsMaxLengthMin.Text", "nudCustomLengthScrewsMaxLength.Tooltip", CustomLengthScrewsMinLength), true);

			return null;
		}

		/// <summary>
		/// Turning the default on sets the maximum to the beam height capped at 3000, so a height
		/// of 500 gives 500, which always passes the first two checks above.
		/// </summary>
		public bool UseDefaultCustomLengthScrewsMaxLength {
			get => useDefaultCustomLengthScrewsMaxLength;
			set {
				if (useDefaultCustomLengthScrewsMaxLength != value) {
					useDefaultCustomLengthScrewsMaxLength = value;

					if (value)
						CustomLengthScrewsMaxLength = (WidthDepth)Math.Min((double)Beam.Height, 3000);

					RaisePropertyChanged(nameof(UseDefaultCustomLengthScrewsMaxLength));
				}
			}
		}

		#endregion Custom Length screws Max


		#region Custom Length screws length increment

		/// <summary>
		/// Unlike the bounds, this value is revalidated only when the feature toggle changes.
		/// </summary>
		[DependsOn(nameof(UseCustomLengthScrews))]
		public WidthDepth CustomLengthScrewsLengthIncrement {
			get => assembly.CustomLengthScrewsLengthIncrement;
			set {
				if (assembly.CustomLengthScrewsLengthIncrement != value) {
					assembly.CustomLengthScrewsLengthIncrement = value;

					RaisePropertyChanged(nameof(CustomLengthScrewsLengthIncrement));
				}
			}
		}

		/// <summary>
		/// There is no default-flag skip here; the default of 50 passes the minimum of 10 anyway.
		/// </summary>
		public ValidationResult ValidateCustomLengthScrewsLengthIncrement() {
			if(!UseCustomLengthScrews)
				return null;

			if((double)CustomLengthScrewsLengthIncrement < 10)
				return ValidationError(LocalizedString.GetByIDS("msgCustomLengthScrewsLengthIncrementMin.Text", "nudCustomLengthScrewsLengthIncrement.Tooltip", new WidthDepth(10)), true);
			return null;
		}

		public bool UseDefaultCustomLengthScrewsLengthIncrement {
			get => useDefaultCustomLengthScrewsLengthIncrement;
			set {
				if (useDefaultCustomLengthScrewsLengthIncrement != value) {
					useDefaultCustomLengthScrewsLengthIncrement = value;

					if (value)
						CustomLengthScrewsLengthIncrement = (WidthDepth)50d;

					RaisePropertyChanged(nameof(UseDefaultCustomLengthScrewsLengthIncrement));
				}
			}
		}

		#endregion Custom Length screws length increment


		/// <summary>
		/// Only Height changes matter. Each bound is recomputed with the same formula as its
		/// default setter, but only while its default flag is on, so manually entered bounds
		/// survive a beam resize.
		/// </summary>
		private void Beam_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(e.PropertyName == nameof(Beam.Height)) {
				if(UseDefaultCustomLengthScrewsMinLength)
					CustomLengthScrewsMinLength = (WidthDepth)Math.Min((double)Beam.Height / 2, 3000);

				if(UseDefaultCustomLengthScrewsMaxLength)
					CustomLengthScrewsMaxLength = (WidthDepth)Math.Min((double)Beam.Height, 3000);
			}
		}

		/// <summary>
		/// Each model property maps to one hole: Beam to hole 1, BeamOverhang to hole 2, BeamSpan
		/// to hole 3. A hole is re-raised only if its validation-done flag was set, and clearing
		/// the flag first means later changes skip it until it is set again.
		/// </summary>
		private void HoleReinforcementControlModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(e.PropertyName == nameof(Beam) && hole1ValidationDone) {
				hole1ValidationDone = false;
				Hole1.RaiseAllPropertyChanged();
			}
			else if(e.PropertyName == nameof(BeamOverhang) && hole2ValidationDone) {
				hole2ValidationDone = false;
				Hole2?.RaiseAllPropertyChanged();
			}
			else if(e.PropertyName == nameof(BeamSpan) && hole3ValidationDone) {
				hole3ValidationDone = false;
				Hole3?.RaiseAllPropertyChanged();
			}
		}

		/// <summary>
		/// ResultSetID selects hole 1 to 3 and ResultSubsetID selects zone A, B or C as 1, 2 or 3.
		/// Only the matching zone's field changes, but all three zone notifications for that hole
		/// are raised. IDs outside 1 to 3 change nothing.
		/// </summary>
		private void SetShowAllPassingResults(HRHoleZoneResult zoneResult, bool value) {
			if(zoneResult.Parent.ResultSetID == 1) {
				if(zoneResult.ResultSubsetID == 1)
					hole1_ZoneA_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole1_ZoneA_ShowAllPassingResults));
				if(zoneResult.ResultSubsetID == 2)
					hole1_ZoneB_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole1_ZoneB_ShowAllPassingResults));
				if(zoneResult.ResultSubsetID == 3)
					hole1_ZoneC_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole1_ZoneC_ShowAllPassingResults));
			}
			if(zoneResult.Parent.ResultSetID == 2) {
				if(zoneResult.ResultSubsetID == 1)
					hole2_ZoneA_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole2_ZoneA_ShowAllPassingResults));
				if(zoneResult.ResultSubsetID == 2)
					hole2_ZoneB_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole2_ZoneB_ShowAllPassingResults));
				if(zoneResult.ResultSubsetID == 3)
					hole2_ZoneC_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole2_ZoneC_ShowAllPassingResults));
			}
			if(zoneResult.Parent.ResultSetID == 3) {
				if(zoneResult.ResultSubsetID == 1)
					hole3_ZoneA_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole3_ZoneA_ShowAllPassingResults));
				if(zoneResult.ResultSubsetID == 2)
					hole3_ZoneB_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole3_ZoneB_ShowAllPassingResults));
				if(zoneResult.ResultSubsetID == 3)
					hole3_ZoneC_ShowAllPassingResults = value;
				RaisePropertyChanged(nameof(Hole3_ZoneC_ShowAllPassingResults));
			}
		}

		/// <summary>
		/// Same hole and zone mapping as the passing-results setter, applied to the failed-result
		/// flags.
		/// </summary>
		private void SetShowFailedResults(HRHoleZoneResult zoneResult, bool value) {
			if(zoneResult.Parent.ResultSetID == 1) {
				if(zoneResult.ResultSubsetID == 1)
					hole1_ZoneA_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole1_ZoneA_ShowFailedResults));
				if(zoneResult.ResultSubsetID == 2)
					hole1_ZoneB_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole1_ZoneB_ShowFailedResults));
				if(zoneResult.ResultSubsetID == 3)
					hole1_ZoneC_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole1_ZoneC_ShowFailedResults));
			}
			if(zoneResult.Parent.ResultSetID == 2) {
				if(zoneResult.ResultSubsetID == 1)
					hole2_ZoneA_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole2_ZoneA_ShowFailedResults));
				if(zoneResult.ResultSubsetID == 2)
					hole2_ZoneB_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole2_ZoneB_ShowFailedResults));
				if(zoneResult.ResultSubsetID == 3)
					hole2_ZoneC_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole2_ZoneC_ShowFailedResults));
			}
			if(zoneResult.Parent.ResultSetID == 3) {
				if(zoneResult.ResultSubsetID == 1)
					hole3_ZoneA_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole3_ZoneA_ShowFailedResults));
				if(zoneResult.ResultSubsetID == 2)
					hole3_ZoneB_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole3_ZoneB_ShowFailedResults));
				if(zoneResult.ResultSubsetID == 3)
					hole3_ZoneC_ShowFailedResults = value;
				RaisePropertyChanged(nameof(Hole3_ZoneC_ShowFailedResults));
			}
		}

		/// <summary>
		/// The material list is refreshed before validating so validation sees the beam's list for
		/// the new configuration.
		/// </summary>
		private void Project_ConfigChanged(object sender, EventArgs e) {
			beam.UpdateMaterialList();
			Validate();
		}

		/// <summary>
		/// Returns an empty list unless the project's country differs from the one with ID 6. In
		/// that case a single informational entry is built by concatenating three localized
		/// strings.
		/// </summary>
		protected override List<ValidationResult> ValidateSelf() {
			var retVal = new List<ValidationResult>();
			if(assembly.Project.CountryCode != iProXpress.Data.CountryCode.FindByID(6)) {
				retVal.Add(ValidationInformation(LocalizedString.GetByIDS("msgInfoNoHrDesign.Text", "nudNDesign.Tooltip")+ LocalizedString.GetByIDS("NotChecked.Text", "NotChecked.Text") + LocalizedString.GetByIDS("ProjectLocation.Tooltip.Text", "ProjectLocation.Tooltip.Text"), true));
			}
			return retVal;
		}

		/// <summary>
		/// Changing stays true across the whole rebuild, from the zone scan through InitResults and
		/// the notifications.
		/// </summary>
		private void assembly_IsDesignedChanged(object sender, EventArgs e) {
			Changing = true;
			if(assembly.Results?.HoleResults != null) {
				foreach(var holeResult in assembly.Results.HoleResults) {
					foreach(var zoneResult in holeResult.ZoneResults) {
						if(zoneResult.ResultSet != null) {
							var results = zoneResult.ResultSet;
							if((results.Results != null) && (results.Results.Count > 0)) {
								// A non-empty result list with no passing entry, for example 3
								// results and 0 passed, switches that zone to showing failed
								// results so the user sees something.
								if(results.Results.Count(m => m.PassedDesign) == 0) {
									SetShowFailedResults(zoneResult, true);
									//Assembly doesn't pass but we didn't set to show failed results so set it to show failed results
								}
							}
						}
					}
				}
			}
			InitResults();
			RaisePropertyChanged(nameof(IsDesigned));
			// The results-changed notification fires only for the Designed status, though
			// IsDesigned is raised for every status change.
			if(assembly.IsDesigned == DesignStatus.Designed)
				ResultsChangedNotification.Raise();
			Changing = false;
		}

		/// <summary>
		/// Drawing values never drop below their minimums, so if BeamSpan were 0 and minBeamSpan
		/// 100, the drawing would use 100.
		/// </summary>
		[DependsOn(nameof(BeamSpan))]
		public double DWBeamSpan => (BeamSpan < minBeamSpan) ? minBeamSpan : BeamSpan;

		/// <summary>
		/// Summing the clamped parts means the drawn length is at least the sum of the four
		/// minimums.
		/// </summary>
		[DependsOn(nameof(DWBeamSpan), nameof(DWBeamOverhang), nameof(DWBearingLength), nameof(DWBeamOverhangRight))]
		public double DWBeamLength => DWBeamSpan + DWBeamOverhang + DWBearingLength + DWBeamOverhangRight;

		/// <summary>
		/// Width and height are clamped the same way, against their own minimum fields.
		/// </summary>
		[DependsOn("Beam.Width")]
		public double DWBeamWidth => (Beam.Width < minBeamWidth) ? minBeamWidth : Beam.Width;

		[DependsOn("Beam.Height")]
		public double DWBeamHeight => (Beam.Height < minBeamHeight) ? minBeamHeight : Beam.Height;

		/// <summary>
		/// The four arrays are indexed by hole position. The result holds one entry per non-null
		/// hole, so with Hole2 null and the others set it has 2 entries, the second built from
		/// index 2 values.
		/// </summary>
		[DependsOn(nameof(NbHoles), nameof(Hole1), nameof(Hole1Validation), nameof(Hole2), nameof(Hole2Validation), nameof(Hole3), nameof(Hole3Validation))]
		public BeamHoleBase[] DWHoles {
			get {
				var locations = new double[] { DWHole1EndDist, DWHole2EndDist, DWHole3EndDist };
				var lengths = new double[] { DWHole1Length, DWHole2Length, DWHole3Length };
				var heights = new double[] { DWHole1Height, DWHole2Height, DWHole3Height };
				var offsets = new double[] { DWHole1VerticalOffset, DWHole2VerticalOffset, DWHole3VerticalOffset };
				var retVal = new List<BeamHoleBase>();
				int i = 0;
				foreach(var hole in new[] { Hole1, Hole2, Hole3 }) {
					if(hole != null) {
						// A circular hole uses the height as its diameter, so a height of 200
						// gives radius 100. Rectangular holes and every other shape use the length
						// as Width.
						if(hole.Shape == MemberHoleType.Circular)
							retVal.Add(new BeamCircularHole() { Radius = heights[i] / 2, Location = locations[i], VerticalOffset = offsets[i] });
						else if(hole.Shape == MemberHoleType.Rectangular)
							retVal.Add(new BeamRectangularHole() { Height = heights[i], Width = lengths[i], Location = locations[i], VerticalOffset = offsets[i] });
						else
							retVal.Add(new BeamObroundHole() { Height = heights[i], Width = lengths[i], Location = locations[i], VerticalOffset = offsets[i] });
					}
					// The index advances even for null holes, keeping it aligned with the value
					// arrays.
					i++;
				}
				return retVal.ToArray();
			}
		}

		/// <summary>
		/// Both overhangs are clamped like the span so the drawing always has some overhang on each
		/// side.
		/// </summary>
		[DependsOn(nameof(BeamOverhang))]
		public double DWBeamOverhang => (BeamOverhang < minBeamOverhang) ? minBeamOverhang : BeamOverhang;

		[DependsOn(nameof(BeamOverhangRight))]
		public double DWBeamOverhangRight => (BeamOverhangRight < minBeamOverhangRight) ? minBeamOverhangRight : BeamOverhangRight;

		/// <summary>
		/// Only the presence of Hole1 matters here; its shape and size do not affect visibility.
		/// </summary>
		[DependsOn(nameof(Hole1))]
		public bool DWHole1_Visible => Hole1 != null;
	}
}
