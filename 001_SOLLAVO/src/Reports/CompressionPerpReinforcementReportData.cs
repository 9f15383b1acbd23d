/*
 * Builds the data that the report for a compression perpendicular reinforcement assembly binds to,
 * reading everything live from the wrapped assembly and its bottom (bearing) and top (load plate)
 * results. The constructor joins the active load cases of both sides into shared rows keyed by CLC
 * number and ID, so each row can show a bottom and a top compression text side by side. Pass fail,
 * spacing and dimension values are computed from the assembly each time they are read. The drawing
 * properties build a fresh drawing control over the stored control model, force its layout to a
 * fixed pixel size, and render it off-screen to a bitmap. The drawings need the model passed to
 * the two-argument constructor; the parameterless one leaves it null and the rows empty.
 */
using System.Linq;
using TellaRa.Common;
using TellaRa.Common.Draw;
using TellaRa.Common.Localization;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.DrawElements;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using TellaRa.Common.Units;

namespace SOLLAVO.Reports
{
    public class CompressionPerpReinforcementReportData : AssemblyReportData
    {
        #region Members

        /// <summary>
        /// Used only as the DataContext of every drawing control built by the image properties; it
        /// is not read anywhere else here.
        /// </summary>
        private CompressionPerpReinforcementControlModel model;

        #endregion Members

        #region Attributes

        /// <summary>
        /// One row per distinct pair of CLC number and ID seen in the bottom or top active load
        /// cases, filled once by the constructor and also exposed through LoadCases.
        /// </summary>
        public List<ReportLoadCase> loadCases = new List<ReportLoadCase>();

        #endregion Attributes

        /// <summary>
        /// Leaves model null and loadCases empty; the rows and drawings are only filled when the
        /// two-argument constructor is used.
        /// </summary>
        public CompressionPerpReinforcementReportData() { }

        public CompressionPerpReinforcementReportData(CompressionPerpReinforcement cpr, CompressionPerpReinforcementControlModel model)
            : base(cpr)
        {
            this.model = model;

            // The bottom side is merged first, so its rows come first in their source order and
            // top-only rows are appended after them. Example: bottom has (CLC 1, ID 2), top has
            // (1, 2) and (1, 3); the result is a row for (1, 2) with both sides and a row for (1,
            // 3) with only TopLoadCase set.
            if (cpr.BottomResults != null && cpr.BottomResults.ActiveSolutionNbScrews != null && cpr.BottomResults.ActiveSolutionNbScrews.ResultDetails != null)
                foreach (LoadCase lc in cpr.BottomResults.ActiveSolutionNbScrews.ResultDetails.LoadCases)
                {
                    // Linear search over the rows built so far, matched on both CLC number and ID.
                    // In the bottom pass it only hits when a key repeats, and then the later
                    // bottom case replaces the earlier one.
                    var loadCase = loadCases.Where(item => item.CLCNumber == lc.CLCNumber && item.ID == lc.ID).FirstOrDefault();
                    if (loadCase != null)
                        loadCase.BottomLoadCase = lc;
                    else
                        loadCases.Add(new ReportLoadCase() { ID = lc.ID, CLCNumber = lc.CLCNumber, BottomLoadCase = lc, TopLoadCase = null });
                }
            // Same merge for the top side. A match fills TopLoadCase on the existing row;
            // otherwise a new row is added with BottomLoadCase left null.
            if (cpr.TopResults != null && cpr.TopResults.ActiveSolutionNbScrews != null && cpr.TopResults.ActiveSolutionNbScrews.ResultDetails != null)
                foreach (LoadCase lc in cpr.TopResults.ActiveSolutionNbScrews.ResultDetails.LoadCases)
                {
                    var loadCase = loadCases.Where(item => item.CLCNumber == lc.CLCNumber && item.ID == lc.ID).FirstOrDefault();
                    if (loadCase != null)
                        loadCase.TopLoadCase = lc;
                    else
                        loadCases.Add(new ReportLoadCase() { ID = lc.ID, CLCNumber = lc.CLCNumber, BottomLoadCase = null, TopLoadCase = lc });
                }
        }

        public CompressionPerpReinforcement Assembly
        {
            // The as cast yields null when the base assembly is not a
            // CompressionPerpReinforcement, and every member below that dereferences Assembly
            // would then throw.
            get { return base.Assembly as CompressionPerpReinforcement; }
        }

