/*
 * Derived, read-only values for a WPF drawing of a reinforced beam: bearing blocks at both ends,
 * transverse top-view lines at the ends of three holes, and the screw layout for hole 1's zones.
 * Each getter computes a size, position, colour, flag or integer code from other model properties,
 * such as beam dimensions, hole end distances, drilling depth and the selected reinforced design
 * results. Each getter carries a DependsOn attribute naming source properties, several of which
 * are other DW values, so right-bearing values chain from the left bearing. When no valid design
 * result is selected, the screw getters fall back to fixed defaults so the drawing still gets
 * numbers.
 */
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;
using System.Windows;
using System.Windows.Media;

namespace SOLLAVO.Controls
{
  public partial class HoleReinforcementControlModel : AssemblyControlModel
  {
    #region DrawingWPF region "Member"

    /// <summary>
    /// Both shape flags are false whenever hole 3 is hidden, whatever its shape; the &amp;&amp;
    /// also means Hole3.Shape is read only while the hole is visible.
    /// </summary>
    [DependsOn("DWHole3_Visible", "Hole3.Shape")]
    public bool DWHole3IsRectangular { get { return DWHole3_Visible && Hole3.Shape == MemberHoleType.Rectangular; } }
    [DependsOn("DWHole3_Visible", "Hole3.Shape")]
    public bool DWHole3IsObround { get { return DWHole3_Visible && Hole3.Shape == MemberHoleType.Obround; } }

    /// <summary>
    /// Clamped from below so the bearing never draws shorter than minBearingLength; for example, if
    /// the minimum were 100, a BearingLength of 40 would draw as 100, while 150 would stay 150.
    /// </summary>
    [DependsOn("BearingLength")]
    public double DWBearingLength { get { return (double)(BearingLength >= minBearingLength ? BearingLength : minBearingLength); } }
    [DependsOn("DWBeamWidth")]
    public double DWBearingWidth { get { return DWBeamWidth; } }
    [DependsOn("DWBeamHeight")]
    public double DWBearingHeight { get { return DWBeamHeight / 4d; } }
    [DependsOn]
    public double DWBearingX { get { return 0d; } }
    [DependsOn("DWBearingHeight")]
    public double DWBearingY { get { return -DWBearingHeight; } }
    [DependsOn("DWBeamOverhang")]
    public double DWBearingZ { get { return DWBeamOverhang; } }

    /// <summary>
    /// The right bearing copies the left bearing's length, width and height, so changing one sizing
    /// rule changes both ends.
    /// </summary>
    [DependsOn("DWBearingLength")]
    public double DWRightBearingLength { get { return DWBearingLength; } }
    [DependsOn("DWBearingWidth")]
    public double DWRightBearingWidth { get { return DWBearingWidth; } }
    [DependsOn("DWBearingHeight")]
    public double DWRightBearingHeight { get { return DWBearingHeight; } }
    [DependsOn]
    public double DWRightBearingX { get { return 0d; } }
    [DependsOn("DWRightBearingHeight")]
    public double DWRightBearingY { get { return -DWRightBearingHeight; } }
    /// <summary>
    /// Measured from the far end: for a beam length of 5000, bearing length 100 and right overhang
    /// 200, Z = 4700, mirroring the left bearing, which starts at DWBeamOverhang.
    /// </summary>
    [DependsOn("DWBeamLength", "DWRightBearingLength", "DWBeamOverhangRight")]
    public double DWRightBearingZ { get { return DWBeamLength - DWRightBearingLength - DWBeamOverhangRight; } }

    /// <summary>
    /// Rectangular holes get a transparent colour, which hides both top-view lines; any other shape
    /// draws them in one fixed opaque colour.
    /// </summary>
    [DependsOn("DWHole1IsRectangular")]
    public Color DWHole1TopViewLine_Color { get { return DWHole1IsRectangular ? Colors.Transparent : Color.FromRgb(128, 106, 77); } }
    /// <summary>
    /// Each top-view line spans the full beam width across X from 0, at half the beam height.
    /// </summary>
    [DependsOn("DWBeamWidth")]
    public double DWHole1TopViewLine1_Length { get { return DWBeamWidth; } }
    [DependsOn]
    public double DWHole1TopViewLine1_X { get { return 0d; } }
    [DependsOn("DWBeamHeight")]
    public double DWHole1TopViewLine1_Y { get { return DWBeamHeight / 2d; } }
    [DependsOn("DWHole1EndDist", "DWHole1Length")]
    public double DWHole1TopViewLine1_Z { get { return DWHole1EndDist - DWHole1Length / 2d; } }

