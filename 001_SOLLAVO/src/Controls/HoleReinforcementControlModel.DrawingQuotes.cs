/*
 * Computes the positions, sizes, label texts and visibility that the beam drawing uses for the
 * screw layout of hole 3 and for the dimension quotes and reference lines along the beam. Every
 * member is a read-only property derived from other drawing values (DWBeamHeight, DWBearingHeight,
 * DWHole1EndDist and similar) and carries a DependsOn list of related properties. Quotes share one
 * vertical scale: QuoteHeightFactor and QuoteHeightOffset set each quote's height, so one-factor
 * quotes sit below two-factor quotes. The hole 1 geometry mirrors to the right end when hole 1 is
 * not left of span and it is the only hole. Nothing is stored here; each value is recomputed on
 * every read.
 */
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        #region Drawing Properties

        #region Design Results

        /// <summary>
        /// When no valid selected result exists, the screw distances fall back to fractions of
        /// DWBeamWidth (a2 to centre of gravity is a quarter, a2 is a half) so the drawing still
        /// shows a layout; with a width of 120 that gives 30 and 60.
        /// </summary>
        [DependsOn("Hole3_ZoneB_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
        public double DWHole3ZoneBScrews_A2CG
        {										
            get { return Hole3_ZoneB_IsSelectedReinforcedDesignResultValid ? Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value : DWBeamWidth / 4; }
        }

        [DependsOn("Hole3_ZoneB_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
        public double DWHole3ZoneBScrews_A2
        {
            get { return Hole3_ZoneB_IsSelectedReinforcedDesignResultValid ? Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value : DWBeamWidth / 2; }
        }

        /// <summary>
        /// The fallback of 30 is a fixed value that does not scale with the beam, unlike the a2
        /// fallbacks above.
        /// </summary>
        [DependsOn("Hole3_ZoneB_IsSelectedReinforcedDesignResultValid")]
        public double DWHole3ZoneBScrews_A1CG
        {
            get { return Hole3_ZoneB_IsSelectedReinforcedDesignResultValid ? Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value : 30; }
        }

		
        /// <summary>
        /// Status checks the result chain for null directly instead of using the validity flag, so
        /// it can report a status even when the validity flag is false, and it returns 0 when any
        /// link in the chain is missing.
        /// </summary>
        [DependsOn("Hole3_ZoneB_IsSelectedReinforcedDesignResultValid")]
        public DesignResult DWHole3ZoneBScrews_Status
        {
            get { return (Hole3_ZoneB_ReinforcedDesignResults == null || Hole3_ZoneB_ReinforcedDesignResults.SelectedResult == null || Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult == null) ? 0 : Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult; }
        }

        /// <summary>
        /// The screw comes from the selected result's ScrewID through Screw.FindByID; Screw.Default
        /// is used only when the results or the selected result are null, so an invalid but present
        /// selection still looks up its screw.
        /// </summary>
        [DependsOn("Hole3_ZoneC_IsSelectedReinforcedDesignResultValid")]
        public Screw DWHole3ZoneCScrews_Screw
        {
            get { return (Hole3_ZoneC_ReinforcedDesignResults == null || Hole3_ZoneC_ReinforcedDesignResults.SelectedResult == null) ? Screw.Default : Screw.FindByID(Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.ScrewID); }
        }

		/// <summary>
		/// Without a valid selection the drawing shows two screws.
		/// </summary>
		[DependsOn("Hole3_ZoneC_IsSelectedReinforcedDesignResultValid")]
		public int DWHole3ZoneCScrews_NbScrews
		{
			get { return Hole3_ZoneC_IsSelectedReinforcedDesignResultValid ? Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.NbScrews : 2; }
		}

		[DependsOn("Hole3_ZoneC_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
        public double DWHole3ZoneCScrews_A2CG
        {
            get { return Hole3_ZoneC_IsSelectedReinforcedDesignResultValid ? Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_cG_Mbr1.Value : DWBeamWidth / 4; }
        }

        [DependsOn("Hole3_ZoneC_IsSelectedReinforcedDesignResultValid", "DWBeamWidth")]
        public double DWHole3ZoneCScrews_A2
        {
            get { return Hole3_ZoneC_IsSelectedReinforcedDesignResultValid ? Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a2_Mbr1.Value : DWBeamWidth / 2; }
        }

        [DependsOn("Hole3_ZoneC_IsSelectedReinforcedDesignResultValid")]
        public double DWHole3ZoneCScrews_A1CG
        {
            get { return Hole3_ZoneC_IsSelectedReinforcedDesignResultValid ? Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.Dist_a1_cG_Mbr1.Value : 30; }
        }
		
        [DependsOn("Hole3_ZoneC_IsSelectedReinforcedDesignResultValid")]
        public DesignResult DWHole3ZoneCScrews_Status
        {
            get { return (Hole3_ZoneC_ReinforcedDesignResults == null || Hole3_ZoneC_ReinforcedDesignResults.SelectedResult == null || Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult == null) ? 0 : Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.DesignResult.ReinforcedDesignResult; }
        }

        /// <summary>
        /// Zone C screws are drawn only once the control is designed and zone C itself is visible;
        /// both conditions must hold.
        /// </summary>
        [DependsOn("IsDesigned", "Hole3_ZoneC_IsVisible")]
        public bool DWHole3ZoneCScrews_Visible
        {
            get { return IsDesigned && Hole3_ZoneC_IsVisible; }
        }

		#endregion

		#region Quotes

		/// <summary>
		/// Vertical scale for every quote, two thirds of the beam height; with DWBeamHeight 300 the
		/// factor is 200 and the offset below is 133.33.
		/// </summary>
		[DependsOn("DWBeamHeight")]
        public double QuoteHeightFactor
        {
            get { return DWBeamHeight * 2 / 3; }
        }

        [DependsOn("QuoteHeightFactor")]
        public double QuoteHeightOffset
        {
            get { return QuoteHeightFactor * 2 / 3; }
        }

        [DependsOn("DWBeamHeight")]
        public double DWBeamHeightQuote_Width
        {
            get { return DWBeamHeight; }
        }

        /// <summary>
        /// Beam height and the three hole 1 distance quotes use offset + factor (333.33 in the
        /// example above), while the span and position quotes use offset + 2 × factor (533.33), so
        /// the two groups land on separate rows.
        /// </summary>
        [DependsOn("QuoteHeightOffset", "QuoteHeightFactor")]
        public double DWBeamHeightQuote_Height
        {
            get { return QuoteHeightOffset + QuoteHeightFactor; }
        }

        /// <summary>
        /// The label shows Beam.Height from the model, while the quote's geometry uses the drawing
        /// value DWBeamHeight.
        /// </summary>
        [DependsOn("Beam.Height")]
        public string DWBeamHeightQuote_Text
        {
            get { return "" + Beam.Height; }
        }

        /// <summary>
        /// The empty DependsOn marks a constant coordinate.
        /// </summary>
        [DependsOn]
        public double DWBeamHeightQuote_X
        {
            get { return 0; }
        }

        [DependsOn("DWBeamHeight")]
        public double DWBeamHeightQuote_Y
        {
            get { return DWBeamHeight; }
        }

        [DependsOn]
        public double DWBeamHeightQuote_Z
        {
            get { return 0; }
        }

        /// <summary>
        /// Bearing lines reach 10 % past the combined beam and bearing height; with 300 and 100 the
        /// length is 440, starting at Y = -DWBearingHeight.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWBearingHeight")]
        public double DWLeftBearingLine_Length
        {
            get { return (DWBeamHeight + DWBearingHeight) * 1.1; }
        }

        /// <summary>
        /// X is twice the beam width on the negative side, e.g. -240 for a width of 120.
        /// </summary>
        [DependsOn("DWBeamWidth")]
        public double DWLeftBearingLine_X
        {
            get { return -DWBeamWidth * 2; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWLeftBearingLine_Y
        {
            get { return -DWBearingHeight; }
        }

        /// <summary>
        /// The left bearing line sits at the bearing's centre: overhang 200 plus half of a 100
        /// bearing gives Z = 250.
        /// </summary>
        [DependsOn("DWBeamOverhang", "DWBearingLength")]
        public double DWLeftBearingLine_Z
        {
            get { return DWBeamOverhang + DWBearingLength / 2; }
        }

        [DependsOn("DWBeamHeight", "DWBearingHeight")]
        public double DWRightBearingLine_Length
        {
            get { return (DWBeamHeight + DWBearingHeight) * 1.1; }
        }

        [DependsOn("DWBeamWidth")]
        public double DWRightBearingLine_X
        {
            get { return -DWBeamWidth * 2; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWRightBearingLine_Y
        {
            get { return -DWBearingHeight; }
        }

        /// <summary>
        /// Mirrors the left line from the far end: length 6000, bearing 100 and right overhang 200
        /// give Z = 6000 - 50 - 200 = 5750.
        /// </summary>
        [DependsOn("DWBeamLength", "DWBearingLength", "DWBeamOverhangRight")]
        public double DWRightBearingLine_Z
        {
            get { return DWBeamLength - DWBearingLength / 2 - DWBeamOverhangRight; }
        }

        [DependsOn("DWBeamSpan")]
        public double DWBeamSpanQuote_Width
        {
            get { return DWBeamSpan; }
        }


        [DependsOn("QuoteHeightOffset", "QuoteHeightFactor")]
        public double DWBeamSpanQuote_Height
        {
            get { return QuoteHeightOffset + QuoteHeightFactor * 2; }
        }

        /// <summary>
        /// The text uses the model BeamSpan, while the width uses DWBeamSpan.
        /// </summary>
        [DependsOn("BeamSpan")]
        public string DWBeamSpanQuote_Text
        {
            get
            {
                return "" + BeamSpan;
            }
        }

        [DependsOn]
        public double DWBeamSpanQuote_X
        {
            get { return 0; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWBeamSpanQuote_Y
        {
            get { return -DWBearingHeight; }
        }

        /// <summary>
        /// Starts at the left bearing centre, the same Z as DWLeftBearingLine_Z, so the span quote
        /// begins on the left bearing line.
        /// </summary>
        [DependsOn("DWBeamOverhang", "DWBearingLength")]
        public double DWBeamSpanQuote_Z
        {
            get { return DWBeamOverhang + DWBearingLength / 2; }
        }

        /// <summary>
        /// The hole 1 position quote starts at Z = 0 and spans DWHole1Position.
        /// </summary>
        [DependsOn("DWHole1Position")]
        public double DWHole1PositionQuote_Width
        {
            get { return DWHole1Position; }
        }

        [DependsOn("QuoteHeightOffset", "QuoteHeightFactor")]
        public double DWHole1PositionQuote_Height
        {
            get { return QuoteHeightOffset + QuoteHeightFactor * 2; }
        }

        [DependsOn("Hole1.Position")]
        public string DWHole1PositionQuote_Text
        {
            get { return "" + Hole1.Position; }
        }

        [DependsOn]
        public double DWHole1PositionQuote_X
        {
            get { return 0; }
        }

        [DependsOn("DWBeamHeight")]
        public double DWHole1PositionQuote_Y
        {
            get { return DWBeamHeight; }
        }

        [DependsOn]
        public double DWHole1PositionQuote_Z
        {
            get { return 0; }
        }

        /// <summary>
        /// The line is shortened to half the beam height plus the bearing height when hole 1 is not
        /// left of span and there is more than one hole; otherwise it spans the full height. With
        /// height 300 and bearing 100 that is 250 against 400.
        /// </summary>
        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles", "DWBeamHeight", "DWBearingHeight")]
		public double DWHole1LeftLine_Length
        {
            get { return DWBeamHeight / (!DWHole1IsLeftOfSpan && NbHoles != 1 ? 2 : 1) + DWBearingHeight; }
        }

        [DependsOn]
        public double DWHole1LeftLine_X
        {
            get { return 0; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWHole1LeftLine_Y
        {
            get { return -DWBearingHeight; }
        }

        /// <summary>
        /// Marks the hole 1 edge nearest the left end, except in the single-hole, not-left-of-span
        /// case, where it marks the edge nearest the right end; with EndDist 1500 and hole length
        /// 200 that is 1400 or 1600.
        /// </summary>
        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles", "DWHole1EndDist", "DWHole1Length")]
        public double DWHole1LeftLine_Z
        {
            get { return (!DWHole1IsLeftOfSpan && NbHoles == 1) ? DWHole1EndDist + DWHole1Length / 2 : DWHole1EndDist - DWHole1Length / 2; }
        }

        /// <summary>
        /// The centre line hangs down from the top of the beam past the hole centre by three
        /// quarters of the hole height: height 300, offset 20 and hole height 100 give 150 - 20 +
        /// 75 = 205, and Y = 300 - 205 = 95.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWHole1VerticalOffset", "DWHole1Height")]
        public double DWHole1CenterLine_Length
        {
            get { return DWBeamHeight / 2 - DWHole1VerticalOffset + DWHole1Height * 3 / 4; }
        }

        [DependsOn]
        public double DWHole1CenterLine_X
        {
            get { return 0; }
        }

        [DependsOn("DWBeamHeight", "DWHole1CenterLine_Length")]
        public double DWHole1CenterLine_Y
        {
            get { return DWBeamHeight - DWHole1CenterLine_Length; }
        }

        [DependsOn("DWHole1EndDist")]
        public double DWHole1CenterLine_Z
        {
            get { return DWHole1EndDist; }
        }

        /// <summary>
        /// Reaches from the bearing level up to the beam mid-height shifted by the vertical offset:
        /// 150 + 20 + 100 = 270 in the example.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWHole1VerticalOffset", "DWBearingHeight")]
		public double DWHole1RightLine_Length
        {
            get { return DWBeamHeight / 2 + DWHole1VerticalOffset + DWBearingHeight; }
        }

        [DependsOn]
        public double DWHole1RightLine_X
        {
            get { return 0; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWHole1RightLine_Y
        {
            get { return -DWBearingHeight; }
        }

        /// <summary>
        /// Mirror of DWHole1LeftLine_Z: this edge is the opposite one to the left line's in both
        /// cases.
        /// </summary>
        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles", "DWHole1EndDist", "DWHole1Length")]
        public double DWHole1RightLine_Z
        {
            get { return (!DWHole1IsLeftOfSpan && NbHoles == 1) ? DWHole1EndDist - DWHole1Length / 2 : DWHole1EndDist + DWHole1Length / 2; }
        }

        /// <summary>
        /// With a single hole only the left line is drawn, which in the mirrored case already marks
        /// the edge facing the right bearing.
        /// </summary>
        [DependsOn("NbHoles")]
        public bool DWHole1RightLine_Visible
        {
            get { return NbHoles != 1; }
        }

        /// <summary>
        /// Distance from the bearing centre to the near edge of hole 1. Normal case: EndDist 1500,
        /// overhang 200, bearing 100 and hole length 200 give 1500 - 200 - 50 - 100 = 1150, ending
        /// at Z = 250 + 1150 = 1400. Mirrored case with beam length 6000 and right overhang 200:
        /// 6000 - 1500 - 50 - 100 - 200 = 4150, from Z 1600 to 5750, the right bearing line.
        /// </summary>
        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles", "DWBeamLength", "DWHole1EndDist", "DWBearingLength", "DWHole1Length", "DWBeamOverhang", "DWBeamOverhangRight")]
        public double DWHole1DistLaQuote_Width
        {
            get { return (!DWHole1IsLeftOfSpan && NbHoles == 1) ?
                      DWBeamLength - DWHole1EndDist - DWBearingLength / 2 - DWHole1Length / 2 - DWBeamOverhangRight :
                      DWHole1EndDist - DWBeamOverhang - DWBearingLength / 2 - DWHole1Length / 2; }
        }

        [DependsOn("QuoteHeightOffset", "QuoteHeightFactor")]
        public double DWHole1DistLaQuote_Height
        {
            get { return QuoteHeightOffset + QuoteHeightFactor; }
        }

        /// <summary>
        /// The text comes from formatting the quote width wrapped in WidthDepth with the format
        /// string below.
        /// </summary>
        [DependsOn("DWHole1DistLaQuote_Width")]
        public string DWHole1DistLaQuote_Text
        {
            get { return string.Format("@@@drawing-dist-la-@@@", new WidthDepth(DWHole1DistLaQuote_Width)); }
        }

        [DependsOn]
        public double DWHole1DistLaQuote_X
        {
            get { return 0; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWHole1DistLaQuote_Y
        {
            get { return -DWBearingHeight; }
        }

        /// <summary>
        /// The start point matches the width above: the left bearing centre normally, or the far
        /// edge of hole 1 when mirrored.
        /// </summary>
        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles", "DWHole1EndDist", "DWHole1Length", "DWBeamOverhang", "DWBearingLength")]
        public double DWHole1DistLaQuote_Z
        {
            get { return (!DWHole1IsLeftOfSpan && NbHoles == 1) ? DWHole1EndDist + DWHole1Length / 2 : DWBeamOverhang + DWBearingLength / 2; }
        }

        /// <summary>
        /// Distance from the beam end to the near edge of hole 1: normally from Z = 0 to EndDist -
        /// length/2 (1400); when mirrored, from EndDist + length/2 (1600) to DWBeamLength (4400
        /// over a beam of 6000).
        /// </summary>
        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles", "DWBeamLength", "DWHole1EndDist", "DWHole1Length")]
        public double DWHole1DistLvQuote_Width
        {
            get { return (!DWHole1IsLeftOfSpan && NbHoles == 1) ? DWBeamLength - (DWHole1EndDist + DWHole1Length / 2) : DWHole1EndDist - DWHole1Length / 2; }
        }

        [DependsOn("QuoteHeightOffset", "QuoteHeightFactor")]
        public double DWHole1DistLvQuote_Height
        {
            get { return QuoteHeightOffset + QuoteHeightFactor; }
        }

        [DependsOn("DWHole1DistLvQuote_Width")]
        public string DWHole1DistLvQuote_Text
        {
            get { return string.Format("@@@drawing-dist-lv-@@@", new WidthDepth(DWHole1DistLvQuote_Width)); }
        }

        [DependsOn]
        public double DWHole1DistLvQuote_X
        {
            get { return 0; }
        }

        [DependsOn("DWBeamHeight")]
        public double DWHole1DistLvQuote_Y
        {
            get { return DWBeamHeight; }
        }

        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles", "DWHole1EndDist", "DWHole1Length")]
        public double DWHole1DistLvQuote_Z
        {
            get { return (!DWHole1IsLeftOfSpan && NbHoles == 1) ? DWHole1EndDist + DWHole1Length / 2 : 0; }
        }

        /// <summary>
        /// Hidden only when hole 1 is not left of span and there are several holes, the same case
        /// in which DWHole1LeftLine_Length is halved.
        /// </summary>
        [DependsOn("DWHole1IsLeftOfSpan", "NbHoles")]
        public bool DWHole1DistLvQuote_Visible
        {
            get { return DWHole1IsLeftOfSpan || NbHoles == 1; }
        }

        /// <summary>
        /// Gap between hole 1 and hole 2, found by subtracting half of each hole length from
        /// DWHole2Position: position 1000 with two 200 holes gives 800.
        /// </summary>
        [DependsOn("DWHole2Position", "DWHole2Length", "DWHole1Length")]
        public double DWHole1DistLzQuote_Width
        {
            get { return DWHole2Position - DWHole2Length / 2 - DWHole1Length / 2; }
        }

        [DependsOn("QuoteHeightOffset", "QuoteHeightFactor")]
        public double DWHole1DistLzQuote_Height
        {
            get { return QuoteHeightOffset + QuoteHeightFactor; }
        }

        /// <summary>
        /// The text is empty while hole 2 is not visible, but the quote's geometry is still
        /// computed.
        /// </summary>
        [DependsOn("DWHole2_Visible", "DWHole1DistLzQuote_Width")]
        public string DWHole1DistLzQuote_Text
        {
            get { return DWHole2_Visible ? string.Format("@@@drawing-dist-lz-@@@", new WidthDepth(DWHole1DistLzQuote_Width)) : string.Empty; }
        }

        [DependsOn]
        public double DWHole1DistLzQuote_X
        {
            get { return 0; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWHole1DistLzQuote_Y
        {
            get { return -DWBearingHeight; }
        }

        /// <summary>
        /// Starts at the right edge of hole 1 (1600 in the example), so the quote covers 1600 to
        /// 2400.
        /// </summary>
        [DependsOn("DWHole1EndDist", "DWHole1Length")]
        public double DWHole1DistLzQuote_Z
        {
            get { return DWHole1EndDist + DWHole1Length / 2; }
        }

        [DependsOn("DWHole2Position")]
        public double DWHole2PositionQuote_Width
        {
            get { return DWHole2Position; }
        }

        [DependsOn("QuoteHeightOffset", "QuoteHeightFactor")]
        public double DWHole2PositionQuote_Height
        {
            get { return QuoteHeightOffset + QuoteHeightFactor * 2; }
        }

        /// <summary>
        /// Empty text hides the hole 2 label when hole 2 is not visible.
        /// </summary>
        [DependsOn("DWHole2_Visible", "Hole2.Position")]
        public string DWHole2PositionQuote_Text
        {
            get { return DWHole2_Visible ? "" + Hole2.Position : string.Empty; }
        }

        [DependsOn]
        public double DWHole2PositionQuote_X
        {
            get { return 0; }
        }

        [DependsOn("DWBeamHeight")]
        public double DWHole2PositionQuote_Y
        {
            get { return DWBeamHeight; }
        }

        /// <summary>
        /// The quote starts at hole 1's centre, DWHole1EndDist, and spans DWHole2Position from
        /// there.
        /// </summary>
        [DependsOn("DWHole1EndDist")]
        public double DWHole2PositionQuote_Z
        {
            get { return DWHole1EndDist; }
        }
        #endregion

        #endregion
    }
}