        public override ReadOnlyCollection<AssemblyScrewDesignResultSet> ResultSets
        {
            // Leaves out result sets whose active solution is unreinforced, and builds a new list
            // on every read.
            get { return new ReadOnlyCollection<AssemblyScrewDesignResultSet>(Assembly.Results.ResultSets.Where(a => !a.ActiveSolutionIsUnreinforced).ToList()); }
        }

        /// <summary>
        /// kc,90 as the user gives it (0 for the standard value) and the pitch of the beam in
        /// degrees, which the notes print.
        /// </summary>
        public double UserDefinedKc90
        {
            get { return Assembly.UserDefinedKc90; }
        }

        public double PitchAngle
        {
            get { return Assembly.PitchAngle; }
        }

        /// <summary>
        /// Null both when there are no bottom results and when they have no active solution, so
        /// callers need to check only this one value.
        /// </summary>
        public AssemblyDesignResult BotResult
        {
            get
            {
                if (Assembly.BottomResults == null) return null;
                return Assembly.BottomResults.ActiveSolutionNbScrews;
            }
        }

        public AssemblyDesignResult TopResult
        {
            get
            {
                if (Assembly.TopResults == null) return null;
                return Assembly.TopResults.ActiveSolutionNbScrews;
            }
        }

        /// <summary>
        /// The active layout as the screw rows read it: the bearing's, else the top plate's.
        /// </summary>
        public new AssemblyDesignResult Result
        {
            // Prefers the bearing layout and falls back to the top plate. Because it hides the
            // base member with new, code holding a base-type reference still gets the base Result.
            get { return BotResult ?? TopResult; }
        }

        /// <summary>
        /// The notes read the passing limit under Summary.
        /// </summary>
        public CompressionPerpReinforcementReportData Summary { get { return this; } }

        /// <summary>
        /// Any config other than A, B or C counts as failed, and so does a missing result set for
        /// the side that config needs.
        /// </summary>
        public override bool IsFailedDesign
        {
            get
            {
                if (Assembly.Config == CPRConfig.A || Assembly.Config == CPRConfig.B)
                {
                    // For A or B, missing bottom results mean failure. Without an additional point
                    // load, only the bottom is checked: it fails when it is reinforced and has no
                    // active solution or a member result of Fail. With a point load, both sides
                    // must exist, and either side failing that same test fails the design.
                    // Example: point load, bottom unreinforced, top reinforced with Fail gives
                    // true.
                    return Assembly.BottomResults != null
                        ? (Assembly.Loads.HasAddPointLoad
                            ? ((Assembly.BottomResults != null && Assembly.TopResults != null) ? (!Assembly.BottomResults.ActiveSolutionIsUnreinforced && (Assembly.BottomResults.ActiveSolutionNbScrews == null || (Assembly.BottomResults.ActiveSolutionNbScrews.MemberDesignResult == DesignResult.Fail)) || (!Assembly.TopResults.ActiveSolutionIsUnreinforced && (Assembly.TopResults.ActiveSolutionNbScrews == null || (Assembly.TopResults.ActiveSolutionNbScrews.MemberDesignResult == DesignResult.Fail)))) : true)
                            : !Assembly.BottomResults.ActiveSolutionIsUnreinforced && (Assembly.BottomResults.ActiveSolutionNbScrews == null || (Assembly.BottomResults.ActiveSolutionNbScrews.MemberDesignResult == DesignResult.Fail))) : true;
                }
                else if (Assembly.Config == CPRConfig.C)
                {
                    // Config C only checks the top side, using the same reinforced and
                    // no-solution-or-Fail test.
                    return Assembly.TopResults != null ? (!Assembly.TopResults.ActiveSolutionIsUnreinforced && (Assembly.TopResults.ActiveSolutionNbScrews == null || (Assembly.TopResults.ActiveSolutionNbScrews.MemberDesignResult == DesignResult.Fail))) : true;
                }
                return true;
            }
        }

        public override bool IsAutoCalc
        {
            // True only when the loads are not of point-load type.
            get { return !Assembly.Loads.IsPointLoadType; }
        }

        public override bool IsLinearLoadAutoCalc
        {
            // Always false for this report, whatever the assembly holds.
            get { return false; }
        }

        public override string ScrewMember1Name
        {
            // Each member name is looked up by its string ID, with an English text passed
            // alongside the ID.
            get { return LocalizedString.GetByIDS("ScrewMember1Name_WebcoreCompression", "Plywood Web"); }
        }

