/*
 * Derives read-only drawing values for a beam with holes: positions along X, Y and Z, widths and
 * heights, label texts and visibility flags for hole dimension quotes, screw quotes, load arrows
 * and per-hole shear and moment labels. Every value is recomputed from other properties of the
 * partial class on each read, and nothing is stored here. Each DependsOn lists the properties its
 * getter reads, including dotted paths such as Hole2.Length, and several values chain through
 * others (the stress labels depend on the arrow values, which depend on beam height and
 * QuoteHeightFactor). Load display has two modes chosen by CustomLoadsType: when it is true, a
 * linear arrow band and a load table are shown; when it is false, per-hole arrows and stress
 * labels are shown instead.
 */
using System;
using TellaRa.Common.Windows;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;

namespace SOLLAVO.Controls
{
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        #region Draw parameters

        /// <summary>
        /// The hole centre sits at half the beam height plus the vertical offset, and subtracting
        /// half the hole height gives its edge at the smaller Y. Example: beam height 400, offset
        /// 20, hole height 100 gives 200 + 20 − 50 = 170.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWHole2VerticalOffset", "DWHole2Height")]
        public double DWHole2HeightQuote_Y { get { return DWBeamHeight / 2 + DWHole2VerticalOffset - DWHole2Height / 2; } }
        /// <summary>
        /// DWHole2EndDist is the hole's centre along Z, so this puts the height quote one
        /// Hole2QuotesHeightFactor past the hole's far end. Example: end distance 1500, length 600,
        /// factor 120 gives 1920.
        /// </summary>
        [DependsOn("DWHole2EndDist", "DWHole2Length", "Hole2QuotesHeightFactor")]
        public double DWHole2HeightQuote_Z { get { return DWHole2EndDist + DWHole2Length / 2 + Hole2QuotesHeightFactor; } }
        [DependsOn("DWHole2_Visible")]
        public bool DWHole2HeightQuote_Visible { get { return DWHole2_Visible; } }
        [DependsOn("DWHole2Length")]
        public double DWHole2LengthQuote_Width { get { return DWHole2Length; } }
        /// <summary>
        /// The length quote is one third as tall as the height quote's offset factor.
        /// </summary>
        [DependsOn("Hole2QuotesHeightFactor")]
        public double DWHole2LengthQuote_Height { get { return Hole2QuotesHeightFactor / 3.0; } }
        /// <summary>
        /// A hidden hole shows "-" instead of a dimension.
        /// </summary>
        [DependsOn("DWHole2_Visible", "Hole2.Length")]
        public String DWHole2LengthQuote_Text { get { return DWHole2_Visible ? Hole2.Length.ToString() : "-"; } }
        [DependsOn()]
        public double DWHole2LengthQuote_X { get { return 0; } }
        [DependsOn("DWBeamHeight")]
        public double DWHole2LengthQuote_Y { get { return DWBeamHeight; } }
        /// <summary>
        /// Starts the length quote at the near end of the hole, so with Width equal to the hole
        /// length it spans the whole opening. Example: end distance 1500 and length 600 give 1200
        /// to 1800.
        /// </summary>
        [DependsOn("DWHole2EndDist", "DWHole2Length")]
        public double DWHole2LengthQuote_Z { get { return DWHole2EndDist - DWHole2Length / 2; } }
        /// <summary>
        /// Circular holes get no length quote. Only the height quote is shown for them.
        /// </summary>
        [DependsOn("DWHole2_Visible", "DWHole2IsCircular")]
        public bool DWHole2LengthQuote_Visible { get { return DWHole2_Visible ? !DWHole2IsCircular : false; } }

