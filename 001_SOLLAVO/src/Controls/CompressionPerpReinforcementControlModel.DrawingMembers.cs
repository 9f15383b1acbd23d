/*
 * Turns raw inputs (pitch, bearing and plate sizes, load settings and the selected design results)
 * into clamped sizes, positions and visibility flags used to draw the assembly. Each property is a
 * getter with no stored state, and its DependsOn attribute names the properties whose changes
 * should make it be read again. Values form chains: clamped sizes feed derived limits and offsets,
 * which then feed the X, Y and Z placement of the bearing, plates and screws. When a valid bottom
 * or top design result is selected, plate thickness, screw type, spacing and counts come from it;
 * otherwise fixed fallback geometry is drawn.
 */
using System;
using TellaRa.Common.Draw.DElements;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;
using Screw = SOLLAVO.Data.Screw;

namespace SOLLAVO.Controls
{
    public partial class CompressionPerpReinforcementControlModel : AssemblyControlModel
    {
        #region Dependant Workers

        /// <summary>
        /// Clamps PitchAngle into the range minPitchAngle to maxPitchAngle: a value below the
        /// minimum returns the minimum and one above the maximum returns the maximum.
        /// </summary>
        [DependsOn("PitchAngle")]
        public double DWPitchAngle
        {
            get
            {
                if (PitchAngle < minPitchAngle) { return minPitchAngle; }
                if (PitchAngle > maxPitchAngle) { return maxPitchAngle; }
                return PitchAngle;
            }
        }

        /// <summary>
        /// Only a lower bound applies here; a bearing of any length above minBearingLength is drawn
        /// as entered.
        /// </summary>
        [DependsOn("BearingLength")]
        public double DWBearingLength { get { return BearingLength >= minBearingLength ? BearingLength : minBearingLength; } }

        /// <summary>
        /// Widths below the minimum are raised to it; a width wider than Beam.Width returns
        /// DWBeamWidth, so the bearing is never drawn wider than the beam.
        /// </summary>
        [DependsOn("BearingWidth", "Beam.Width")]
        public double DWBearingWidth
        {
            get
            {
                if (BearingWidth < minBearingWidth) { return minBearingWidth; }
                if (BearingWidth > Beam.Width) { return DWBeamWidth; }
                return BearingWidth;
            }
        }

        /// <summary>
        /// Clamps into minPLLength..MaxPLLength, testing the lower bound first.
        /// </summary>
        [DependsOn("PLLength")]
        public double DWPLLength { get { return PLLength >= minPLLength ? (PLLength <= MaxPLLength ? PLLength : MaxPLLength) : minPLLength; } }

        [DependsOn("PLWidth", "Beam.Width")]
        public double DWPLWidth
        {
            get
            {
                if (PLWidth < minPLWidth) { return minPLWidth; }
                if (PLWidth > Beam.Width) { return DWBeamWidth; }
                return PLWidth;
            }
        }

        /// <summary>
        /// Largest plate end distance that still keeps the plate within overhang, bearing and beam
        /// height; e.g. overhang 100, bearing 150, height 200, plate 120 gives 330.
        /// </summary>
        [DependsOn("DWBeamOverhang", "DWBearingLength", "DWBeamHeight", "DWPLLength")]
        public double DWMaxPLEndDist { get { return DWBeamOverhang + DWBearingLength + DWBeamHeight - DWPLLength; } }

        /// <summary>
        /// Compared against the input bound MaxPLEndDist, but an over-long value returns the
        /// derived DWMaxPLEndDist.
        /// </summary>
        [DependsOn("PLEndDist", "MaxPLEndDist", "DWMaxPLEndDist")]
        public double DWPLEndDist
        {
            get
            {
                if (PLEndDist < minPLEndDist) { return minPLEndDist; }
                if (PLEndDist > MaxPLEndDist) { return DWMaxPLEndDist; }
                return PLEndDist;
            }
        }

        /// <summary>
        /// Example: beam height 200, bearing 150, plate 120 gives 200 + 75 - 60 = 215.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWBearingLength", "DWPLLength")]
        public double DWMaxPLOffset { get { return DWBeamHeight + DWBearingLength / 2 - DWPLLength / 2; } }

        /// <summary>
        /// No lower clamp: any PLOffset under MaxPLOffset passes through, and anything at or above
        /// it becomes DWMaxPLOffset.
        /// </summary>
        [DependsOn("PLOffset", "MaxPLOffset", "DWMaxPLOffset")]
        public double DWPLOffset { get { return PLOffset < MaxPLOffset ? PLOffset : DWMaxPLOffset; } }

        /// <summary>
        /// Fixed drawing thickness for the top plate; DWPLY lifts the load plate by it when the top
        /// plate is shown.
        /// </summary>
        public double DWTopPlateHeight { get { return 10; } }