        public override string ScrewMember2Name
        {
            get { return LocalizedString.GetByIDS("ScrewMember2Name_WebcoreCompression", "Flange Chord"); }
        }

        public override string ScrewMember3Name
        {
            get { return LocalizedString.GetByIDS("ScrewMember3Name_WebcoreCompression", "Load Plate"); }
        }

        public bool IsBotAndTopResults 
        { 
            get 
            {
                // Uses the same null chain the constructor uses for each side, so true means the
                // load case rows could have been filled from both bottom and top.
                return Assembly.BottomResults != null && Assembly.BottomResults.ActiveSolutionNbScrews != null && Assembly.BottomResults.ActiveSolutionNbScrews.ResultDetails != null && Assembly.TopResults != null && Assembly.TopResults.ActiveSolutionNbScrews != null && Assembly.TopResults.ActiveSolutionNbScrews.ResultDetails != null;
            } 
        }

        #region Report values

        /// <summary>
        /// The values the report binds. Set 1 of the spacings is the bearing (bottom), Set 2 the top
        /// load plate; in the member table Set 1 is the beam, the compression member, and Set 4 the
        /// bearing. Lengths are in mm, as the report prints them.
        /// </summary>
        public ReportSetsConfiguration ReportConfiguration { get { return new ReportSetsConfiguration(this); } }
        /// <summary>
        /// A new wrapper is built on each read, and it is null when the side has no active layout,
        /// so the report can hide that side's spacing block.
        /// </summary>
        public SpacingDistances Set1SpacingDistances { get { return BotResult != null ? new SpacingDistances(BotResult) : null; } }
        public SpacingDistances Set2SpacingDistances { get { return TopResult != null ? new SpacingDistances(TopResult) : null; } }
        /// <summary>
        /// The Value of each unit quantity is read directly with no conversion here; the summary
        /// above gives millimetres as the printed unit.
        /// </summary>
        public double Set1CompressionMemberWidth { get { return Assembly.Beam.Width.Value; } }
        public double Set1CompressionMemberDepth { get { return Assembly.Beam.Height.Value; } }
        public MemberMaterial Set1CompressionMemberMaterial { get { return Assembly.Beam.Material; } }
        public MemberGrade Set1CompressionMemberGrade { get { return Assembly.Beam.Grade; } }
        public double Set4MemberWidth { get { return Assembly.BearingWidth.Value; } }
        public double Set4MemberLength { get { return Assembly.BearingLength.Value; } }
        public double AssemblyPointLoadBeamWidth { get { return Assembly.PLWidth.Value; } }
        public double AssemblyLength { get { return Assembly.PLLength.Value; } }
        public double MemberOverhang { get { return Assembly.BeamOverhang.Value; } }
        public double MemberPointLoadOffset { get { return Assembly.PLOffset.Value; } }
        /// <summary>
        /// Reports 0 rather than null when there is no top result, so a missing top plate prints as
        /// zero thickness.
        /// </summary>
        public double AssemblyTopPlateThickness { get { return TopResult != null ? TopResult.t_SteelPlate : 0; } }

        /// <summary>
        /// The sides that have results and the names that head their columns.
        /// </summary>
        public class ReportSetsConfiguration
        {
            /// <summary>
            /// Holds a reference to the report data, not a copy, so every property reads the
            /// current assembly state.
            /// </summary>
            private CompressionPerpReinforcementReportData data;

            public ReportSetsConfiguration(CompressionPerpReinforcementReportData data)
            {
                this.data = data;
            }

            /// <summary>
            /// The names test whether each side's result set exists, while the two flags below test
            /// for an active layout, so a side can have a name while its flag is false.
            /// </summary>
            public string ReportSet1Name { get { return data.Assembly.BottomResults != null ? data.Assembly.BottomResults.Name : null; } }
            public string ReportSet2Name { get { return data.Assembly.TopResults != null ? data.Assembly.TopResults.Name : null; } }
            public bool BottomResults { get { return data.BotResult != null; } }
            public bool TopResults { get { return data.TopResult != null; } }
        }

        /// <summary>
        /// The spacings and distances of a side's active layout.
        /// </summary>
        public class SpacingDistances
        {
            /// <summary>
            /// Every distance below is read straight from this layout's member 1 values, with no
            /// conversion or caching.
            /// </summary>
            private AssemblyDesignResult layout;

            public SpacingDistances(AssemblyDesignResult layout)
            {
                this.layout = layout;
            }