    [DependsOn("DWBeamWidth")]
    public double DWHole1TopViewLine2_Length { get { return DWBeamWidth; } }
    [DependsOn]
    public double DWHole1TopViewLine2_X { get { return 0d; } }
    [DependsOn("DWBeamHeight")]
    public double DWHole1TopViewLine2_Y { get { return DWBeamHeight / 2d; } }
    [DependsOn("DWHole1EndDist", "DWHole1Length")]
    public double DWHole1TopViewLine2_Z { get { return DWHole1EndDist + DWHole1Length / 2d; } }

    /// <summary>
    /// Holes 2 and 3 repeat hole 1's top-view line rules using their own end distance, length and
    /// shape flag.
    /// </summary>
    [DependsOn("DWHole2IsRectangular")]
    public Color DWHole2TopViewLine_Color { get { return DWHole2IsRectangular ? Colors.Transparent : Color.FromRgb(128, 106, 77); } }
    [DependsOn("DWBeamWidth")]
    public double DWHole2TopViewLine1_Length { get { return DWBeamWidth; } }
    [DependsOn]
    public double DWHole2TopViewLine1_X { get { return 0d; } }
    [DependsOn("DWBeamHeight")]
    public double DWHole2TopViewLine1_Y { get { return DWBeamHeight / 2d; } }
    [DependsOn("DWHole2EndDist", "DWHole2Length")]
    public double DWHole2TopViewLine1_Z { get { return DWHole2EndDist - DWHole2Length / 2d; } }

    [DependsOn("DWBeamWidth")]
    public double DWHole2TopViewLine2_Length { get { return DWBeamWidth; } }
    [DependsOn]
    public double DWHole2TopViewLine2_X { get { return 0d; } }
    [DependsOn("DWBeamHeight")]
    public double DWHole2TopViewLine2_Y { get { return DWBeamHeight / 2d; } }
    [DependsOn("DWHole2EndDist", "DWHole2Length")]
    public double DWHole2TopViewLine2_Z { get { return DWHole2EndDist + DWHole2Length / 2d; } }

    [DependsOn("DWHole3IsRectangular")]
    public Color DWHole3TopViewLine_Color { get { return DWHole3IsRectangular ? Colors.Transparent : Color.FromRgb(128, 106, 77); } }
    [DependsOn("DWBeamWidth")]
    public double DWHole3TopViewLine1_Length { get { return DWBeamWidth; } }
    [DependsOn]
    public double DWHole3TopViewLine1_X { get { return 0d; } }
    [DependsOn("DWBeamHeight")]
    public double DWHole3TopViewLine1_Y { get { return DWBeamHeight / 2d; } }
    [DependsOn("DWHole3EndDist", "DWHole3Length")]
    public double DWHole3TopViewLine1_Z { get { return DWHole3EndDist - DWHole3Length / 2d; } }

    [DependsOn("DWBeamWidth")]
    public double DWHole3TopViewLine2_Length { get { return DWBeamWidth; } }
    [DependsOn]
    public double DWHole3TopViewLine2_X { get { return 0d; } }
    [DependsOn("DWBeamHeight")]
    public double DWHole3TopViewLine2_Y { get { return DWBeamHeight / 2d; } }
    [DependsOn("DWHole3EndDist", "DWHole3Length")]
    public double DWHole3TopViewLine2_Z { get { return DWHole3EndDist + DWHole3Length / 2d; } }

    /// <summary>
    /// Clamps DrillingDepth into [minDrillingDepth, MaxDrillingDepth], checking the minimum first;
    /// for example, with limits 20 and 200, a depth of 250 gives 200 and 5 gives 20.
    /// </summary>
    [DependsOn("DrillingDepth", "MaxDrillingDepth")]
    public double DWDrillingDepth { get { if (DrillingDepth < minDrillingDepth) return (double)minDrillingDepth; if (DrillingDepth > MaxDrillingDepth) return (double)MaxDrillingDepth; return (double)DrillingDepth; } }