        /// <summary>
        /// Config A takes the larger of twice the bigger cross-section size and 1.1 times the
        /// longer of overhang plus bearing or, with added loads, plate length plus end distance;
        /// e.g. width 100, height 200, overhang 100, bearing 150 gives max(400, 275) = 400. Other
        /// configs add the bearing length and a LengthFactor-scaled share of the cross-section
        /// term.
        /// </summary>
        [DependsOn("IsConfigA", "DWBeamWidth", "DWBeamHeight", "DWBeamBearringLength", "DWBeamOverhang", "DWBearingLength", "AreAddLoadsEnabled", "DWPLLength", "DWPLEndDist")]
        public double DWBeamLength
        {
            get
            {
                var effectiveHeight = Math.Max(DWBeamWidth, DWBeamHeight) * 2;
                var requiredLength = Math.Max(DWBeamOverhang + DWBearingLength, AreAddLoadsEnabled ? DWPLLength + DWPLEndDist : 0) * 1.1;
                if (IsConfigA)
                {
                    return Math.Max(effectiveHeight, requiredLength);
                }
                return effectiveHeight + DWBeamBearringLength + effectiveHeight * (1 - DoubleDiscontinuedBeam.LengthFactor) / 2.5;
            }
        }

        /// <summary>
        /// Bearing length on the beam equals the clamped bearing length and feeds the non-A beam
        /// length.
        /// </summary>
        [DependsOn("DWBearingLength")]
        public double DWBeamBearringLength { get { return DWBearingLength; } }
        /// <summary>
        /// The beam is drawn tilted by the negated pitch angle.
        /// </summary>
        [DependsOn("DWPitchAngle")]
        public double DWBeamPitchAngle { get { return -DWPitchAngle; } }

        [DependsOn("IsConfigA")]
        public bool DWBeamAVisibility { get { return IsConfigA; } }
        [DependsOn("IsConfigBorC")]
        public bool DWBeamBVisibility { get { return IsConfigBorC; } }

        /// <summary>
        /// Config A starts the beam one bearing length along Z; otherwise a quarter of the beam
        /// length left after removing the LengthFactor share.
        /// </summary>
        [DependsOn("IsConfigA", "DWBearingLength", "DWBeamLength")]
        public double DWBeamZ { get { return IsConfigA ? DWBearingLength : (DWBeamLength - DWBeamLength * DoubleDiscontinuedBeam.LengthFactor) / 4; } }

        /// <summary>
        /// Bearing is drawn half as tall as it is long; the load plate reuses this height.
        /// </summary>
        [DependsOn("DWBearingLength")]
        public double DWBearingHeight { get { return DWBearingLength / 2; } }

        /// <summary>
        /// Centres the bearing across the beam; beam 100 and bearing 80 give 10.
        /// </summary>
        [DependsOn("DWBeamWidth", "DWBearingWidth")]
        public double DWBearingX { get { return (DWBeamWidth - DWBearingWidth) / 2; } }
        /// <summary>
        /// Hangs the bearing below the beam, and below the bottom plate when that plate is shown.
        /// </summary>
        [DependsOn("DWBottomPlateHeight", "DWBearingHeight")]
        public double DWBearingY { get { return -(DWBottomPlateVisibility ? DWBottomPlateHeight : 0) - DWBearingHeight; } }
        /// <summary>
        /// A1 places the bearing at the overhang, A2 at zero; B and C centre it on
        /// DWConfigBorCAxisZ, pushed forward by half the plate offset when the load plate is shown.
        /// </summary>
        [DependsOn("IsConfigA1", "DWBeamOverhang", "IsConfigA2", "DWConfigBorCAxisZ", "DWBearingLength", "DWPLVisibility", "DWPLOffset")]
        public double DWBearingZ
        {
            get
            {
                if (IsConfigA1) { return DWBeamOverhang; }
                if (IsConfigA2) { return 0; }
                return DWConfigBorCAxisZ - DWBearingLength / 2 + (DWPLVisibility ? DWPLOffset / 2 : 0);
            }
        }

        [DependsOn("IsConfigC")]
        public bool DWBearingVisibility { get { return !IsConfigC; } }

        /// <summary>
        /// Uses the result's t_SteelPlate only when the selected bottom result is valid and has a
        /// design result; otherwise 10.
        /// </summary>
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot")]
        public double DWBottomPlateHeight { get { return IsSelectedResultBotValid ? (SelectedResultBot.DesignResult != null ? SelectedResultBot.DesignResult.t_SteelPlate : 10) : 10; } }
        /// <summary>
        /// Bottom plate footprint matches the bearing footprint and is centred the same way.
        /// </summary>
        [DependsOn("DWBearingLength")]
        public double DWBottomPlateLength { get { return DWBearingLength; } }
        [DependsOn("DWBearingWidth")]
        public double DWBottomPlateWidth { get { return DWBearingWidth; } }