            public WidthDepth A1 { get { return layout.Dist_a1_Mbr1; } }
            public WidthDepth A1CG { get { return layout.Dist_a1_cG_Mbr1; } }
            public WidthDepth A2 { get { return layout.Dist_a2_Mbr1; } }
            public WidthDepth A2CG { get { return layout.Dist_a2_cG_Mbr1; } }
        }

        #endregion Report values

        #region Images

        public System.Drawing.Bitmap MainDrawing
        {
            get
            {
                // Output size in pixels; the same size drives Measure, Arrange and the render
                // target, so all three must change together.
                Size size = new Size(3831, 1827);
                // The whole assembly is drawn in a tilted 3D view, and unlike the side views no
                // focus list is set.
                CPRDrawingControl main = new CPRDrawingControl(size) { DataContext = model, ViewName = "CPRMainReport", ViewProperties = "CPR_Passive;POINTLOAD_CPR;", RotateX = 15, RotateY = 70, TextSize = 48 };
                main.UpdateLayout();
                // Unlike the side views, this scales to the full drawing with a factor of 0.85
                // instead of a focus list with 0.8.
                main.Adjust(0.85);
                main.Refresh();

                // Force Measure|Arrange to get your exact desired size
                main.Measure(size);
                // The control is not hosted in a window, so WPF gives it no layout pass of its
                // own. Without Measure and Arrange at the target size, RenderTargetBitmap would
                // draw it at whatever size it happens to have.
                main.Arrange(new Rect(size));
                // 96 DPI makes one device-independent unit equal one pixel, so the bitmap is
                // exactly the given width and height; Pbgra32 is the premultiplied format
                // RenderTargetBitmap renders into.
                var bmp = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bmp.Render(main);
                // Converted by the inherited GetBitmap into the System.Drawing bitmap the report
                // uses. Each read builds a new control and renders again.
                return GetBitmap(bmp);
            }
        }

        public System.Drawing.Bitmap BotFrontDrawing
        {
            get
            {
                // Null when the bearing side lacks full result details, the same test the
                // constructor uses, so the report leaves this image out.
                if (Assembly.BottomResults == null || Assembly.BottomResults.ActiveSolutionNbScrews == null || Assembly.BottomResults.ActiveSolutionNbScrews.ResultDetails == null) return null;

                // The four per-side views share this smaller size; front views use RotateY 90 and
                // side views RotateY 0.
                Size size = new Size(1395, 1098);
                CPRDrawingControl botFront = new CPRDrawingControl(size)
                {
                    DataContext = model,
                    ViewName = "CPRFrontView",
                    ViewProperties = "CPR_Passive;POINTLOAD_CPR;",
                    FocusedElements = "BotSlopeLine;BotNoSlopeLine;ScrewPattern;ScrewFootprint;ScrewSpacingLimits;FlangeChordEffectiveWidth;PointLoadPlate;",
                    RotateX = 0,
                    RotateY = 90,
                    TextSize = 48
                };
                botFront.UpdateLayout();
                // Zooms to the bottom-side focus elements with a 0.8 factor, so top-side lines
                // stay out of the framing.
                botFront.Adjust(botFront.FocusedElements, 0.8);
                botFront.Refresh();

                // Force Measure|Arrange to get your exact desired size
                botFront.Measure(size);
                botFront.Arrange(new Rect(size));
                var bmp = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bmp.Render(botFront);
                return GetBitmap(bmp);
            }
        }

        public System.Drawing.Bitmap TopFrontDrawing
        {
            get
            {
                // Same as the bottom front view, but gated on the top results and focused on the
                // top slope lines.
                if (Assembly.TopResults == null || Assembly.TopResults.ActiveSolutionNbScrews == null || Assembly.TopResults.ActiveSolutionNbScrews.ResultDetails == null) return null;

                Size size = new Size(1395, 1098);
                CPRDrawingControl topFront = new CPRDrawingControl(size)
                {
                    DataContext = model,
                    ViewName = "CPRFrontView",
                    ViewProperties = "CPR_Passive;POINTLOAD_CPR;",
                    FocusedElements = "TopSlopeLine;TopNoSlopeLine;ScrewPattern;ScrewFootprint;ScrewSpacingLimits;FlangeChordEffectiveWidth;PointLoadPlate;",
                    RotateX = 0,
                    RotateY = 90,
                    TextSize = 48
                };
                topFront.UpdateLayout();
                topFront.Adjust(topFront.FocusedElements, 0.8);
                topFront.Refresh();

                // Force Measure|Arrange to get your exact desired size
                topFront.Measure(size);
                topFront.Arrange(new Rect(size));
                var bmp = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bmp.Render(topFront);
                return GetBitmap(bmp);
            }
        }

