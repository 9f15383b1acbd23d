/*
 * Derives the placement, length, label text and visibility of the dimension lines and quotes drawn
 * around holes 2 and 3 of a beam, then the height and length quotes of hole 1 and the start of
 * hole 2's height quote. Each value is an expression-bodied property, and its DependsOn attribute
 * names every input it reads, including dotted paths such as Hole3.Position. Every X shown is 0, Y
 * is vertical and Z runs along the beam. Hole 3 mirrors hole 2, except that NbHoles == 3 rather
 * than 2 picks its swapped layout, which applies when the hole is the last one and not left of the
 * span.
 */
using System;


using System.Windows;
using System.Windows.Controls;

using TellaRa.Common.Windows;
using TellaRa.Common.Units;

using SOLLAVO.Data;


namespace SOLLAVO.Controls
{
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        #region Hole2
        /// <summary>
        /// In the swapped case the line spans the full beam height, otherwise half of it, plus the
        /// bearing height below in both cases. Starting at Y = -DWBearingHeight, it ends at the top
        /// edge or at mid-height; with beam 400 and bearing 100 the length is 500 or 300.
        /// </summary>
        [DependsOn(nameof(DWBeamHeight), nameof(DWBearingHeight), nameof(DWHole2IsLeftOfSpan), nameof(NbHoles))]
        public double DWHole2LeftLine_Length => DWBeamHeight / (!DWHole2IsLeftOfSpan && NbHoles == 2 ? 1 : 2) + DWBearingHeight;
        [DependsOn()]
        public double DWHole2LeftLine_X => 0;
        [DependsOn(nameof(DWBearingHeight))]
        public double DWHole2LeftLine_Y => -DWBearingHeight;
        /// <summary>
        /// The swapped case moves the left line to the hole's right edge. With EndDist 1000 and
        /// Length 200 it sits at 1100 instead of 900; the right line mirrors this.
        /// </summary>
        [DependsOn(nameof(DWHole2IsLeftOfSpan), nameof(NbHoles), nameof(DWHole2EndDist), nameof(DWHole2Length))]
        public double DWHole2LeftLine_Z => (!DWHole2IsLeftOfSpan && NbHoles == 2 ? DWHole2EndDist + DWHole2Length / 2 : DWHole2EndDist - DWHole2Length / 2);

        /// <summary>
        /// Together with the Y below, the line runs from 3/4 of the hole height below the hole
        /// centre (BeamHeight/2 + VerticalOffset) up to the top edge. With beam 400, offset 20 and
        /// height 100 the length is 200 - 20 + 75 = 255, so Y is 145, which is 220 - 75.
        /// </summary>
        [DependsOn(nameof(DWBeamHeight), nameof(DWHole2VerticalOffset), nameof(DWHole2Height))]
        public double DWHole2CenterLine_Length => DWBeamHeight / 2 - DWHole2VerticalOffset + DWHole2Height * 3 / 4;
        [DependsOn()]
        public double DWHole2CenterLine_X => 0;
        [DependsOn(nameof(DWBeamHeight), nameof(DWHole2CenterLine_Length))]
        public double DWHole2CenterLine_Y => DWBeamHeight - DWHole2CenterLine_Length;
        [DependsOn(nameof(DWHole2EndDist))]
        public double DWHole2CenterLine_Z => DWHole2EndDist;

        /// <summary>
        /// Runs from below the bearing up to the hole centre height BeamHeight/2 + VerticalOffset,
        /// unlike the left line, which ignores the offset.
        /// </summary>
        [DependsOn(nameof(DWBeamHeight), nameof(DWHole2VerticalOffset), nameof(DWBearingHeight))]
        public double DWHole2RightLine_Length => DWBeamHeight / 2 + DWHole2VerticalOffset + DWBearingHeight;
        [DependsOn()]
        public double DWHole2RightLine_X => 0;
        [DependsOn(nameof(DWBearingHeight))]
        public double DWHole2RightLine_Y => -DWBearingHeight;
        [DependsOn(nameof(DWHole2IsLeftOfSpan), nameof(NbHoles), nameof(DWHole2EndDist), nameof(DWHole2Length))]
        public double DWHole2RightLine_Z => (!DWHole2IsLeftOfSpan && NbHoles == 2 ? DWHole2EndDist - DWHole2Length / 2 : DWHole2EndDist + DWHole2Length / 2);
        /// <summary>
        /// The right line has moved to the left edge in the swapped case, where hole 1's gap quote
        /// ends, so it is shown there. The last hole left of the span needs no right line.
        /// </summary>
        [DependsOn(nameof(DWHole2_Visible), nameof(DWHole2IsLeftOfSpan), nameof(NbHoles))]
        public bool DWHole2RightLine_Visible => DWHole2_Visible && (!DWHole2IsLeftOfSpan || NbHoles != 2);

