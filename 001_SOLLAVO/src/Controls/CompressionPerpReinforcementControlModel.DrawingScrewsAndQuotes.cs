/*
 * Computes the read-only values that a drawing binds to for a compression reinforcement placed
 * perpendicular to the grain: top screw group position, spacing, counts and status, plus placement
 * and visibility of the dimension quotes for beam, bearing, plate, overhang, pitch and a load
 * arrow. Each property derives from other DW drawing sizes, the configuration flags (A1, A2, B, C)
 * and the selected top result, and names its inputs in a DependsOn attribute. When a valid top
 * result is selected, screw values come from its DesignResult; otherwise fixed fractions of the
 * plate give a placeholder layout. Each quote group repeats one pattern of Width, Height, Text, X,
 * Y and Z, with Visible or group transforms in some groups.
 */
using System;
using System.Linq;
using System.Windows;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using TellaRa.Common.Draw;
using TellaRa.Common.Draw.DElements;
using TellaRa.Common.Draw.Library;
using DevExpress.Xpf.Grid;

using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using SOLLAVO;
using iProXpress.Data;
using SOLLAVO.Data;

using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using TellaRa.Common.Licences;

namespace SOLLAVO.Controls
{
    public partial class CompressionPerpReinforcementControlModel : AssemblyControlModel
    {
		#region Properties
        
        #region Normal Force Reinforcement
        /// <summary>
        /// Distance along the beam to the centre of gravity of the top screw group, read from the
        /// result when one is valid and otherwise set to one sixth of the plate length from the
        /// plate start.
        /// </summary>
        [DependsOn("IsConfigA1", "IsConfigA2", "DWPLEndDist", "DWPLLength","DWConfigBorCAxisZ",
                    "IsConfigB", "DWPLOffset","IsSelectedResultTopValid", "SelectedResultTop")]
        public double DWTopScrewsA1CG
        {
            get
            {
                // A valid result wins over every configuration placeholder below.
                if (IsSelectedResultTopValid) //result
                {
                    // Config A takes the result's centre-of-gravity distance directly, with no
                    // offset added.
                    if (IsConfigA)
                        return (double)SelectedResultTop.DesignResult.Dist_a1_cG_Mbr1;
                    // Other configs start at the B/C axis minus half the plate length, which is
                    // the plate's start edge. They add an end distance, which is MinDistA1End for
                    // config C and the result's Dist_a1_c_Mbr1 otherwise, and config B then shifts
                    // back by half the plate offset. Example: axis 500, plate length 300, not B or
                    // C, Dist_a1_c 60 gives 500 - 150 + 60 = 410.
                    return DWConfigBorCAxisZ - DWPLLength / 2 + (IsConfigC ? MinDistA1End.Value : SelectedResultTop.DesignResult.Dist_a1_c_Mbr1.Value) - (IsConfigB ? DWPLOffset / 2 : 0);
                }
                else if (IsConfigA1) //start from top left
                    return DWPLEndDist + DWPLLength / 6;
                else if (IsConfigA2) //start from bottom right
                    return DWPLLength / 6;
                // Placeholder for configs other than A1 and A2, measured from the same plate start
                // edge. Example: axis 500 and length 300 give 500 - 150 + 50 = 400 when the config
                // is not B.
                return DWConfigBorCAxisZ - DWPLLength / 2 + DWPLLength / 6 - (IsConfigB ? DWPLOffset / 2 : 0);
            }
        }

        /// <summary>
        /// Spacing of the screws along the beam. The placeholder of two thirds of the plate length,
        /// added to a start at one sixth, ends the group at five sixths. With length 300 the group
        /// runs from 50 to 250, leaving 50 free at each end.
        /// </summary>
        [DependsOn( "DWPLLength", "IsSelectedResultTopValid", "SelectedResultTop")]
        public double DWTopScrewsA1
        {
            get
            {
                if (IsSelectedResultTopValid) //result
                    return (double)SelectedResultTop.DesignResult.Dist_a1_Mbr1;
                return DWPLLength * 2 / 3;
            }
        }
        /// <summary>
        /// Cross-beam distance to the screw group's centre of gravity. (DWBeamWidth - DWPLWidth) /
        /// 2 is the plate's side edge when the plate is centred on the beam. Example: beam 200,
        /// plate 120, no result gives 40 + 20 = 60.
        /// </summary>
        [DependsOn("DWPLWidth", "DWBeamWidth", "IsSelectedResultTopValid", "SelectedResultTop")]
        public double DWTopScrewsA2CG
        {
            get
            {
                if (IsSelectedResultTopValid) //result
                    return (DWBeamWidth - DWPLWidth) / 2 + (double)SelectedResultTop.DesignResult.Dist_a2_cG_Mbr1;
                return (DWBeamWidth - DWPLWidth) / 2 + DWPLWidth / 6;
            }
        }