        public System.Drawing.Bitmap BotSideDrawing
        {
            get
            {
                // Gated like the other bottom view; this one shows capacities, loads and slope of
                // the bearing side in the centre-gap side view.
                if (Assembly.BottomResults == null || Assembly.BottomResults.ActiveSolutionNbScrews == null || Assembly.BottomResults.ActiveSolutionNbScrews.ResultDetails == null) return null;

                Size size = new Size(1395, 1098);
                CPRDrawingControl botSide = new CPRDrawingControl(size)
                {
                    DataContext = model,
                    ViewName = "CPRSideViewCenterGap",
                    ViewProperties = "CPR_Passive;POINTLOAD_CPR;",
                    FocusedElements = "BotSideCapacity;BotSideLoads;BotSlope;ScrewSpacingLimits;FlangeChordEffectiveWidth;PointLoad;",
                    RotateX = 0,
                    RotateY = 0,
                    TextSize = 48
                };
                botSide.UpdateLayout();
                botSide.Adjust(botSide.FocusedElements, 0.8);
                botSide.Refresh();

                // Force Measure|Arrange to get your exact desired size
                botSide.Measure(size);
                botSide.Arrange(new Rect(size));
                var bmp = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bmp.Render(botSide);
                return GetBitmap(bmp);
            }
        }

        public System.Drawing.Bitmap TopSideDrawing
        {
            get
            {
                // Top counterpart of the side view, using the top capacity, loads and slope
                // elements for its framing.
                if (Assembly.TopResults == null || Assembly.TopResults.ActiveSolutionNbScrews == null || Assembly.TopResults.ActiveSolutionNbScrews.ResultDetails == null) return null;

                Size size = new Size(1395, 1098);
                CPRDrawingControl topSide = new CPRDrawingControl(size)
                {
                    DataContext = model,
                    ViewName = "CPRSideViewCenterGap",
                    ViewProperties = "CPR_Passive;POINTLOAD_CPR;",
                    FocusedElements = "TopSideCapacity;TopSideLoads;TopSlope;ScrewSpacingLimits;FlangeChordEffectiveWidth;PointLoad;",
                    RotateX = 0,
                    RotateY = 0,
                    TextSize = 48
                };
                topSide.UpdateLayout();
                topSide.Adjust(topSide.FocusedElements, 0.8);
                topSide.Refresh();

                // Force Measure|Arrange to get your exact desired size
                topSide.Measure(size);
                topSide.Arrange(new Rect(size));
                var bmp = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bmp.Render(topSide);
                return GetBitmap(bmp);
            }
        }

        #endregion

        public List<ReportLoadCase> LoadCases
        {
            // Returns the same list held in loadCases, not a copy.
            get { return loadCases; }
        }

        /// <summary>
        /// A single report row that pairs the bottom and top load case sharing one CLC number and
        /// ID; either side may be null.
        /// </summary>
        public class ReportLoadCase
        {
            private int id;
            private int CLCNbr;
            private LoadCase bottomLoadCase;
            private LoadCase topLoadCase;

            public int ID
            {
                get { return id; }
                set { id = value; }
            }

            public int CLCNumber
            {
                get { return CLCNbr; }
                set { CLCNbr = value; }
            }

            public LoadCase BottomLoadCase
            {
                get { return bottomLoadCase; }
                set { bottomLoadCase = value; }
            }

            public LoadCase TopLoadCase
            {
                get { return topLoadCase; }
                set { topLoadCase = value; }
            }

            public string BottomText
            {
                get 
                {
                    // Blank when this side has no load case for the row, or when its axial
                    // compression maximum or control value is zero.
                    if (BottomLoadCase == null || BottomLoadCase.AxialCompression.Max == 0 || BottomLoadCase.AxialCompression.Control == 0)
                        return string.Empty;
                    return BottomLoadCase.AxialCompression.Text;
                }
            }

            public string TopText
            {
                get
                {
                    // Same rule for the top side: empty text for a missing case or a zero maximum
                    // or control value.
                    if (TopLoadCase == null || TopLoadCase.AxialCompression.Max == 0 || TopLoadCase.AxialCompression.Control == 0)
                        return string.Empty;
                    return TopLoadCase.AxialCompression.Text;
                }
            }
        }
    }
}