        /// <summary>
        /// Distance from the hole's right edge to the far bearing's centre, less the right
        /// overhang. Beam 6000, EndDist 1000, bearing 200, hole 200 and overhang 50 give 6000 -
        /// 1000 - 100 - 100 - 50 = 4750.
        /// </summary>
        [DependsOn(nameof(DWBeamLength), nameof(DWHole2EndDist), nameof(DWBearingLength), nameof(DWHole2Length), nameof(DWBeamOverhangRight))]
        public double DWHole2DistLaQuote_Width => DWBeamLength - DWHole2EndDist - DWBearingLength / 2 - DWHole2Length / 2 - DWBeamOverhangRight;
        /// <summary>
        /// Every single-level quote here shares this height; the hole 3 position quote adds the
        /// factor twice so it stacks one level further out.
        /// </summary>
        [DependsOn(nameof(QuoteHeightOffset), nameof(QuoteHeightFactor))]
        public double DWHole2DistLaQuote_Height => QuoteHeightOffset + QuoteHeightFactor;
        /// <summary>
        /// WidthDepth formats the raw length for display; a hidden hole yields an empty label
        /// rather than a number.
        /// </summary>
        [DependsOn(nameof(DWHole2_Visible), nameof(DWHole2DistLaQuote_Width))]
        public string DWHole2DistLaQuote_Text => (DWHole2_Visible ? $"{new WidthDepth(DWHole2DistLaQuote_Width)}" : String.Empty);
        [DependsOn()]
        public double DWHole2DistLaQuote_X => 0;
        [DependsOn(nameof(DWBearingHeight))]
        public double DWHole2DistLaQuote_Y => -DWBearingHeight;
        [DependsOn(nameof(DWHole2EndDist), nameof(DWHole2Length))]
        public double DWHole2DistLaQuote_Z => DWHole2EndDist + DWHole2Length / 2;
        /// <summary>
        /// Shown only in the swapped layout, together with the Lv quote, so both end-distance
        /// quotes appear only for that hole.
        /// </summary>
        [DependsOn(nameof(DWHole2_Visible), nameof(DWHole2IsLeftOfSpan), nameof(NbHoles))]
        public bool DWHole2DistLaQuote_Visible => DWHole2_Visible && !DWHole2IsLeftOfSpan && NbHoles == 2;

        /// <summary>
        /// Distance from the hole's right edge to the beam end, ignoring bearing and overhang: 6000
        /// - (1000 + 100) = 4900. It is drawn at the top edge (Y = DWBeamHeight), while the La
        /// quote sits below the bearing.
        /// </summary>
        [DependsOn(nameof(DWBeamLength), nameof(DWHole2EndDist), nameof(DWHole2Length))]
        public double DWHole2DistLvQuote_Width => DWBeamLength - (DWHole2EndDist + DWHole2Length / 2);
        [DependsOn(nameof(QuoteHeightOffset), nameof(QuoteHeightFactor))]
        public double DWHole2DistLvQuote_Height => QuoteHeightOffset + QuoteHeightFactor;
        [DependsOn(nameof(DWHole2_Visible), nameof(DWHole2DistLvQuote_Width))]
        public string DWHole2DistLvQuote_Text => (DWHole2_Visible ? $"{new WidthDepth(DWHole2DistLvQuote_Width)}" : String.Empty);
        [DependsOn()]
        public double DWHole2DistLvQuote_X => 0;
        [DependsOn(nameof(DWBeamHeight))]
        public double DWHole2DistLvQuote_Y => DWBeamHeight;
        [DependsOn(nameof(DWHole2EndDist), nameof(DWHole2Length))]
        public double DWHole2DistLvQuote_Z => +DWHole2EndDist + DWHole2Length / 2;
        [DependsOn(nameof(DWHole2_Visible), nameof(DWHole2IsLeftOfSpan), nameof(NbHoles))]
        public bool DWHole2DistLvQuote_Visible => DWHole2_Visible && !DWHole2IsLeftOfSpan && NbHoles == 2;