        /// <summary>
        /// Cross-beam screw spacing, which falls back to two thirds of the plate width. That
        /// fallback mirrors the along-beam placeholder, so the group sits symmetric within the
        /// plate.
        /// </summary>
        [DependsOn("DWPLWidth", "IsSelectedResultTopValid", "SelectedResultTop")]
        public double DWTopScrewsA2
        {
            get
            {
                if (IsSelectedResultTopValid) //result
                    return (double)SelectedResultTop.DesignResult.Dist_a2_Mbr1;
                return DWPLWidth * 2 / 3;
            }
        }
        
        #endregion

        #region Normal Force Quoted/Compared Reinforcement
        /// <summary>
        /// Number of screws in the parallel direction. Without a valid result, this count and the
        /// perpendicular one both fall back to 2, giving a 2 by 2 placeholder grid.
        /// </summary>
        [DependsOn("IsSelectedResultTopValid","SelectedResultTop")]
        public int DWTopScrewsNbParallelScrews
        {
            get
            {
                if (IsSelectedResultTopValid) //result
                    return SelectedResultTop.DesignResult.N_0;
                return 2;
            }
        }
        /// <summary>
        /// Number of screws in the perpendicular direction, taken from N_90 of the result.
        /// </summary>
        [DependsOn("IsSelectedResultTopValid","SelectedResultTop")]
        public int DWTopScrewsNbPerpendicularScrews
        {
            get
            {
                if (IsSelectedResultTopValid) //result
                    return SelectedResultTop.DesignResult.N_90;
                return 2;
            }
        }
        
        #endregion
        #region Screws Plates
        /// <summary>
        /// The screw group's drawing origin takes its X from the beam width, its Y from the beam
        /// height and its Z of 0 from the beam start.
        /// </summary>
        [DependsOn("DWBeamWidth")]
        public double DWTopScrewsX
        {
            get
            {
                return DWBeamWidth;
            }
        }
        [DependsOn("DWBeamHeight")]
        public double DWTopScrewsY
        {
            get
            {
                return DWBeamHeight;
            }
        }
        public double DWTopScrewsZ
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Marks the screws as a result drawing exactly when the assembly is designed; this flag
        /// does not check whether the selected result is valid.
        /// </summary>
        [DependsOn("IsDesigned")]
        public bool DWTopScrewsIsResult
        {
            get
            {
                return IsDesigned;
            }
        }

        [DependsOn("IsDesigned", "SelectedResultTop")]
        public DesignResult DWTopScrewsStatus
        {
            get
            {
                // A missing or dummy result is drawn as Fail, so no real result ever shows as
                // passing.
                if (SelectedResultTop == null || SelectedResultTop.DesignResult == null || SelectedResultTop.IsDummy)
                    return DesignResult.Fail;
                // Only a present, non-dummy result reaches this point, and its member design
                // result is passed through unchanged.
                return SelectedResultTop.DesignResult.MemberDesignResult;
            }
        }
        #endregion



        #region DWBeamHeightQuote
        
        [DependsOn("DWBeamHeight")]
        public double DWBeamHeightQuote_Width
        {
            get { return DWBeamHeight; }
        }

        /// <summary>
        /// Half the larger beam dimension is used as the quote offset. DWBeamWidthQuote_Height uses
        /// the same value, so both beam quotes stand at the same distance.
        /// </summary>
        [DependsOn("DWBeamHeight", "DWBeamWidth")]
        public double DWBeamHeightQuote_Height
        {
            get { return Math.Max(DWBeamHeight, DWBeamWidth) / 2; }
        }