        /// <summary>
        /// The factor is three times the Zone A screw value. The length quote height below
        /// therefore equals DWHole3ZoneAScrews_A1CG. Example: 40 gives a factor of 120 and a length
        /// quote height of 40.
        /// </summary>
        [DependsOn("DWHole3ZoneAScrews_A1CG")]
        public double Hole3QuotesHeightFactor { get { const double k = 3.0; return k * DWHole3ZoneAScrews_A1CG; } }
        [DependsOn("DWHole3Height")]
        public double DWHole3HeightQuote_Width { get { return DWHole3Height; } }
        [DependsOn("Hole3QuotesHeightFactor")]
        public double DWHole3HeightQuote_Height { get { return Hole3QuotesHeightFactor; } }
        [DependsOn("DWHole3_Visible", "Hole3.Height")]
        public String DWHole3HeightQuote_Text { get { return DWHole3_Visible ? Hole3.Height.ToString() : "-"; } }
        [DependsOn()]
        public double DWHole3HeightQuote_X { get { return 0; } }
        /// <summary>
        /// Same edge calculation as for hole 2, using hole 3's offset and height.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWHole3VerticalOffset", "DWHole3Height")]
        public double DWHole3HeightQuote_Y { get { return DWBeamHeight / 2 + DWHole3VerticalOffset - DWHole3Height / 2; } }
        /// <summary>
        /// Places the quote one Hole3QuotesHeightFactor beyond the hole's far end along Z.
        /// </summary>
        [DependsOn("DWHole3EndDist", "DWHole3Length", "Hole3QuotesHeightFactor")]
        public double DWHole3HeightQuote_Z { get { return DWHole3EndDist + DWHole3Length / 2 + Hole3QuotesHeightFactor; } }
        [DependsOn("DWHole3_Visible")]
        public bool DWHole3HeightQuote_Visible { get { return DWHole3_Visible; } }
        [DependsOn("DWHole3Length")]
        public double DWHole3LengthQuote_Width { get { return DWHole3Length; } }
        [DependsOn("Hole3QuotesHeightFactor")]
        public double DWHole3LengthQuote_Height { get { return Hole3QuotesHeightFactor / 3.0; } }
        [DependsOn("DWHole3_Visible", "Hole3.Length")]
        public String DWHole3LengthQuote_Text { get { return DWHole3_Visible ? Hole3.Length.ToString() : "-"; } }
        [DependsOn()]
        public double DWHole3LengthQuote_X { get { return 0; } }
        [DependsOn("DWBeamHeight")]
        public double DWHole3LengthQuote_Y { get { return DWBeamHeight; } }
        [DependsOn("DWHole3EndDist", "DWHole3Length")]
        public double DWHole3LengthQuote_Z { get { return DWHole3EndDist - DWHole3Length / 2; } }
        /// <summary>
        /// As for hole 2, circular holes show only the height quote.
        /// </summary>
        [DependsOn("DWHole3_Visible", "DWHole3IsCircular")]
        public bool DWHole3LengthQuote_Visible { get { return DWHole3_Visible ? !DWHole3IsCircular : false; } }

        /// <summary>
        /// Screw quotes appear only when the selected reinforced design result for Zone A is valid.
        /// </summary>
        [DependsOn("Hole1_ZoneA_IsSelectedReinforcedDesignResultValid")]
        public bool DWHole1ScrewsTopQuotes_Visible { get { return Hole1_ZoneA_IsSelectedReinforcedDesignResultValid; } }
        /// <summary>
        /// The Zone C top quotes need both the valid Zone A result and visible Zone C screws.
        /// Either one false hides them.
        /// </summary>
        [DependsOn("DWHole1ScrewsTopQuotes_Visible", "DWHole1ZoneCScrews_Visible")]
        public bool DWHole1ZoneCScrewsTopQuotes_Visible { get { return DWHole1ScrewsTopQuotes_Visible ? DWHole1ZoneCScrews_Visible : false; } }
        [DependsOn("Hole2_ZoneA_IsSelectedReinforcedDesignResultValid")]
        public bool DWHole2ScrewsTopQuotes_Visible { get { return Hole2_ZoneA_IsSelectedReinforcedDesignResultValid; } }
        [DependsOn("DWHole2ScrewsTopQuotes_Visible", "DWHole2ZoneCScrews_Visible")]
        public bool DWHole2ZoneCScrewsTopQuotes_Visible { get { return DWHole2ScrewsTopQuotes_Visible ? DWHole2ZoneCScrews_Visible : false; } }
        [DependsOn("Hole3_ZoneA_IsSelectedReinforcedDesignResultValid")]
        public bool DWHole3ScrewsTopQuotes_Visible { get { return Hole3_ZoneA_IsSelectedReinforcedDesignResultValid; } }
        [DependsOn("DWHole3ScrewsTopQuotes_Visible", "DWHole3ZoneCScrews_Visible")]
        public bool DWHole3ZoneCScrewsTopQuotes_Visible { get { return DWHole3ScrewsTopQuotes_Visible ? DWHole3ZoneCScrews_Visible : false; } }