        /// <summary>
        /// Clear gap between hole 2's right edge and hole 3's left edge, with DWHole3Position taken
        /// as the centre-to-centre spacing. Position 800 with lengths 200 and 160 gives 800 - 80 -
        /// 100 = 620.
        /// </summary>
        [DependsOn(nameof(DWHole3Position), nameof(DWHole3Length), nameof(DWHole2Length))]
        public double DWHole2DistLzQuote_Width => DWHole3Position - DWHole3Length / 2 - DWHole2Length / 2;
        [DependsOn(nameof(QuoteHeightOffset), nameof(QuoteHeightFactor))]
        public double DWHole2DistLzQuote_Height => QuoteHeightOffset + QuoteHeightFactor;
        /// <summary>
        /// The label follows hole 3's visibility, not hole 2's, since the gap only exists when hole
        /// 3 is drawn.
        /// </summary>
        [DependsOn(nameof(DWHole3_Visible), nameof(DWHole2DistLzQuote_Width))]
        public string DWHole2DistLzQuote_Text => (DWHole3_Visible ? $"{new WidthDepth(DWHole2DistLzQuote_Width)}" : String.Empty);
        [DependsOn()]
        public double DWHole2DistLzQuote_X => 0;
        [DependsOn(nameof(DWBearingHeight))]
        public double DWHole2DistLzQuote_Y => -DWBearingHeight;
        /// <summary>
        /// Starts at hole 2's right edge, the same Z as the La quote, so the gap runs from there
        /// towards hole 3.
        /// </summary>
        [DependsOn(nameof(DWHole2EndDist), nameof(DWHole2Length))]
        public double DWHole2DistLzQuote_Z => DWHole2EndDist + DWHole2Length / 2;
        #endregion
        #region Hole3
        /// <summary>
        /// Starts at hole 2's centre (Z = DWHole2EndDist) and spans DWHole3Position, measuring
        /// centre to centre.
        /// </summary>
        [DependsOn(nameof(DWHole3Position))]
        public double DWHole3PositionQuote_Width => DWHole3Position;
        [DependsOn(nameof(QuoteHeightOffset), nameof(QuoteHeightFactor))]
        public double DWHole3PositionQuote_Height => QuoteHeightOffset + QuoteHeightFactor * 2;
        /// <summary>
        /// The label prints Hole3.Position directly instead of formatting the drawing value with
        /// WidthDepth, so it depends on the dotted path.
        /// </summary>
        [DependsOn(nameof(DWHole3_Visible), "Hole3.Position")]
        public string DWHole3PositionQuote_Text => (DWHole3_Visible ? $"{Hole3.Position}" : String.Empty);
        [DependsOn()]
        public double DWHole3PositionQuote_X => 0;
        [DependsOn(nameof(DWBeamHeight))]
        public double DWHole3PositionQuote_Y => DWBeamHeight;
        [DependsOn(nameof(DWHole2EndDist))]
        public double DWHole3PositionQuote_Z => DWHole2EndDist;

        /// <summary>
        /// Same rule as hole 2's left line, with NbHoles == 3 marking hole 3 as the last hole.
        /// </summary>
        [DependsOn(nameof(DWBeamHeight), nameof(DWBearingHeight), nameof(DWHole3IsLeftOfSpan), nameof(NbHoles))]
        public double DWHole3LeftLine_Length => DWBeamHeight / (!DWHole3IsLeftOfSpan && NbHoles == 3 ? 1 : 2) + DWBearingHeight;
        [DependsOn()]
        public double DWHole3LeftLine_X => 0;
        [DependsOn(nameof(DWBearingHeight))]
        public double DWHole3LeftLine_Y => -DWBearingHeight;
        /// <summary>
        /// Swapped case puts the left line at the right edge, as for hole 2.
        /// </summary>
        [DependsOn(nameof(DWHole3IsLeftOfSpan), nameof(NbHoles), nameof(DWHole3EndDist), nameof(DWHole3Length))]
        public double DWHole3LeftLine_Z => (!DWHole3IsLeftOfSpan && NbHoles == 3 ? DWHole3EndDist + DWHole3Length / 2 : DWHole3EndDist - DWHole3Length / 2);

        /// <summary>
        /// Same centre-line geometry as hole 2: from 3/4 hole height below the hole centre up to
        /// the top edge.
        /// </summary>
        [DependsOn(nameof(DWBeamHeight), nameof(DWHole3VerticalOffset), nameof(DWHole3Height))]
        public double DWHole3CenterLine_Length => DWBeamHeight / 2 - DWHole3VerticalOffset + DWHole3Height * 3 / 4;
        [DependsOn()]
        public double DWHole3CenterLine_X => 0;
        [DependsOn(nameof(DWBeamHeight), nameof(DWHole3CenterLine_Length))]
        public double DWHole3CenterLine_Y => DWBeamHeight - DWHole3CenterLine_Length;
        [DependsOn(nameof(DWHole3EndDist))]
        public double DWHole3CenterLine_Z => DWHole3EndDist;