    [DependsOn("IsDesigned")]
    public bool DWScrewsIsResult { get { return IsDesigned; } }

    /// <summary>
    /// Screws appear only when hole 1 is visible, a design has been run, and the hole did not pass
    /// without reinforcement.
    /// </summary>
    [DependsOn("DWHole1_Visible", "IsDesigned", "Hole1_UnreinforcedPassed")]
    public bool DWHole1Screws_Visible { get { return DWHole1_Visible && IsDesigned && !Hole1_UnreinforcedPassed; } }
    /// <summary>
    /// Integer code for the drawing: 0 when hole 1 is left of span, otherwise 1.
    /// </summary>
    [DependsOn("DWHole1IsLeftOfSpan")]
    public int DWHole1Screws_Postion { get { return DWHole1IsLeftOfSpan ? 0 : 1; } }
    /// <summary>
    /// Maps ScrewPosition to 0 for Flush, 1 for Centred and 2 for any other value.
    /// </summary>
    [DependsOn("ScrewPosition")]
    public int DWHole1Screws_ScrewPosition { get { return ScrewPosition == ScrewPosition.Flush ? 0 : (ScrewPosition == ScrewPosition.Centred ? 1 : 2); } }
    [DependsOn("DWHole1Length")]
    public double DWHole1Screws_HoleWidth { get { return DWHole1Length; } }
    [DependsOn("DWHole1Height")]
    public double DWHole1Screws_HoleHeight { get { return DWHole1Height; } }
    [DependsOn("DWHole1VerticalOffset")]
    public double DWHole1Screws_HoleVerticalOffset { get { return DWHole1VerticalOffset; } }
    /// <summary>
    /// Shape code: 0 for a null hole or a circular one, 1 for rectangular, 2 for any other shape.
    /// This differs from the boolean shape flags, which also depend on visibility.
    /// </summary>
    [DependsOn("Hole1", "Hole1.Shape")]
    public int DWHole1Screws_HoleShapeType { get { return Hole1 == null ? 0 : Hole1.Shape == MemberHoleType.Rectangular ? 1 : Hole1.Shape == MemberHoleType.Circular ? 0 : 2; } }
    /// <summary>
    /// The tapping depth shown is the clamped drilling depth, not the raw input.
    /// </summary>
    [DependsOn("DWDrillingDepth")]
    public double DWHole1Screws_TappingDepth { get { return DWDrillingDepth; } }
    [DependsOn("DWBeamWidth")]
    public double DWHole1Screws_BeamWidth { get { return DWBeamWidth; } }
    [DependsOn("DWBeamHeight")]
    public double DWHole1Screws_BeamHeight { get { return DWBeamHeight; } }
    [DependsOn("DWHole1EndDist")]
    public double DWHole1Screws_Z { get { return DWHole1EndDist; } }