        /// <summary>
        /// The arrow band spans the full beam length from Z = 0 and sits on the beam top at Y =
        /// DWBeamHeight.
        /// </summary>
        [DependsOn("DWBeamLength")]
        public double LinearLoadsArrows_Width { get { return DWBeamLength; } }
        /// <summary>
        /// Example: QuoteHeightFactor 300 gives a band height of 200, an arrow width of about 133.3
        /// (200 / 1.5) and an arrow head height of about 95.2 (200 / 2.1).
        /// </summary>
        [DependsOn("QuoteHeightFactor")]
        public double LinearLoadsArrows_Height { get { return QuoteHeightFactor * 2 / 3; } }
        [DependsOn("LinearLoadsArrows_Height")]
        public double LinearLoadsArrows_ArrowWidth { get { return LinearLoadsArrows_Height / 1.5; } }
        [DependsOn("LinearLoadsArrows_Height")]
        public double LinearLoadsArrows_ArrowHeight { get { return LinearLoadsArrows_Height / 2.1; } }
        [DependsOn()]
        public double LinearLoadsArrows_X { get { return 0; } }
        [DependsOn("DWBeamHeight")]
        public double LinearLoadsArrows_Y { get { return DWBeamHeight; } }
        [DependsOn()]
        public double LinearLoadsArrows_Z { get { return 0; } }
        /// <summary>
        /// Shown only in custom-loads mode. The per-hole arrows use the negated flag, so the two
        /// displays never appear together.
        /// </summary>
        [DependsOn("CustomLoadsType")]
        public bool LinearLoadsArrows_Visible { get { return CustomLoadsType; } }

        /// <summary>
        /// Each load text appends a fixed " kN/m²" suffix to the value's own ToString result.
        /// </summary>
        [DependsOn("Loads.DeadL")]
        public String DWLoads_DeadL { get { return String.Format("{0} kN/m²", Loads.DeadL.ToString()); } }
        [DependsOn("Loads.FloorL")]
        public String DWLoads_FloorL { get { return String.Format("{0} kN/m²", Loads.FloorL.ToString()); } }
        [DependsOn("Loads.RoofL")]
        public String DWLoads_RoofL { get { return String.Format("{0} kN/m²", Loads.RoofL.ToString()); } }
        [DependsOn("Loads.SnowL")]
        public String DWLoads_SnowL { get { return String.Format("{0} kN/m²", Loads.SnowL.ToString()); } }
        [DependsOn("Loads.AccidentalSnowL")]
        public String DWLoads_AccidentalSnowL { get { return String.Format("{0} kN/m²", Loads.AccidentalSnowL.ToString()); } }
        [DependsOn("Loads.WindL")]
        public String DWLoads_WindL { get { return String.Format("{0} kN/m²", Loads.WindL.ToString()); } }
        [DependsOn("Loads.WindUpliftL")]
        public String DWLoads_WindUpliftL { get { return String.Format("{0} kN/m²", Loads.WindUpliftL.ToString()); } }
        [DependsOn()]
        public double DWLoadsCharacteristics_X { get { return 0; } }
        /// <summary>
        /// Centres the load table vertically on the arrow band above the beam. Example: beam height
        /// 400 and band height 200 give 500.
        /// </summary>
        [DependsOn("DWBeamHeight", "LinearLoadsArrows_Height")]
        public double DWLoadsCharacteristics_Y { get { return DWBeamHeight + LinearLoadsArrows_Height / 2; } }
        /// <summary>
        /// Places the table half an arrow width beyond the beam's far end.
        /// </summary>
        [DependsOn("DWBeamLength", "LinearLoadsArrows_ArrowWidth")]
        public double DWLoadsCharacteristics_Z { get { return DWBeamLength + LinearLoadsArrows_ArrowWidth / 2; } }
        [DependsOn("LinearLoadsArrows_Visible")]
        public bool DWLoadsCharacteristics_Visible { get { return LinearLoadsArrows_Visible; } }

