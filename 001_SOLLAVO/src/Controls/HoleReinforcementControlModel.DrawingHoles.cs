/*
 * Turns the raw position, size and vertical offset of up to three beam holes into values a drawing
 * can show: each raw value is clamped into the allowed range held by the matching Min and Max
 * members, and the min length and height fields. Positions chain from hole to hole, so a hole's
 * end distance is the running sum of the clamped positions before it and its own. That end
 * distance, together with overhang, half the bearing length and half the span, decides which half
 * of the span a hole lies in. Holes 2 and 3 return 0 or false whenever they are hidden. Each
 * DependsOn attribute names the members a property is derived from.
 */
namespace SOLLAVO.Controls
{
    #region Controls and Helpers
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        [TellaRa.Common.Windows.DependsOn("Hole1.Position", "MinHole1Position", "MaxHole1Position")]
        public double DWHole1Position
        {
            // Clamps the raw position into [MinHole1Position, MaxHole1Position], checking the
            // lower bound first. For example, with the range 300 to 2000, a raw 150 gives 300 and
            // a raw 2500 gives 2000. Hole1 is read with no null or visibility check, so it must be
            // set whenever this is read.
            get
            {
                if ((double)Hole1.Position < MinHole1Position)
                    return MinHole1Position;
                if ((double)Hole1.Position > MaxHole1Position)
                    return MaxHole1Position;
                return Hole1.Position;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole1Position")]
        public double DWHole1EndDist
        {
            // Hole 1 starts the chain, so its end distance is its clamped position alone.
            get { return DWHole1Position; }
        }
        [TellaRa.Common.Windows.DependsOn("Hole1.IsHoleCircular", "DWHole1Height", "Hole1Length", "MaxHole1Length")]
        public double DWHole1Length
        {
            // The checks run in order and the first match wins. A circular hole takes its clamped
            // height as its length, a negative maximum collapses the length to 0, and otherwise
            // the length is clamped below by minHole1Length and then above by MaxHole1Length.
            get
            {
                if (Hole1.IsHoleCircular)
                    return DWHole1Height;
                if (MaxHole1Length < 0)
                    return 0;
                if (Hole1Length < minHole1Length)
                    return minHole1Length;
                if (Hole1Length > MaxHole1Length)
                    return MaxHole1Length;
                return Hole1Length;
            }
        }
        /// <summary>
        /// A circular hole has one dimension, so its height stands in for its length.
        /// </summary>
        [TellaRa.Common.Windows.DependsOn("Hole1.IsHoleCircular", "Hole1.Height", "Hole1.Length")]
        public double Hole1Length
        {
            get
            {
                return Hole1.IsHoleCircular ? Hole1.Height : Hole1.Length;
            }
        }
        [TellaRa.Common.Windows.DependsOn("Hole1.Height", "MaxHole1Height")]
        public double DWHole1Height
        {
            // A negative MaxHole1Height yields 0 before any clamping. Otherwise the lower bound is
            // tested first, so if minHole1Height exceeds MaxHole1Height, a small height returns
            // the minimum.
            get
            {
                if (MaxHole1Height < 0)
                    return 0;
                if (Hole1.Height < minHole1Height)
                    return minHole1Height;
                if (Hole1.Height > MaxHole1Height)
                    return MaxHole1Height;
                return Hole1.Height;
            }
        }
        [TellaRa.Common.Windows.DependsOn("MinHole1VerticalOffset", "MaxHole1VerticalOffset", "Hole1.VerticalOffset")]
        public double DWHole1VerticalOffset
        {
            get
            {
                // When the allowed range does not contain zero, the result is 0 rather than the
                // nearer bound. For example, a range of 5 to 40 returns 0 for every raw offset.
                if (MinHole1VerticalOffset > 0 || MaxHole1VerticalOffset < 0)
                    return 0;
                if (Hole1.VerticalOffset < MinHole1VerticalOffset)
                    return MinHole1VerticalOffset;
                if (Hole1.VerticalOffset > MaxHole1VerticalOffset)
                    return MaxHole1VerticalOffset;
                return Hole1.VerticalOffset;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole1EndDist", "DWBeamOverhang", "DWBearingLength", "DWBeamSpan")]
        public bool DWHole1IsLeftOfSpan
        {
            get
            {
                // Removes the overhang and half the bearing length from the end distance, then
                // compares the result with half the span. For example, with end distance 1300,
                // overhang 200, bearing 100 and span 3000: 1300 - 200 - 50 = 1050, which is at
                // most 1500, so the result is true. A hole exactly at mid-span counts as left.
                return (DWHole1EndDist - DWBeamOverhang - DWBearingLength / 2) <= (DWBeamSpan / 2);
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole1_Visible", "Hole1.IsHoleCircular")]
        public bool DWHole1IsCircular
        {
            get
            {
                // A hidden hole reports no shape, so each shape flag is false.
                if (!DWHole1_Visible)
                    return false;
                return Hole1.IsHoleCircular;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole1_Visible", "Hole1.Shape")]
        public bool DWHole1IsRectangular
        {
            get
            {
                if (!DWHole1_Visible)
                    return false;
                // The shape flags are tested separately, so the circular flag comes from
                // IsHoleCircular, not from Shape.
                return Hole1.Shape == iProXpress.Data.MemberHoleType.Rectangular;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole1_Visible", "Hole1.Shape")]
        public bool DWHole1IsObround
        {
            get
            {
                if (!DWHole1_Visible)
                    return false;
                return Hole1.Shape == iProXpress.Data.MemberHoleType.Obround;
            }
        }

        /// <summary>
        /// Hole 2 is drawn only when it exists and its position range has room.
        /// </summary>
        [TellaRa.Common.Windows.DependsOn("Hole2", "DWHole2HasNoSpace")]
        public bool DWHole2_Visible => Hole2 != null && !DWHole2HasNoSpace;
        [TellaRa.Common.Windows.DependsOn("MinHole2Position", "MaxHole2Position")]
        public bool DWHole2HasNoSpace
        {
            // Equal bounds count as no space, so a hole with exactly one allowed position is
            // hidden.
            get { return MinHole2Position >= MaxHole2Position; }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "Hole2.Position", "MinHole2Position", "MaxHole2Position")]
        public double DWHole2Position
        {
            get
            {
                // A hidden hole contributes 0, which leaves the end distances of later holes
                // unchanged.
                if (!DWHole2_Visible)
                    return 0;
                if ((double)Hole2.Position < MinHole2Position)
                    return MinHole2Position;
                if ((double)Hole2.Position > MaxHole2Position)
                    return MaxHole2Position;
                return Hole2.Position;
            }
        }

        [TellaRa.Common.Windows.DependsOn("DWHole1Position", "DWHole2Position")]
        public double DWHole2EndDist
        {
            get
            {
                // Hole 2's position is measured from hole 1, so the two add up. For example, 500
                // plus 800 gives an end distance of 1300 from the beam end.
                return DWHole1Position + DWHole2Position;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "Hole2.IsHoleCircular", "DWHole2Height", "MaxHole2Length", "Hole2Length")]
        public double DWHole2Length
        {
            get
            {
                // Same order as hole 1's length, with a hidden-hole guard in front: hidden, then
                // circular, then negative maximum, then the minimum and maximum clamps.
                if (!DWHole2_Visible)
                    return 0;
                if (Hole2.IsHoleCircular)
                    return DWHole2Height;
                if (MaxHole2Length < 0)
                    return 0;
                if (Hole2Length < minHole2Length)
                    return minHole2Length;
                if (Hole2Length > MaxHole2Length)
                    return MaxHole2Length;
                return Hole2Length;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "Hole2.IsHoleCircular", "Hole2.Height", "Hole2.Length")]
        public double Hole2Length
        {
            get
            {
                // Returns 0 for a hidden hole, so Hole2.Height and Hole2.Length are read only when
                // Hole2 is non-null.
                if (!DWHole2_Visible)
                    return 0;
                return Hole2.IsHoleCircular ? Hole2.Height : Hole2.Length;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "MaxHole2Height", "Hole2.Height")]
        public double DWHole2Height
        {
            get
            {
                // The visibility guard comes first because Hole2 may be null, and every later
                // check reads it.
                if (!DWHole2_Visible)
                    return 0;
                if (MaxHole2Height < 0)
                    return 0;
                if (Hole2.Height < minHole2Height)
                    return minHole2Height;
                if (Hole2.Height > MaxHole2Height)
                    return MaxHole2Height;
                return Hole2.Height;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "MinHole2VerticalOffset", "MaxHole2VerticalOffset", "Hole2.VerticalOffset")]
        public double DWHole2VerticalOffset
        {
            get
            {
                if (!DWHole2_Visible)
                    return 0;
                // As with hole 1, a range that excludes zero forces 0 instead of the nearer bound.
                if (MinHole2VerticalOffset > 0 || MaxHole2VerticalOffset < 0)
                    return 0;
                if (Hole2.VerticalOffset < MinHole2VerticalOffset)
                    return MinHole2VerticalOffset;
                if (Hole2.VerticalOffset > MaxHole2VerticalOffset)
                    return MaxHole2VerticalOffset;
                return Hole2.VerticalOffset;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2EndDist", "DWBeamOverhang", "DWBearingLength", "DWBeamSpan")]
        public bool DWHole2IsLeftOfSpan
        {
            get
            {
                // A hidden hole 2 has position 0, so this test then falls back to hole 1's end
                // distance.
                return (DWHole2EndDist - DWBeamOverhang - DWBearingLength / 2) <= (DWBeamSpan / 2);
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "Hole2.IsHoleCircular")]
        public bool DWHole2IsCircular
        {
            get
            {
                // Each shape flag for hole 2 is false while the hole is hidden, so at most one
                // drawing variant is active, and only for a shown hole.
                if (!DWHole2_Visible)
                    return false;
                return Hole2.IsHoleCircular;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "Hole2.Shape")]
        public bool DWHole2IsRectangular
        {
            get
            {
                // Compares Shape with the Rectangular member of MemberHoleType.
                if (!DWHole2_Visible)
                    return false;
                return Hole2.Shape == iProXpress.Data.MemberHoleType.Rectangular;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole2_Visible", "Hole2.Shape")]
        public bool DWHole2IsObround
        {
            get
            {
                // Compares Shape with the Obround member of MemberHoleType.
                if (!DWHole2_Visible)
                    return false;
                return Hole2.Shape == iProXpress.Data.MemberHoleType.Obround;
            }
        }

        [TellaRa.Common.Windows.DependsOn("Hole3", "DWHole3HasNoSpace")]
        public bool DWHole3_Visible => Hole3 != null && !DWHole3HasNoSpace;
        [TellaRa.Common.Windows.DependsOn("MinHole3Position", "MaxHole3Position")]
        public bool DWHole3HasNoSpace
        {
            // Equal or inverted bounds hide hole 3.
            get { return MinHole3Position >= MaxHole3Position; }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole3_Visible", "Hole3.Position", "MinHole3Position", "MaxHole3Position")]
        public double DWHole3Position
        {
            get
            {
                // Returns 0 for a hidden hole 3, then clamps the raw position into its range.
                if (!DWHole3_Visible)
                    return 0;
                if ((double)Hole3.Position < MinHole3Position)
                    return MinHole3Position;
                if ((double)Hole3.Position > MaxHole3Position)
                    return MaxHole3Position;
                return Hole3.Position;
            }
        }

        [TellaRa.Common.Windows.DependsOn("DWHole1Position", "DWHole2Position", "DWHole3Position")]
        public double DWHole3EndDist
        {
            get
            {
                // Sums the clamped positions of all three holes, since each is measured from the
                // one before. For example, 500 + 800 + 600 gives 1900.
                return DWHole1Position + DWHole2Position + DWHole3Position;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole3_Visible", "Hole3.IsHoleCircular", "DWHole3Height", "MaxHole3Length", "Hole3Length")]
        public double DWHole3Length
        {
            get
            {
                // Hidden hole 3 gives 0. Otherwise the same circular, negative-maximum and min/max
                // order applies as for the other holes.
                if (!DWHole3_Visible)
                    return 0;
                if (Hole3.IsHoleCircular)
                    return DWHole3Height;
                if (MaxHole3Length < 0)
                    return 0;
                if (Hole3Length < minHole3Length)
                    return minHole3Length;
                if (Hole3Length > MaxHole3Length)
                    return MaxHole3Length;
                return Hole3Length;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole3_Visible", "Hole3.IsHoleCircular", "Hole3.Height", "Hole3.Length")]
        public double Hole3Length
        {
            get
            {
                // The visibility check guards the Hole3 reads, and for a circular hole the height
                // serves as the length.
                if (!DWHole3_Visible)
                    return 0;
                return Hole3.IsHoleCircular ? Hole3.Height : Hole3.Length;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole3_Visible", "MaxHole3Height", "Hole3.Height")]
        public double DWHole3Height
        {
            get
            {
                // Returns 0 when hole 3 is hidden or its maximum height is negative, then clamps
                // with the lower bound first.
                if (!DWHole3_Visible)
                    return 0;
                if (MaxHole3Height < 0)
                    return 0;
                if (Hole3.Height < minHole3Height)
                    return minHole3Height;
                if (Hole3.Height > MaxHole3Height)
                    return MaxHole3Height;
                return Hole3.Height;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole3_Visible", "MinHole3VerticalOffset", "MaxHole3VerticalOffset", "Hole3.VerticalOffset")]
        public double DWHole3VerticalOffset
        {
            get
            {
                if (!DWHole3_Visible)
                    return 0;
                // A range that excludes zero returns 0 instead of the nearer bound.
                if (MinHole3VerticalOffset > 0 || MaxHole3VerticalOffset < 0)
                    return 0;
                if (Hole3.VerticalOffset < MinHole3VerticalOffset)
                    return MinHole3VerticalOffset;
                if (Hole3.VerticalOffset > MaxHole3VerticalOffset)
                    return MaxHole3VerticalOffset;
                return Hole3.VerticalOffset;
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole3EndDist", "DWBeamOverhang", "DWBearingLength", "DWBeamSpan")]
        public bool DWHole3IsLeftOfSpan
        {
            get
            {
                // Uses the cumulative three-hole end distance in the same left-of-mid-span test as
                // the other holes.
                return (DWHole3EndDist - DWBeamOverhang - DWBearingLength / 2) <= (DWBeamSpan / 2);
            }
        }
        [TellaRa.Common.Windows.DependsOn("DWHole3_Visible", "Hole3.IsHoleCircular")]
        public bool DWHole3IsCircular
        {
            get
            {
                // A hidden hole 3 is never drawn as circular.
                if (!DWHole3_Visible)
                    return false;
                return Hole3.IsHoleCircular;
            }
        }
    }
    #endregion
}