        /// <summary>
        /// The label shows the beam's height value itself rather than the drawing number
        /// DWBeamHeight.
        /// </summary>
        [DependsOn("Beam.Height")]
        public WidthDepth DWBeamHeightQuote_Text
        {
            get { return Beam.Height; }
        }

        [DependsOn("DWBeamWidth")]
        public double DWBeamHeightQuote_X
        {
            get { return DWBeamWidth; }
        }

        [DependsOn()]
        public double DWBeamHeightQuote_Y
        {
            get { return 0; }
        }

        /// <summary>
        /// Places the quote along the beam, near where the drawn beam ends after its length is cut
        /// down by the config's LengthFactor. Example for A1: length 1000, bearing 100, factor 0.8
        /// gives 1000 + 100 - 1000 * 0.2 / 2 = 1000.
        /// </summary>
        [DependsOn("IsConfigA1", "IsConfigA2","DWBeamLength", "DWBeamBearringLength","DWPitchAngle")]
        public double DWBeamHeightQuote_Z
        {
            get
            {
                if (IsConfigA1)
                    return DWBeamLength + DWBeamBearringLength - DWBeamLength * (1 - PitchedDiscontinuedBeam.LengthFactor) / 2;
                // Config A2 drops the bearing length here because DWBeamHeightQuote_GroupZ adds it
                // back as a group offset. With the A1 example numbers this gives 900 before the
                // offset.
                if (IsConfigA2)
                    return DWBeamLength + DWBeamBearringLength - DWBeamLength * (1 - PitchedDiscontinuedBeam.LengthFactor) / 2 - DWBeamBearringLength;
                // Configs other than A1 and A2 use the double discontinued beam factor and add no
                // bearing length.
                return DWBeamLength - DWBeamLength * (1 - DoubleDiscontinuedBeam.LengthFactor) / 2;
            }
        }

        /// <summary>
        /// For config A2 the quote group is turned by the negative pitch angle, so it follows the
        /// pitched beam.
        /// </summary>
        [DependsOn("IsConfigA2", "DWPitchAngle")]
        public double DWBeamHeightQuote_GroupRotateX
        {
            get
            {
                if (IsConfigA2)
                    return -DWPitchAngle;
                return 0;
            }
        }

        /// <summary>
        /// This is the group translation that pairs with the reduced Z in DWBeamHeightQuote_Z for
        /// config A2.
        /// </summary>
        [DependsOn("IsConfigA2", "DWBeamBearringLength")]
        public double DWBeamHeightQuote_GroupZ
        {
            get
            {
                if (IsConfigA2)
                    return DWBeamBearringLength;
                return 0;
            }
        }

        #endregion

        #region DWBeamWidthQuote

        /// <summary>
        /// The width quote spans the full beam width. It starts at X 0, while the height quote
        /// starts at X = DWBeamWidth, so the two quotes sit on opposite sides.
        /// </summary>
        [DependsOn("DWBeamWidth")]
        public double DWBeamWidthQuote_Width
        {
            get { return DWBeamWidth; }
        }

        [DependsOn("DWBeamHeight", "DWBeamWidth")]
        public double DWBeamWidthQuote_Height
        {
            get { return Math.Max(DWBeamHeight, DWBeamWidth) / 2; }
        }

        [DependsOn("Beam.Width")]
        public WidthDepth DWBeamWidthQuote_Text
        {
            get { return Beam.Width; }
        }

        [DependsOn()]
        public double DWBeamWidthQuote_X
        {
            get { return 0; }
        }

        [DependsOn()]
        public double DWBeamWidthQuote_Y
        {
            get { return 0; }
        }

        /// <summary>
        /// The same Z rule as DWBeamHeightQuote_Z, so the width and height quotes line up at one
        /// cross-section.
        /// </summary>
        [DependsOn("IsConfigA1", "IsConfigA2", "DWBeamLength", "DWBeamBearringLength", "DWPitchAngle")]
        public double DWBeamWidthQuote_Z
        {
            get
            {
                if (IsConfigA1)
                    return DWBeamLength + DWBeamBearringLength - DWBeamLength * (1 - PitchedDiscontinuedBeam.LengthFactor) / 2;
                if (IsConfigA2)
                    return DWBeamLength + DWBeamBearringLength - DWBeamLength * (1 - PitchedDiscontinuedBeam.LengthFactor) / 2 - DWBeamBearringLength;
                return DWBeamLength - DWBeamLength * (1 - DoubleDiscontinuedBeam.LengthFactor) / 2;
            }
        }