        /// <summary>
        /// Hole arrows are four fifths of QuoteHeightFactor. Example: 300 gives 240, and each hole
        /// then has an arrow width of 160 and an arrow head height of about 114.3.
        /// </summary>
        [DependsOn("QuoteHeightFactor")]
        public double HoleLoadsArrow_Height { get { return QuoteHeightFactor * 4 / 5; } }

        [DependsOn("HoleLoadsArrow_Height")]
        public double Hole1LoadsArrow_Height { get { return HoleLoadsArrow_Height; } }
        [DependsOn("Hole1LoadsArrow_Height")]
        public double Hole1LoadsArrow_Width { get { return Hole1LoadsArrow_Height / 1.5; } }
        [DependsOn("Hole1LoadsArrow_Height")]
        public double Hole1LoadsArrow_ArrowHeight { get { return Hole1LoadsArrow_Height / 2.1; } }
        [DependsOn()]
        public double Hole1LoadsArrow_X { get { return 0; } }
        [DependsOn("DWBeamHeight")]
        public double Hole1LoadsArrow_Y { get { return DWBeamHeight; } }
        /// <summary>
        /// Each hole arrow stands on the beam top at its hole's centre along Z.
        /// </summary>
        [DependsOn("DWHole1EndDist")]
        public double Hole1LoadsArrow_Z { get { return DWHole1EndDist; } }
        /// <summary>
        /// Hole 1's arrow depends only on the load mode. Hole 2's arrow also requires
        /// IsHole2Visible.
        /// </summary>
        [DependsOn("CustomLoadsType")]
        public bool Hole1LoadsArrow_Visible { get { return !CustomLoadsType; } }

        /// <summary>
        /// When HoleStresses1 is null, a zero Strength is returned so the label always has a value.
        /// The moment getters do the same with a zero Moment.
        /// </summary>
        [DependsOn("HoleStresses1", "HoleStresses1.LeftDesignShear")]
        public Strength DWHole1LeftStresses_Shear { get { return HoleStresses1 == null ? new Strength(0d) : HoleStresses1.LeftDesignShear; } }
        [DependsOn("HoleStresses1", "HoleStresses1.LeftDesignMoment")]
        public Moment DWHole1LeftStresses_Moment { get { return HoleStresses1 == null ? new Moment(0d) : HoleStresses1.LeftDesignMoment; } }
        [DependsOn()]
        public double DWHole1LeftStresses_X { get { return 0; } }
        /// <summary>
        /// The stress labels sit at mid-height of the hole arrow. Example: beam height 400 and
        /// arrow height 240 give 520.
        /// </summary>
        [DependsOn("Hole1LoadsArrow_Y", "Hole1LoadsArrow_Height")]
        public double DWHole1LeftStresses_Y { get { return Hole1LoadsArrow_Y + Hole1LoadsArrow_Height / 2; } }
        /// <summary>
        /// The left label is shifted a third of the arrow width toward smaller Z. The right label
        /// is shifted the same amount the other way. Example: Z 1500 and width 160 give about
        /// 1446.7 and 1553.3.
        /// </summary>
        [DependsOn("Hole1LoadsArrow_Z", "Hole1LoadsArrow_Width")]
        public double DWHole1LeftStresses_Z { get { return Hole1LoadsArrow_Z - Hole1LoadsArrow_Width / 3; } }
        [DependsOn("Hole1LoadsArrow_Visible")]
        public bool DWHole1LeftStresses_Visible { get { return Hole1LoadsArrow_Visible; } }