        [DependsOn("DWBeamWidth", "DWBottomPlateWidth")]
        public double DWBottomPlateX { get { return (DWBeamWidth - DWBottomPlateWidth) / 2; } }
        /// <summary>
        /// Plate sits directly under the beam, its top at Y zero.
        /// </summary>
        [DependsOn("DWBottomPlateHeight")]
        public double DWBottomPlateY { get { return -DWBottomPlateHeight; } }
        [DependsOn("DWBearingZ")]
        public double DWBottomPlateZ { get { return DWBearingZ; } }

        /// <summary>
        /// Before design the plate is hidden only in config C; after design it needs bottom results
        /// and a nonzero plate thickness, as zero thickness means no plate.
        /// </summary>
        [DependsOn("IsDesigned", "IsConfigC", "IsBotResults", "SelectedResultBot")]
        public bool DWBottomPlateVisibility { get {
            if (!IsDesigned && IsConfigC) { return false; }
            if (IsDesigned && !IsBotResults) { return false; }
            if (IsDesigned && IsBotResults)
            {
                if (SelectedResultBot == null || SelectedResultBot.DesignResult == null || SelectedResultBot.DesignResult.t_SteelPlate == 0) { return false; }
            }
            return true;
        } }

        [DependsOn("DWBearingHeight")]
        public double DWPLHeight { get { return DWBearingHeight; } }

        [DependsOn("DWBeamWidth", "DWPLWidth")]
        public double DWPLX { get { return (DWBeamWidth - DWPLWidth) / 2; } }
        /// <summary>
        /// Load plate rests on the beam top, raised by the top plate thickness when that plate is
        /// shown.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWTopPlateVisibility", "DWTopPlateHeight")]
        public double DWPLY { get { return DWBeamHeight + (DWTopPlateVisibility ? DWTopPlateHeight : 0); } }
        /// <summary>
        /// In B and C the plate centres on the same axis as the bearing but moves back by half the
        /// offset only in B, so bearing and plate end up one full offset apart there.
        /// </summary>
        [DependsOn("IsConfigA1", "DWPLEndDist", "IsConfigA2", "DWConfigBorCAxisZ", "DWPLLength", "IsConfigB", "DWPLOffset")]
        public double DWPLZ
        {
            get
            {
                if (IsConfigA1) { return DWPLEndDist; }
                if (IsConfigA2) { return 0; }
                return DWConfigBorCAxisZ - DWPLLength / 2 - (IsConfigB ? DWPLOffset / 2 : 0);
            }
        }

        [DependsOn("Loads.AreAddLoadsEnabled")]
        public bool DWPLVisibility { get { return Loads.AreAddLoadsEnabled; } }

        /// <summary>
        /// Top plate copies the load plate's footprint and Z and sits on the beam top.
        /// </summary>
        [DependsOn("DWPLLength")]
        public double DWTopPlateLength { get { return DWPLLength; } }
        [DependsOn("DWPLWidth")]
        public double DWTopPlateWidth { get { return DWPLWidth; } }

        [DependsOn("DWBeamWidth", "DWTopPlateWidth")]
        public double DWTopPlateX { get { return (DWBeamWidth - DWTopPlateWidth) / 2; } }
        [DependsOn("DWBeamHeight")]
        public double DWTopPlateY { get { return DWBeamHeight; } }
        [DependsOn("DWPLZ")]
        public double DWTopPlateZ { get { return DWPLZ; } }