        [DependsOn(nameof(DWBeamHeight), nameof(DWHole3VerticalOffset), nameof(DWBearingHeight))]
        public double DWHole3RightLine_Length => DWBeamHeight / 2 + DWHole3VerticalOffset + DWBearingHeight;
        [DependsOn()]
        public double DWHole3RightLine_X => 0;
        [DependsOn(nameof(DWBearingHeight))]
        public double DWHole3RightLine_Y => -DWBearingHeight;
        /// <summary>
        /// Mirrors the left line: the swapped case places it at the hole's left edge.
        /// </summary>
        [DependsOn(nameof(DWHole3IsLeftOfSpan), nameof(NbHoles), nameof(DWHole3EndDist), nameof(DWHole3Length))]
        public double DWHole3RightLine_Z => (!DWHole3IsLeftOfSpan && NbHoles == 3 ? DWHole3EndDist - DWHole3Length / 2 : DWHole3EndDist + DWHole3Length / 2);
        /// <summary>
        /// Hidden only when hole 3 is the last hole and lies left of the span.
        /// </summary>
        [DependsOn(nameof(DWHole3_Visible), nameof(DWHole3IsLeftOfSpan), nameof(NbHoles))]
        public bool DWHole3RightLine_Visible => DWHole3_Visible && (!DWHole3IsLeftOfSpan || NbHoles != 3);

        /// <summary>
        /// Same distance rule as hole 2: right edge of the hole to the far bearing centre, less the
        /// right overhang.
        /// </summary>
        [DependsOn(nameof(DWBeamLength), nameof(DWHole3EndDist), nameof(DWBearingLength), nameof(DWHole3Length), nameof(DWBeamOverhangRight))]
        public double DWHole3DistLaQuote_Width => DWBeamLength - DWHole3EndDist - DWBearingLength / 2 - DWHole3Length / 2 - DWBeamOverhangRight;
        [DependsOn(nameof(QuoteHeightOffset), nameof(QuoteHeightFactor))]
        public double DWHole3DistLaQuote_Height => QuoteHeightOffset + QuoteHeightFactor;
        [DependsOn(nameof(DWHole3_Visible), nameof(DWHole3DistLaQuote_Width))]
        public string DWHole3DistLaQuote_Text => (DWHole3_Visible ? $"{new WidthDepth(DWHole3DistLaQuote_Width)}" : String.Empty);
        [DependsOn()]
        public double DWHole3DistLaQuote_X => 0;
        [DependsOn(nameof(DWBearingHeight))]
        public double DWHole3DistLaQuote_Y => -DWBearingHeight;
        [DependsOn(nameof(DWHole3EndDist), nameof(DWHole3Length))]
        public double DWHole3DistLaQuote_Z => DWHole3EndDist + DWHole3Length / 2;
        /// <summary>
        /// Both end-distance quotes of hole 3 appear only when it is the last hole and not left of
        /// the span.
        /// </summary>
        [DependsOn(nameof(DWHole3_Visible), nameof(DWHole3IsLeftOfSpan), nameof(NbHoles))]
        public bool DWHole3DistLaQuote_Visible => DWHole3_Visible && !DWHole3IsLeftOfSpan && NbHoles == 3;

        /// <summary>
        /// Right edge of hole 3 to the beam end, drawn at the top edge.
        /// </summary>
        [DependsOn(nameof(DWBeamLength), nameof(DWHole3EndDist), nameof(DWHole3Length))]
        public double DWHole3DistLvQuote_Width => DWBeamLength - (DWHole3EndDist + DWHole3Length / 2);
        [DependsOn(nameof(QuoteHeightOffset), nameof(QuoteHeightFactor))]
        public double DWHole3DistLvQuote_Height => QuoteHeightOffset + QuoteHeightFactor;
        [DependsOn(nameof(DWHole3_Visible), nameof(DWHole3DistLvQuote_Width))]
        public string DWHole3DistLvQuote_Text => (DWHole3_Visible ? $"{new WidthDepth(DWHole3DistLvQuote_Width)}" : String.Empty);
        [DependsOn()]
        public double DWHole3DistLvQuote_X => 0;
        [DependsOn(nameof(DWBeamHeight))]
        public double DWHole3DistLvQuote_Y => DWBeamHeight;
        [DependsOn(nameof(DWHole3EndDist), nameof(DWHole3Length))]
        public double DWHole3DistLvQuote_Z => DWHole3EndDist + DWHole3Length / 2;
        [DependsOn(nameof(DWHole3_Visible), nameof(DWHole3IsLeftOfSpan), nameof(NbHoles))]
        public bool DWHole3DistLvQuote_Visible => DWHole3_Visible && !DWHole3IsLeftOfSpan && NbHoles == 3;
        #endregion