        [DependsOn("HoleStresses1", "HoleStresses1.RightDesignShear")]
        public Strength DWHole1RightStresses_Shear { get { return HoleStresses1 == null ? new Strength(0d) : HoleStresses1.RightDesignShear; } }
        [DependsOn("HoleStresses1", "HoleStresses1.RightDesignMoment")]
        public Moment DWHole1RightStresses_Moment { get { return HoleStresses1 == null ? new Moment(0d) : HoleStresses1.RightDesignMoment; } }
        [DependsOn()]
        public double DWHole1RightStresses_X { get { return 0; } }
        [DependsOn("Hole1LoadsArrow_Y", "Hole1LoadsArrow_Height")]
        public double DWHole1RightStresses_Y { get { return Hole1LoadsArrow_Y + Hole1LoadsArrow_Height / 2; } }
        [DependsOn("Hole1LoadsArrow_Z", "Hole1LoadsArrow_Width")]
        public double DWHole1RightStresses_Z { get { return Hole1LoadsArrow_Z + Hole1LoadsArrow_Width / 3; } }
        [DependsOn("Hole1LoadsArrow_Visible")]
        public bool DWHole1RightStresses_Visible { get { return Hole1LoadsArrow_Visible; } }

        [DependsOn("HoleLoadsArrow_Height")]
        public double Hole2LoadsArrow_Height { get { return HoleLoadsArrow_Height; } }
        [DependsOn("Hole2LoadsArrow_Height")]
        public double Hole2LoadsArrow_Width { get { return Hole2LoadsArrow_Height / 1.5; } }
        [DependsOn("Hole2LoadsArrow_Height")]
        public double Hole2LoadsArrow_ArrowHeight { get { return Hole2LoadsArrow_Height / 2.1; } }
        [DependsOn()]
        public double Hole2LoadsArrow_X { get { return 0; } }
        [DependsOn("DWBeamHeight")]
        public double Hole2LoadsArrow_Y { get { return DWBeamHeight; } }
        [DependsOn("DWHole2EndDist")]
        public double Hole2LoadsArrow_Z { get { return DWHole2EndDist; } }
        /// <summary>
        /// Both conditions must hold. In custom-loads mode, or with hole 2 hidden, the arrow and
        /// its stress labels are hidden.
        /// </summary>
        [DependsOn("CustomLoadsType", "IsHole2Visible")]
        public bool Hole2LoadsArrow_Visible { get { return !CustomLoadsType && IsHole2Visible; } }

        /// <summary>
        /// Hole 2's shear and moment fall back to zero when HoleStresses2 is null, as for hole 1.
        /// </summary>
        [DependsOn("HoleStresses2", "HoleStresses2.LeftDesignShear")]
        public Strength DWHole2LeftStresses_Shear { get { return HoleStresses2 == null ? new Strength(0d) : HoleStresses2.LeftDesignShear; } }
        [DependsOn("HoleStresses2", "HoleStresses2.LeftDesignMoment")]
        public Moment DWHole2LeftStresses_Moment { get { return HoleStresses2 == null ? new Moment(0d) : HoleStresses2.LeftDesignMoment; } }
        [DependsOn()]
        public double DWHole2LeftStresses_X { get { return 0; } }
        [DependsOn("Hole2LoadsArrow_Y", "Hole2LoadsArrow_Height")]
        public double DWHole2LeftStresses_Y { get { return Hole2LoadsArrow_Y + Hole2LoadsArrow_Height / 2; } }
        /// <summary>
        /// Mirrors hole 1: a third of the arrow width to the left of hole 2's centre. The right
        /// label would use the same distance on the other side.
        /// </summary>
        [DependsOn("Hole2LoadsArrow_Z", "Hole2LoadsArrow_Width")]
        public double DWHole2LeftStresses_Z { get { return Hole2LoadsArrow_Z - Hole2LoadsArrow_Width / 3; } }
        [DependsOn("Hole2LoadsArrow_Visible")]
        public bool DWHole2LeftStresses_Visible { get { return Hole2LoadsArrow_Visible; } }

        [DependsOn("HoleStresses2", "HoleStresses2.RightDesignShear")]
        public Strength DWHole2RightStresses_Shear { get { return HoleStresses2 == null ? new Strength(0d) : HoleStresses2.RightDesignShear; } }
        /// <summary>
        /// Returns the right-hand design moment, or a zero Moment when no hole 2 stresses exist.
        /// </summary>
        [DependsOn("HoleStresses2", "HoleStresses2.RightDesignMoment")]
        public Moment DWHole2RightStresses_Moment { get { return HoleStresses2 == null ? new Moment(0d) : HoleStresses2.RightDesignMoment; } }

        #endregion
    }
}
