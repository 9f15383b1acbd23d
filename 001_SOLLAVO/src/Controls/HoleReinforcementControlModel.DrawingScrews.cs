/*
 * Supplies the values that a screw-layout drawing of hole reinforcement reads, for the bottom
 * flange of Hole1 and for zones A, B and C of Hole2 and Hole3. Each value comes either from the
 * beam and hole geometry (the DW… properties) or from the selected result in that hole's and
 * zone's reinforced design results. When that selection is missing or not valid, the value falls
 * back to fixed placements: two screws, a1 of 30, a2 of half the beam width, and a2 to the centre
 * of gravity of a quarter of the beam width. Enumerations are turned into small integer codes.
 * Each DependsOn attribute names the properties that its value is derived from.
 */
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;
using Data = iProXpress.Data;

namespace SOLLAVO.Controls
{
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        // The selected Zone vlaue depend on the availability of the result. We want to display the sime default Zone values when no result is available.

        #region Bottom-flange: Zone C

        [DependsOn(nameof(Hole1_ZoneC_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole1ZoneCScrews_A2
        {
            get
            {
                // With no valid selected result the screw sits at mid-width; a beam width of 100
                // gives 50. Otherwise the value is read from Dist_a2_Mbr1. This branch reads the
                // value without a null check, so it relies on the validity flag covering both
                // SelectedResult and DesignResult.
                if (!Hole1_ZoneC_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 2; }
                else
                { return Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value; }
            }
        }

        /// <summary>
        /// DWBeamWidth is not listed here because the fallback is the fixed distance 30 and does
        /// not depend on the beam.
        /// </summary>
        [DependsOn(nameof(Hole1_ZoneC_IsSelectedReinforcedDesignResultValid))]
        public double DWHole1ZoneCScrews_A1CG
        {
            get
            {
                if (!Hole1_ZoneC_IsSelectedReinforcedDesignResultValid)
                { return 30; }
                else
                { return Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value; }
            }
        }

        [DependsOn(nameof(Hole1_ZoneC_IsSelectedReinforcedDesignResultValid))]
        public DesignResult DWHole1ZoneCScrews_Status
        {
            get
            {
                // Unlike the distance properties, this getter tests the three nulls directly
                // instead of the validity flag. It returns DesignResult.Unknown when any link in
                // the chain is missing, and otherwise returns the selection's
                // ReinforcedDesignResult.
                if (Hole1_ZoneC_ReinforcedDesignResults == null || Hole1_ZoneC_ReinforcedDesignResults.SelectedResult == null || Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult == null)
                { return DesignResult.Unknown; }
                else
                return Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult;
            }
        }

        #endregion
        #region Hole1 Reinforcement (Bottom Flange)
        #region ZoneC:FirstSecondScrew

        /// <summary>
        /// These screws are hidden until a design exists; after that, the zone's own visibility
        /// flag decides.
        /// </summary>
        [DependsOn(nameof(IsDesigned), nameof(Hole1_ZoneC_IsVisible))]
        public bool DWHole1ZoneCScrews_Visible { get { return this.IsDesigned ? Hole1_ZoneC_IsVisible : false; } }

        #endregion
        #endregion
        #region ZoneC:Hole2Screws

        /// <summary>
        /// The screw view needs all three conditions: the hole is drawn, a design exists, and the
        /// unreinforced check did not pass. A hole that passes unreinforced shows no screws.
        /// </summary>
        [DependsOn(nameof(DWHole2_Visible), nameof(IsDesigned), nameof(Hole2_UnreinforcedPassed))]
        public bool DWHole2Screws_Visible { get { return DWHole2_Visible && IsDesigned && Hole2_UnreinforcedPassed == false; } }

        /// <summary>
        /// Encodes the side of the span: 0 when the hole is left of the span, 1 otherwise.
        /// </summary>
        [DependsOn(nameof(DWHole2IsLeftOfSpan))]
        public int DWHole2Screws_Postion { get { return DWHole2IsLeftOfSpan ? 0 : 1; } }
        /// <summary>
        /// Maps ScrewPosition to a code: Flush gives 0, Centred gives 1, and every other value
        /// gives 2.
        /// </summary>
        [DependsOn(nameof(ScrewPosition))]
        public int DWHole2Screws_ScrewPosition { get { return (ScrewPosition == ScrewPosition.Flush) ? 0 : (ScrewPosition == ScrewPosition.Centred) ? 1 : 2; } }

        /// <summary>
        /// The hole width the drawing receives is the DWHole2Length value.
        /// </summary>
        [DependsOn(nameof(DWHole2Length))]
        public double DWHole2Screws_HoleWidth { get { return DWHole2Length; } }
        [DependsOn(nameof(DWHole2Height))]
        public double DWHole2Screws_HoleHeight { get { return DWHole2Height; } }
        [DependsOn(nameof(DWHole2VerticalOffset))]
        public double DWHole2Screws_HoleVerticalOffset { get { return DWHole2VerticalOffset; } }

        /// <summary>
        /// Shape code: Rectangular gives 1, Circular gives 0, and any other shape gives 2. A
        /// missing Hole2 also gives 0, so it draws the same as a circular hole. The "Hole2.Shape"
        /// path is listed so that a change of shape on the same hole object is covered too.
        /// </summary>
        [DependsOn(nameof(Hole2), "Hole2.Shape")]
        public int DWHole2Screws_HoleShapeType { get { return Hole2 == null ? 0 : Hole2.Shape == MemberHoleType.Rectangular ? 1 : Hole2.Shape == MemberHoleType.Circular ? 0 : 2; } }

        // Drilling Depth actually represents the Full Drilled Stiffened plate (without tapping offset)
        [DependsOn(nameof(DWDrillingDepth))]
        public double DWHole2Screws_TappingDepth { get { return DWDrillingDepth; } }

        /// <summary>
        /// The beam width and height are passed through unchanged; the fallback distances below are
        /// fractions of the same DWBeamWidth.
        /// </summary>
        [DependsOn(nameof(DWBeamWidth))]
        public double DWHole2Screws_BeamWidth { get { return DWBeamWidth; } }
        [DependsOn(nameof(DWBeamHeight))]
        public double DWHole2Screws_BeamHeight { get { return DWBeamHeight; } }

        /// <summary>
        /// Z is the hole's end distance, DWHole2EndDist.
        /// </summary>
        [DependsOn(nameof(DWHole2EndDist))]
        public double DWHole2Screws_Z { get { return DWHole2EndDist; } }

        #region ZoneA:FirstScrew

        [DependsOn(nameof(Hole2_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public Screw DWHole2ZoneAScrews_Screw
        {
            get
            {
                // The screw is taken from the selection whenever the results object and its
                // SelectedResult exist, even if the validity flag is false. Screw.Default is used
                // only when one of those two is null.
                if (Hole2_ZoneA_ReinforcedDesignResults == null || 
                    Hole2_ZoneA_ReinforcedDesignResults.SelectedResult == null)
                { return Screw.Default; }
                else
                { return Screw.FindByID(Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.ScrewID); }
            }
        }

        [DependsOn(nameof(Hole2_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public int DWHole2ZoneAScrews_NbScrews
        {
            get
            {
                // Two screws are drawn by default when there is no valid selection; otherwise the
                // count is the selection's NbScrews.
                if (!Hole2_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return 2; }
                else
                { return Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.NbScrews; }
            }
        }
        [DependsOn(nameof(Hole2_ZoneA_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole2ZoneAScrews_A2CG
        {
            get
            {
                // The fallback is a quarter of the beam width, half of the a2 fallback; a width of
                // 120 gives 30 here and 60 for DWHole2ZoneAScrews_A2.
                if (!Hole2_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 4; }
                else
                { return Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value; }
            }
        }
        [DependsOn(nameof(Hole2_ZoneA_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole2ZoneAScrews_A2
        {
            get
            {
                // Fallback at mid-width, as for Hole1 zone C, so an undesigned zone draws screws
                // on the beam centreline.
                if (!Hole2_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 2; }
                else
                { return Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value; }
            }
        }

        [DependsOn(nameof(Hole2_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public double DWHole2ZoneAScrews_A1CG
        {
            get
            {
                // The fixed 30 matches the a1 fallback of every other zone, so undesigned zones
                // line up in the drawing.
                if (!Hole2_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return 30; }
                else
                { return Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value; }
            }
        }

        [DependsOn(nameof(Hole2_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public DesignResult DWHole2ZoneAScrews_Status
        {
            get
            {
                // This getter checks the full chain down to DesignResult, which the Screw getter
                // above does not, so a screw can be found while the status still reads Unknown.
                if (Hole2_ZoneA_ReinforcedDesignResults == null || Hole2_ZoneA_ReinforcedDesignResults.SelectedResult == null || Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult == null)
                { return DesignResult.Unknown; }
                else
                return Hole2_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult;
            }
        }

        #endregion

        #region ZoneB:FirstScrew

        /// <summary>
        /// Same rule as zone A: this depends on the results object and its SelectedResult, not on
        /// the validity flag, with Screw.Default as the fallback.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneB_IsSelectedReinforcedDesignResultValid))]
        public Screw DWHole2ZoneBScrews_Screw
        {
            get
            {
                if (Hole2_ZoneB_ReinforcedDesignResults == null || Hole2_ZoneB_ReinforcedDesignResults.SelectedResult == null)
                { return Screw.Default; }
                else
                { return Screw.FindByID(Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.ScrewID); }
            }
        }

        /// <summary>
        /// Defaults to 2 screws without a valid selection.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneB_IsSelectedReinforcedDesignResultValid))]
        public int DWHole2ZoneBScrews_NbScrews
        {
            get
            {
                if (!Hole2_ZoneB_IsSelectedReinforcedDesignResultValid)
                { return 2; }
                else
                { return Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.NbScrews; }
            }
        }

        /// <summary>
        /// A quarter of the beam width by default; for example, a width of 80 gives 20.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneB_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole2ZoneBScrews_A2CG
        {
            get
            {
                if (!Hole2_ZoneB_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 4; }
                else
                { return Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value; }
            }
        }
        /// <summary>
        /// Half the beam width by default; for example, a width of 80 gives 40.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneB_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole2ZoneBScrews_A2
        {
            get
            {
                if (!Hole2_ZoneB_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 2; }
                else
                { return Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value; }
            }
        }

        /// <summary>
        /// Fixed 30 by default; otherwise the selection's Dist_a1_cG_Mbr1.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneB_IsSelectedReinforcedDesignResultValid))]
        public double DWHole2ZoneBScrews_A1CG
        {
            get
            {
                if (!Hole2_ZoneB_IsSelectedReinforcedDesignResultValid)
                { return 30; }
                else
                { return Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value; }
            }
        }

        /// <summary>
        /// Unknown unless the results, the selected result and its DesignResult are all present.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneB_IsSelectedReinforcedDesignResultValid))]
        public DesignResult DWHole2ZoneBScrews_Status
        {
            get
            {
                if (Hole2_ZoneB_ReinforcedDesignResults == null || Hole2_ZoneB_ReinforcedDesignResults.SelectedResult == null || Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult == null)
                { return DesignResult.Unknown; }
                else
                return Hole2_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult;
            }
        }

        #endregion

        #region ZoneC:FirstSecondScrew

        /// <summary>
        /// Zone C of Hole2 follows the same null rule: a missing results object or SelectedResult
        /// yields Screw.Default.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneC_IsSelectedReinforcedDesignResultValid))]
        public Screw DWHole2ZoneCScrews_Screw
        {
            get
            {
                if (Hole2_ZoneC_ReinforcedDesignResults == null ||
                    Hole2_ZoneC_ReinforcedDesignResults.SelectedResult == null)
                { return Screw.Default; }
                else
                { return Screw.FindByID(Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.ScrewID); }
            }
        }

        /// <summary>
        /// Defaults to 2 screws; otherwise the selection's NbScrews.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneC_IsSelectedReinforcedDesignResultValid))]
        public int DWHole2ZoneCScrews_NbScrews
        {
            get
            {
                if (!Hole2_ZoneC_IsSelectedReinforcedDesignResultValid)
                { return 2; }
                else
                { return Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.NbScrews; }
            }
        }

        /// <summary>
        /// A quarter of the beam width until a valid selection exists.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneC_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole2ZoneCScrews_A2CG
        {
            get
            {
                if (!Hole2_ZoneC_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 4; }
                else
                { return Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value; }
            }
        }
        [DependsOn(nameof(Hole2_ZoneC_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole2ZoneCScrews_A2
        {
            get
            {
                if (!Hole2_ZoneC_IsSelectedReinforcedDesignResultValid)
                {
                    // The mid-width fallback: a width of 90 gives 45.
                    return DWBeamWidth / 2;
                }
                else
                { return Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value; }
            }
        }

        /// <summary>
        /// The fixed 30 fallback, as in the other zones.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneC_IsSelectedReinforcedDesignResultValid))]
        public double DWHole2ZoneCScrews_A1CG
        {
            get
            {
                if (!Hole2_ZoneC_IsSelectedReinforcedDesignResultValid)
                { return 30; }
                else
                { return Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value; }
            }
        }

        /// <summary>
        /// Reports Unknown when any part of the result chain is missing.
        /// </summary>
        [DependsOn(nameof(Hole2_ZoneC_IsSelectedReinforcedDesignResultValid))]
        public DesignResult DWHole2ZoneCScrews_Status
        {
            get
            {
                if (Hole2_ZoneC_ReinforcedDesignResults == null || Hole2_ZoneC_ReinforcedDesignResults.SelectedResult == null || Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult == null)
                { return DesignResult.Unknown; }
                else
                return Hole2_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult;
            }
        }

        /// <summary>
        /// Zone C screws of Hole2 stay hidden before a design exists, whatever
        /// Hole2_ZoneC_IsVisible holds.
        /// </summary>
        [DependsOn(nameof(IsDesigned), nameof(Hole2_ZoneC_IsVisible))]
        public bool DWHole2ZoneCScrews_Visible { get { return this.IsDesigned ? Hole2_ZoneC_IsVisible : false; } }

        #endregion
        #endregion
        #region ZoneC:Hole3Screws

        /// <summary>
        /// Hole3 repeats the Hole2 rule: its screws show only when the hole is drawn, a design
        /// exists, and the unreinforced check failed.
        /// </summary>
        [DependsOn(nameof(DWHole3_Visible), nameof(IsDesigned), nameof(Hole3_UnreinforcedPassed))]
        public bool DWHole3Screws_Visible { get { return DWHole3_Visible && IsDesigned && Hole3_UnreinforcedPassed == false; } }

        /// <summary>
        /// 0 when Hole3 is left of the span, 1 otherwise.
        /// </summary>
        [DependsOn(nameof(DWHole3IsLeftOfSpan))]
        public int DWHole3Screws_Postion { get { return DWHole3IsLeftOfSpan ? 0 : 1; } }
        /// <summary>
        /// This reads the same shared ScrewPosition as Hole2, so both holes always get the same
        /// code: 0 for Flush, 1 for Centred, 2 otherwise.
        /// </summary>
        [DependsOn(nameof(ScrewPosition))]
        public int DWHole3Screws_ScrewPosition { get { return (ScrewPosition == ScrewPosition.Flush) ? 0 : (ScrewPosition == ScrewPosition.Centred) ? 1 : 2; } }

        /// <summary>
        /// Width, height and vertical offset pass the Hole3 drawing values straight through; the
        /// width is taken from DWHole3Length.
        /// </summary>
        [DependsOn(nameof(DWHole3Length))]
        public double DWHole3Screws_HoleWidth { get { return DWHole3Length; } }
        [DependsOn(nameof(DWHole3Height))]
        public double DWHole3Screws_HoleHeight { get { return DWHole3Height; } }
        [DependsOn(nameof(DWHole3VerticalOffset))]
        public double DWHole3Screws_HoleVerticalOffset { get { return DWHole3VerticalOffset; } }

        /// <summary>
        /// A null Hole3 gives 0, which is the same code as a circular hole; Rectangular gives 1 and
        /// any other shape gives 2.
        /// </summary>
        [DependsOn(nameof(Hole3), "Hole3.Shape")]
        public int DWHole3Screws_HoleShapeType { get { return Hole3 == null ? 0 : Hole3.Shape == MemberHoleType.Rectangular ? 1 : Hole3.Shape == MemberHoleType.Circular ? 0 : 2; } }

        /// <summary>
        /// Shares DWDrillingDepth with Hole2, so both holes draw the same tapping depth.
        /// </summary>
        [DependsOn(nameof(DWDrillingDepth))]
        public double DWHole3Screws_TappingDepth { get { return DWDrillingDepth; } }

        /// <summary>
        /// Passes DWBeamWidth through unchanged; the Hole3 fallback fractions below use the same
        /// width.
        /// </summary>
        [DependsOn(nameof(DWBeamWidth))]
        public double DWHole3Screws_BeamWidth { get { return DWBeamWidth; } }
        [DependsOn(nameof(DWBeamHeight))]
        public double DWHole3Screws_BeamHeight { get { return DWBeamHeight; } }

        /// <summary>
        /// Z is Hole3's end distance, DWHole3EndDist.
        /// </summary>
        [DependsOn(nameof(DWHole3EndDist))]
        public double DWHole3Screws_Z { get { return DWHole3EndDist; } }

        #region ZoneA:FirstScrew

        [DependsOn(nameof(Hole3_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public Screw DWHole3ZoneAScrews_Screw
        {
            get
            {
                // Screw.Default is used only when the results object or its SelectedResult is
                // null; otherwise the screw is looked up by the selection's ScrewID.
                if (Hole3_ZoneA_ReinforcedDesignResults == null || Hole3_ZoneA_ReinforcedDesignResults.SelectedResult == null)
                { return Screw.Default; }
                else
                { return Screw.FindByID(Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.ScrewID); }
            }
        }

        /// <summary>
        /// 2 screws by default; otherwise the selection's NbScrews.
        /// </summary>
        [DependsOn(nameof(Hole3_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public int DWHole3ZoneAScrews_NbScrews
        {
            get
            {
                if (!Hole3_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return 2; }
                else
                { return Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.NbScrews; }
            }
        }
        /// <summary>
        /// Fallback of a quarter of the beam width; for example, a width of 100 gives 25.
        /// </summary>
        [DependsOn(nameof(Hole3_ZoneA_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole3ZoneAScrews_A2CG
        {
            get
            {
                if (!Hole3_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 4; }
                else
                { return Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value; }
            }
        }
        /// <summary>
        /// Fallback of half the beam width; for example, a width of 100 gives 50.
        /// </summary>
        [DependsOn(nameof(Hole3_ZoneA_IsSelectedReinforcedDesignResultValid), nameof(DWBeamWidth))]
        public double DWHole3ZoneAScrews_A2
        {
            get
            {
                if (!Hole3_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return DWBeamWidth / 2; }
                else
                { return Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value; }
            }
        }

        /// <summary>
        /// The fixed 30 fallback; otherwise the selection's Dist_a1_cG_Mbr1.
        /// </summary>
        [DependsOn(nameof(Hole3_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public double DWHole3ZoneAScrews_A1CG
        {
            get
            {
                if (!Hole3_ZoneA_IsSelectedReinforcedDesignResultValid)
                { return 30; }
                else
                { return Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value; }
            }
        }

        /// <summary>
        /// Unknown whenever the results, the selection or its DesignResult is null.
        /// </summary>
        [DependsOn(nameof(Hole3_ZoneA_IsSelectedReinforcedDesignResultValid))]
        public DesignResult DWHole3ZoneAScrews_Status
        {
            get
            {
                if (Hole3_ZoneA_ReinforcedDesignResults == null || Hole3_ZoneA_ReinforcedDesignResults.SelectedResult == null || Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult == null)
                { return DesignResult.Unknown; }
                else
                return Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult;
            }
        }

        #endregion

        #region ZoneB:FirstScrew

        /// <summary>
        /// Zone B of Hole3 uses the same two null checks as zone A before looking up the screw by
        /// ID.
        /// </summary>
        [DependsOn(nameof(Hole3_ZoneB_IsSelectedReinforcedDesignResultValid))]
        public Screw DWHole3ZoneBScrews_Screw
        {
            get
            {
                if (Hole3_ZoneB_ReinforcedDesignResults == null || Hole3_ZoneB_ReinforcedDesignResults.SelectedResult == null)
                { return Screw.Default; }
                else
                { return Screw.FindByID(Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.ScrewID); }
            }
        }

        /// <summary>
        /// As in the other zones, 2 screws are drawn when the zone has no valid selected result.
        /// </summary>
        [DependsOn(nameof(Hole3_ZoneB_IsSelectedReinforcedDesignResultValid))]
        public int DWHole3ZoneBScrews_NbScrews
        {
            get
            {
                if (!Hole3_ZoneB_IsSelectedReinforcedDesignResultValid)
                { return 2; }
                else
                { return Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.NbScrews; }
            }
        }
        #endregion
        #endregion
    }
}