        /// <summary>
        /// Triples the value so the height quote uses three units while the length quote, which
        /// divides by 3, falls back to one.
        /// </summary>
        [DependsOn(nameof(DWHole1ZoneAScrews_A1CG))]
        public double Hole1QuotesHeightFactor => 3 * DWHole1ZoneAScrews_A1CG;
        [DependsOn(nameof(DWHole1Height))]
        public double DWHole1HeightQuote_Width => DWHole1Height;
        [DependsOn(nameof(Hole1QuotesHeightFactor))]
        public double DWHole1HeightQuote_Height => Hole1QuotesHeightFactor;
        /// <summary>
        /// Unlike hole 2's height label, this text never blanks out on visibility.
        /// </summary>
        [DependsOn("Hole1.Height")]
        public string DWHole1HeightQuote_Text => $"{Hole1.Height}";
        [DependsOn()]
        public double DWHole1HeightQuote_X => 0;
        /// <summary>
        /// Bottom edge of hole 1: centre height minus half its height. Beam 400, offset 20 and
        /// height 100 give 170, and the quote's width then spans up to 270.
        /// </summary>
        [DependsOn(nameof(DWBeamHeight), nameof(DWHole1VerticalOffset), nameof(DWHole1Height))]
        public double DWHole1HeightQuote_Y => DWBeamHeight / 2 + DWHole1VerticalOffset - DWHole1Height / 2;
        /// <summary>
        /// Placed beyond hole 1's right edge by the same distance as the quote's height.
        /// </summary>
        [DependsOn(nameof(DWHole1EndDist), nameof(DWHole1Length), nameof(Hole1QuotesHeightFactor))]
        public double DWHole1HeightQuote_Z => DWHole1EndDist + DWHole1Length / 2 + Hole1QuotesHeightFactor;

        [DependsOn(nameof(DWHole1Length))]
        public double DWHole1LengthQuote_Width => DWHole1Length;
        [DependsOn(nameof(Hole1QuotesHeightFactor))]
        public double DWHole1LengthQuote_Height => Hole1QuotesHeightFactor / 3;
        [DependsOn("Hole1.Length")]
        public string DWHole1LengthQuote_Text => $"{Hole1.Length}";
        [DependsOn()]
        public double DWHole1LengthQuote_X => 0;
        [DependsOn(nameof(DWBeamHeight))]
        public double DWHole1LengthQuote_Y => DWBeamHeight;
        /// <summary>
        /// Starts at hole 1's left edge and spans its length.
        /// </summary>
        [DependsOn(nameof(DWHole1EndDist), nameof(DWHole1Length))]
        public double DWHole1LengthQuote_Z => DWHole1EndDist - DWHole1Length / 2;
        /// <summary>
        /// Hidden for circular holes.
        /// </summary>
        [DependsOn(nameof(DWHole1IsCircular))]
        public bool DWHole1LengthQuote_Visible => !DWHole1IsCircular;

        /// <summary>
        /// Same tripling as for hole 1, based on hole 2's screw value.
        /// </summary>
        [DependsOn(nameof(DWHole2ZoneAScrews_A1CG))]
        public double Hole2QuotesHeightFactor => 3 * DWHole2ZoneAScrews_A1CG;
        [DependsOn(nameof(DWHole2Height))]
        public double DWHole2HeightQuote_Width => DWHole2Height;
        [DependsOn(nameof(Hole2QuotesHeightFactor))]
        public double DWHole2HeightQuote_Height => Hole2QuotesHeightFactor;
        /// <summary>
        /// Blanked when hole 2 is hidden, like the other hole 2 labels.
        /// </summary>
        [DependsOn(nameof(DWHole2_Visible), "Hole2.Height")]
        public string DWHole2HeightQuote_Text => (DWHole2_Visible ? $"{Hole2.Height}" : String.Empty);
        [DependsOn()]
        public double DWHole2HeightQuote_X => 0;
    }
}