        /// <summary>
        /// Config A2 tilts the width quote by the negative pitch, in the same way as the height
        /// quote.
        /// </summary>
        [DependsOn("IsConfigA2", "DWPitchAngle")]
        public double DWBeamWidthQuote_GroupRotateX
        {
            get
            {
                if (IsConfigA2)
                    return -DWPitchAngle;
                return 0;
            }
        }

        /// <summary>
        /// Config A2 shifts the width quote group by the bearing length to balance the reduced Z
        /// above.
        /// </summary>
        [DependsOn("IsConfigA2", "DWBeamBearringLength")]
        public double DWBeamWidthQuote_GroupZ
        {
            get
            {
                if (IsConfigA2)
                    return DWBeamBearringLength;
                return 0;
            }
        }

        #endregion
        
        #region DWBearingLengthQuote

        [DependsOn("DWBearingLength")]
        public double DWBearingLengthQuote_Width
        {
            get { return DWBearingLength; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWBearingLengthQuote_Height
        {
            get { return DWBearingHeight; }
        }

        [DependsOn("BearingLength")]
        public WidthDepth DWBearingLengthQuote_Text
        {
            get { return BearingLength; }
        }

        /// <summary>
        /// Starts the quote at the bearing's side edge, with the bearing centred under the beam.
        /// Example: beam 200, bearing 160 gives 20.
        /// </summary>
        [DependsOn("DWBeamWidth", "DWBearingWidth")]
        public double DWBearingLengthQuote_X
        {
            get { return (DWBeamWidth - DWBearingWidth) / 2; }
        }

        [DependsOn("DWBearingY")]
        public double DWBearingLengthQuote_Y
        {
            get { return DWBearingY; }
        }

        [DependsOn("DWBearingZ")]
        public double DWBearingLengthQuote_Z
        {
            get { return DWBearingZ; }
        }

        /// <summary>
        /// Bearing quotes are hidden in config C and shown in every other config.
        /// </summary>
        [DependsOn("IsConfigC")]
        public bool DWBearingLengthQuote_Visible
        {
            get { return !IsConfigC; }
        }

        #endregion

        #region DWBearingWidthQuote

        [DependsOn("DWBearingWidth")]
        public double DWBearingWidthQuote_Width
        {
            get { return DWBearingWidth; }
        }

        [DependsOn("DWBearingHeight")]
        public double DWBearingWidthQuote_Height
        {
            get { return DWBearingHeight; }
        }

        [DependsOn("BearingWidth")]
        public WidthDepth DWBearingWidthQuote_Text
        {
            get { return BearingWidth; }
        }

        [DependsOn("DWBeamWidth", "DWBearingWidth")]
        public double DWBearingWidthQuote_X
        {
            get { return (DWBeamWidth - DWBearingWidth) / 2; }
        }

        [DependsOn("DWBearingY")]
        public double DWBearingWidthQuote_Y
        {
            get { return DWBearingY; }
        }

        /// <summary>
        /// The bearing width quote sits at the far end of the bearing, one bearing length past its
        /// start.
        /// </summary>
        [DependsOn("DWBearingZ", "DWBearingLength")]
        public double DWBearingWidthQuote_Z
        {
            get { return DWBearingZ + DWBearingLength; }
        }

        [DependsOn("IsConfigC")]
        public bool DWBearingWidthQuote_Visible
        {
            get { return !IsConfigC; }
        }
        #endregion

        #region DWBeamOverhangQuote

        [DependsOn("DWBeamOverhang")]
        public double DWBeamOverhangQuote_Width
        {
            get { return DWBeamOverhang; }
        }

        /// <summary>
        /// Stacks the overhang quote above the bearing length quote's offset plus the bearing and
        /// bottom plate heights. This keeps it clear of those quotes and parts.
        /// </summary>
        [DependsOn("DWBearingLengthQuote_Height", "DWBearingHeight", "DWBottomPlateHeight")]
        public double DWBeamOverhangQuote_Height
        {
            get { return DWBearingLengthQuote_Height + DWBearingHeight + DWBottomPlateHeight; }
        }

        [DependsOn("BeamOverhang")]
        public WidthDepth DWBeamOverhangQuote_Text
        {
            get { return BeamOverhang; }
        }

        [DependsOn("DWBeamWidth", "DWBearingWidth")]
        public double DWBeamOverhangQuote_X
        {
            get { return (DWBeamWidth - DWBearingWidth) / 2; }
        }

        [DependsOn()]
        public double DWBeamOverhangQuote_Y
        {
            get { return 0; }
        }

        [DependsOn()]
        public double DWBeamOverhangQuote_Z
        {
            get { return 0; }
        }

        /// <summary>
        /// Shown only in config A1 and only when the overhang is strictly positive, so a zero
        /// overhang draws no quote.
        /// </summary>
        [DependsOn("IsConfigA1", "BeamOverhang")]
        public bool DWBeamOverhangQuote_Visible
        {
            get { return IsConfigA1 && (double)BeamOverhang > 0; }
        }
        #endregion

		#region DWPLLengthQuote

        [DependsOn("DWPLLength")]
        public double DWPLLengthQuote_Width
        {
            get { return DWPLLength; }
        }

        [DependsOn("DWPLHeight")]
        public double DWPLLengthQuote_Height
        {
            get { return DWPLHeight; }
        }

        [DependsOn("PLLength")]
        public WidthDepth DWPLLengthQuote_Text
        {
            get { return PLLength; }
        }

        [DependsOn("DWPLX")]
        public double DWPLLengthQuote_X
        {
            get { return DWPLX; }
        }

        /// <summary>
        /// The plate quotes sit on the plate's top face, at its Y plus its height.
        /// </summary>
        [DependsOn("DWPLY", "DWPLHeight")]
        public double DWPLLengthQuote_Y
        {
            get { return DWPLY + DWPLHeight; }
        }

        [DependsOn("DWPLZ")]
        public double DWPLLengthQuote_Z
        {
            get { return DWPLZ; }
        }

        /// <summary>
        /// Plate quotes show only while additional loads are enabled.
        /// </summary>
        [DependsOn("Loads.AreAddLoadsEnabled")]
        public bool DWPLLengthQuote_Visible
        {
            get { return Loads.AreAddLoadsEnabled; }
        }
        #endregion

        #region DWPLWidthQuote

        [DependsOn("DWPLWidth")]
        public double DWPLWidthQuote_Width
        {
            get { return DWPLWidth; }
        }

        [DependsOn("DWPLHeight")]
        public double DWPLWidthQuote_Height
        {
            get { return DWPLHeight; }
        }

        [DependsOn("PLWidth")]
        public WidthDepth DWPLWidthQuote_Text
        {
            get { return PLWidth; }
        }

        [DependsOn("DWPLX")]
        public double DWPLWidthQuote_X
        {
            get { return DWPLX; }
        }

        [DependsOn("DWPLY", "DWPLHeight")]
        public double DWPLWidthQuote_Y
        {
            get { return DWPLY + DWPLHeight; }
        }

        /// <summary>
        /// The plate width quote is placed at the far end of the plate along the beam.
        /// </summary>
        [DependsOn("DWPLZ", "DWPLLength")]
        public double DWPLWidthQuote_Z
        {
            get { return DWPLZ + DWPLLength; }
        }

        [DependsOn("Loads.AreAddLoadsEnabled")]
        public bool DWPLWidthQuote_Visible
        {
            get { return Loads.AreAddLoadsEnabled; }
        }
        #endregion

        #region DWPLEndDistQuote

        [DependsOn("DWPLEndDist")]
        public double DWPLEndDistQuote_Width
        {
            get { return DWPLEndDist; }
        }

        /// <summary>
        /// The offset adds DWPLHeight twice and then the top plate height.
        /// </summary>
        [DependsOn("DWPLHeight", "DWTopPlateHeight")]
        public double DWPLEndDistQuote_Height
        {
            get { return DWPLHeight + DWPLHeight + DWTopPlateHeight; }
        }

        [DependsOn("PLEndDist")]
        public WidthDepth DWPLEndDistQuote_Text
        {
            get { return PLEndDist; }
        }

        [DependsOn("DWBeamWidth", "DWPLWidth")]
        public double DWPLEndDistQuote_X
        {
            // Starts at the plate's side edge, with the plate centred across the beam. Example:
            // beam 200, plate 120 gives 40.
            get { return (DWBeamWidth - DWPLWidth) / 2; }
        }

        [DependsOn("DWBeamHeight")]
        public double DWPLEndDistQuote_Y
        {
            // The end distance quote rests on top of the beam at Y = DWBeamHeight, from Z 0.
            get { return DWBeamHeight; }
        }

        [DependsOn()]
        public double DWPLEndDistQuote_Z
        {
            get { return 0; }
        }

        /// <summary>
        /// Needs additional loads enabled, config A1 and a strictly positive end distance; if any
        /// one is missing, the quote is hidden.
        /// </summary>
        [DependsOn("Loads.AreAddLoadsEnabled", "IsConfigA1", "PLEndDist")]
        public bool DWPLEndDistQuote_Visible
        {
            get { return Loads.AreAddLoadsEnabled && IsConfigA1 && (double)PLEndDist > 0; }
        }

        #endregion

        #region DWPitchQuote

        /// <summary>
        /// The pitch arc's radius is one third of the beam length. Example: a 900 beam gives a
        /// radius of 300.
        /// </summary>
        [DependsOn("DWBeamLength")]
        public double DWPitchQuote_Radius
        {
            get { return DWBeamLength / 3; }
        }

        [DependsOn("DWPitchAngle")]
        public double DWPitchQuote_Angle
        {
            get { return DWPitchAngle; }
        }

        [DependsOn("PitchAngle")]
        public Angle DWPitchQuote_Text
        {
            get { return PitchAngle; }
        }

        [DependsOn]
        public double DWPitchQuote_X
        {
            get { return 0; }
        }

        [DependsOn]
        public double DWPitchQuote_Y
        {
            get { return 0; }
        }

        /// <summary>
        /// The arc is centred at twice the bearing length along the beam.
        /// </summary>
        [DependsOn("DWBearingLength")]
        public double DWPitchQuote_Z
        {
            get { return DWBearingLength * 2; }
        }

        /// <summary>
        /// Shown only in config A2 with a strictly positive pitch, so a flat beam draws no angle
        /// quote.
        /// </summary>
        [DependsOn("IsConfigA2", "PitchAngle")]
        public bool DWPitchQuote_Visible
        {
            get { return IsConfigA2 && (double)PitchAngle > 0; }
        }

        #endregion

		#region DWLoadsArrow

        /// <summary>
        /// The load arrow is twice the bearing height. Example: a bearing height of 30 gives 60.
        /// </summary>
        [DependsOn("DWBearingHeight")]
        public double DWLoadsArrow_Height
        {
            get { return DWBearingHeight * 2; }
        }

        /// <summary>
        /// Width is the arrow height divided by 1.5. Example: 60 gives 40.
        /// </summary>
        [DependsOn("DWLoadsArrow_Height")]
        public double DWLoadsArrow_Width
        {
            get { return DWLoadsArrow_Height/1.5; }
        }

        /// <summary>
        /// Head length is the arrow height divided by 2.1. Example: 60 gives about 28.6.
        /// </summary>
        [DependsOn("DWLoadsArrow_Height")]
        public double DWLoadsArrow_ArrowHeight
        {
            get { return DWLoadsArrow_Height/2.1; }
        }

        /// <summary>
        /// The arrow is centred across the beam width.
        /// </summary>
        [DependsOn("DWBeamWidth")]
        public double DWLoadsArrow_X
        {
            get { return DWBeamWidth/2; }
        }

        /// <summary>
        /// Lowers the arrow by a fifth of its height below the bearing's Y. Example: a height of 60
        /// moves it down 12.
        /// </summary>
        [DependsOn("DWBearingY", "DWLoadsArrow_Height")]
        public double DWLoadsArrow_Y
        {
            get { return DWBearingY - DWLoadsArrow_Height / 5; }
        }

        #endregion

		#endregion
    }
}