        /// <summary>
        /// Mirrors the bottom plate rule: before design shown only with the load plate, after
        /// design only with top results and a nonzero plate thickness.
        /// </summary>
        [DependsOn("IsDesigned", "DWPLVisibility", "IsTopResults", "SelectedResultTop")]
        public bool DWTopPlateVisibility
        {
            get
            {
                if (!IsDesigned && !DWPLVisibility) { return false; }
                if (IsDesigned && !IsTopResults) { return false; }
                if (IsDesigned && IsTopResults)
                {
                    if (SelectedResultTop == null || SelectedResultTop.DesignResult == null || SelectedResultTop.DesignResult.t_SteelPlate == 0) { return false; }
                }
                return true;
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||: shown after design when bottom results exist, or
        /// before design in any config but C.
        /// </summary>
        [DependsOn("IsDesigned", "IsBotResults", "IsConfigC")]
        public bool DWScrewsVisibility { get { return IsDesigned && IsBotResults || !IsDesigned && !IsConfigC; } }
        /// <summary>
        /// Screw type comes from the selected bottom result's ScrewID, falling back to
        /// Screw.Default.
        /// </summary>
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot")]
        public Screw DWScrewsScrew { get { return IsSelectedResultBotValid ? Screw.FindByID(SelectedResultBot.ScrewID) : Screw.Default; } }
        /// <summary>
        /// Without a valid result the first screw row sits one sixth of the bearing length into the
        /// bearing; e.g. axis 500, bearing 150, no load plate gives 500 - 75 + 25 = 450. With a
        /// result, config A uses the result distance directly and B and C measure it from the
        /// bearing start.
        /// </summary>
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot", "IsConfigA1", "IsConfigA2", "DWBeamOverhang", "DWBearingLength", "DWConfigBorCAxisZ", "DWPLVisibility", "DWPLOffset")]
        public double DWScrewsA1CG
        {
            get
            {
                if (!IsSelectedResultBotValid)
                {
                    if (IsConfigA1) { return DWBeamOverhang + DWBearingLength / 6; }
                    if (IsConfigA2) { return + DWBearingLength / 6; }
                    return DWConfigBorCAxisZ + - DWBearingLength / 2 + DWBearingLength / 6 + (DWPLVisibility ? DWPLOffset / 2 : 0);
                }
                if (IsConfigA) { return SelectedResultBot.DesignResult.Dist_a1_cG_Mbr1; }
                return DWConfigBorCAxisZ - DWBearingLength / 2 + SelectedResultBot.DesignResult.Dist_a1_c_Mbr1 + (DWPLVisibility ? DWPLOffset / 2 : 0);
            }
        }
        /// <summary>
        /// Fallback spacing of two thirds with one-sixth edges spans the bearing exactly: 150 gives
        /// edges of 25 and spacing 100.
        /// </summary>
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot", "DWBearingLength")]
        public double DWScrewsA1 { get { return IsSelectedResultBotValid ? SelectedResultBot.DesignResult.Dist_a1_Mbr1 : DWBearingLength * 2 / 3; } }
        /// <summary>
        /// Bearing offset across the beam plus the edge distance, from the result or one sixth of
        /// the bearing width.
        /// </summary>
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot", "DWBearingWidth", "DWBeamWidth")]
        public double DWScrewsA2CG { get { return (DWBeamWidth - DWBearingWidth) / 2 + (IsSelectedResultBotValid ? SelectedResultBot.DesignResult.Dist_a2_cG_Mbr1 : DWBearingWidth / 6); } }
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot", "DWBearingWidth")]
        public double DWScrewsA2 { get { return IsSelectedResultBotValid ? SelectedResultBot.DesignResult.Dist_a2_Mbr1 : DWBearingWidth * 2 / 3; } }
        /// <summary>
        /// Without a valid result, two screws are drawn in each direction.
        /// </summary>
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot")]
        public int DWScrewsNbParallelScrews { get { return IsSelectedResultBotValid ? SelectedResultBot.DesignResult.N_0 : 2; } }
        [DependsOn("IsSelectedResultBotValid", "SelectedResultBot")]
        public int DWScrewsNbPerpendicularScrews { get { return IsSelectedResultBotValid ? SelectedResultBot.DesignResult.N_90 : 2; } }
        public double DWScrewsX { get { return 0; } }
        public double DWScrewsY { get { return 0; } }
        public double DWScrewsZ { get { return 0; } }
        [DependsOn("IsDesigned")]
        public bool DWScrewsIsResult { get { return IsDesigned; } }
        [DependsOn("IsDesigned", "SelectedResultBot")]
        public DesignResult DWScrewsStatus
        {
            get
            {
                // A missing result, a missing design result or a dummy result all display as
                // Pass.
                if (SelectedResultBot == null) { return DesignResult.Pass; }
                if (SelectedResultBot.DesignResult == null) { return DesignResult.Pass; }
                if (SelectedResultBot.IsDummy) { return DesignResult.Pass; }
                // A real design result reports its own member status.
                return SelectedResultBot.DesignResult.MemberDesignResult;
            }
        }

        /// <summary>
        /// Mirrors the bottom screw rule, using top results after design and load plate visibility
        /// before it.
        /// </summary>
        [DependsOn("IsDesigned", "IsTopResults", "DWPLVisibility")]
        public bool DWTopScrewsVisibility { get { return IsDesigned && IsTopResults || !IsDesigned && DWPLVisibility; } }
        /// <summary>
        /// Top screw type comes from the selected top result, or Screw.Default when that result is
        /// not valid.
        /// </summary>
        [DependsOn("IsSelectedResultTopValid", "SelectedResultTop")]
        public Screw DWTopScrewsScrew { get { return IsSelectedResultTopValid ? Screw.FindByID(SelectedResultTop.ScrewID) : Screw.Default; } }

        #endregion
    }
}