    /// <summary>
    /// Unlike the other zone getters, this one tests the results and selection for null directly;
    /// it returns Screw.Default when either is missing, otherwise looks up the selected ScrewID.
    /// </summary>
    [DependsOn("Hole1_ZoneA_IsSelectedReinforcedDesignResultValid")]
    public Screw DWHole1ZoneAScrews_Screw { get { return Hole1_ZoneA_ReinforcedDesignResults == null || Hole1_ZoneA_ReinforcedDesignResults.SelectedResult == null ?
      Screw.Default : Screw.FindByID(Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.ScrewID); } }
    /// <summary>
    /// The validity flag guards every dereference of SelectedResult in the numeric getters; when it
    /// is false, a placeholder of 2 screws is drawn.
    /// </summary>
    [DependsOn("Hole1_ZoneA_IsSelectedReinforcedDesignResultValid")]
    public int DWHole1ZoneAScrews_NbScrews { get { return
      !Hole1_ZoneA_IsSelectedReinforcedDesignResultValid ? 2 : Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.NbScrews; } }
    /// <summary>
    /// Fallback spacing scales with the beam: for a width of 120, A2CG falls back to 30 (width/4)
    /// and A2 to 60 (width/2). Valid results take the Mbr1 distances from the design result.
    /// </summary>
    [DependsOn("Hole1_ZoneA_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
    public double DWHole1ZoneAScrews_A2CG { get { return
      !Hole1_ZoneA_IsSelectedReinforcedDesignResultValid ? DWBeamWidth / 4d : Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value; } }
    [DependsOn("Hole1_ZoneA_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
    public double DWHole1ZoneAScrews_A2 { get { return
      !Hole1_ZoneA_IsSelectedReinforcedDesignResultValid ? DWBeamWidth / 2d : Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value; } }
    /// <summary>
    /// A1CG has a fixed fallback of 30, independent of beam size.
    /// </summary>
    [DependsOn("Hole1_ZoneA_IsSelectedReinforcedDesignResultValid")]
    public double DWHole1ZoneAScrews_A1CG { get { return
      !Hole1_ZoneA_IsSelectedReinforcedDesignResultValid ? 30d : Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value; } }
    /// <summary>
    /// Status degrades to Fail when the results, the selection or its DesignResult is null; only
    /// then is ReinforcedDesignResult read.
    /// </summary>
    [DependsOn("Hole1_ZoneA_IsSelectedReinforcedDesignResultValid")]
    public DesignResult DWHole1ZoneAScrews_Status { get { return Hole1_ZoneA_ReinforcedDesignResults == null || Hole1_ZoneA_ReinforcedDesignResults.SelectedResult == null ?
      DesignResult.Fail : Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult == null ?
        DesignResult.Fail : Hole1_ZoneA_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult; } }

    /// <summary>
    /// Zone B repeats zone A's screw, count, spacing and status rules against its own results and
    /// validity flag.
    /// </summary>
    [DependsOn("Hole1_ZoneB_IsSelectedReinforcedDesignResultValid")]
    public Screw DWHole1ZoneBScrews_Screw { get { return Hole1_ZoneB_ReinforcedDesignResults == null || Hole1_ZoneB_ReinforcedDesignResults.SelectedResult == null ?
      Screw.Default : Screw.FindByID(Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.ScrewID); } }
    [DependsOn("Hole1_ZoneB_IsSelectedReinforcedDesignResultValid")]
    public int DWHole1ZoneBScrews_NbScrews { get { return
      !Hole1_ZoneB_IsSelectedReinforcedDesignResultValid ? 2 : Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.NbScrews; } }
    [DependsOn("Hole1_ZoneB_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
    public double DWHole1ZoneBScrews_A2CG { get { return
      !Hole1_ZoneB_IsSelectedReinforcedDesignResultValid ? DWBeamWidth / 4d : Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value; } }
    [DependsOn("Hole1_ZoneB_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
    public double DWHole1ZoneBScrews_A2 { get { return
      !Hole1_ZoneB_IsSelectedReinforcedDesignResultValid ? DWBeamWidth / 2d : Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value; } }
    [DependsOn("Hole1_ZoneB_IsSelectedReinforcedDesignResultValid")]
    public double DWHole1ZoneBScrews_A1CG { get { return
      !Hole1_ZoneB_IsSelectedReinforcedDesignResultValid ? 30d : Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value; } }
    [DependsOn("Hole1_ZoneB_IsSelectedReinforcedDesignResultValid")]
    public DesignResult DWHole1ZoneBScrews_Status { get { return Hole1_ZoneB_ReinforcedDesignResults == null || Hole1_ZoneB_ReinforcedDesignResults.SelectedResult == null ?
      DesignResult.Fail : Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult == null ?
        DesignResult.Fail : Hole1_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult; } }

    /// <summary>
    /// Zone C follows the same pattern; this part covers only its screw, screw count and A2CG.
    /// </summary>
    [DependsOn("Hole1_ZoneC_IsSelectedReinforcedDesignResultValid")]
    public Screw DWHole1ZoneCScrews_Screw { get { return Hole1_ZoneC_ReinforcedDesignResults == null || Hole1_ZoneC_ReinforcedDesignResults.SelectedResult == null ?
      Screw.Default : Screw.FindByID(Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.ScrewID); } }
    [DependsOn("Hole1_ZoneC_IsSelectedReinforcedDesignResultValid")]
    public int DWHole1ZoneCScrews_NbScrews { get { return
      !Hole1_ZoneC_IsSelectedReinforcedDesignResultValid ? 2 : Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.NbScrews; } }
    [DependsOn("Hole1_ZoneC_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
    public double DWHole1ZoneCScrews_A2CG { get { return
      !Hole1_ZoneC_IsSelectedReinforcedDesignResultValid ? DWBeamWidth / 4d : Hole1_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value; } }

    #endregion
  }
}
