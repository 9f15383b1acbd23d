/*
 * Collects load-case results and design flags for a hole reinforcement assembly and renders its
 * drawings as bitmaps for a report. The two-argument constructor walks every hole's zones A, B and
 * C and merges their load cases into one row per load-case ID, which LoadCases exposes. Pass/fail,
 * input-mode and hole-shape answers are read from the assembly held by the base class.
 * NoReinforcementRequired and the drawing getters read the control model stored by that same
 * constructor, so they need it rather than the parameterless one. Each drawing getter builds a
 * fresh drawing control bound to the model, lays it out and rasterises it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLLAVO.Data;
using System.Windows;
using SOLLAVO.DrawElements;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Drawing;
using SOLLAVO.Controls;
using iProXpress.Data;
using TellaRa.Common.Localization;
using TellaRa.Common.Draw;
using Size = System.Windows.Size;

namespace SOLLAVO.Reports
{
    /// <summary>
    /// Hands the assembly to AssemblyReportData, and the Assembly property below casts it back to
    /// HoleReinforcement for the typed lookups used here.
    /// </summary>
    public class HoleReinforcementReportData : AssemblyReportData
    {
        /// <summary>
        /// Holds one entry per distinct load-case ID found across all holes and zones. The
        /// LoadCases property returns this same list instance.
        /// </summary>
        public List<ReportHoleLoadCase> loadCases = new List<ReportHoleLoadCase>();
        /// <summary>
        /// Set only by the two-argument constructor. It is the data context for every drawing and
        /// the source of the unreinforced pass flags.
        /// </summary>
        private HoleReinforcementControlModel model;

        /// <summary>
        /// Leaves model null and loadCases empty, so NoReinforcementRequired and the drawing
        /// getters depend on the other constructor having been used.
        /// </summary>
        public HoleReinforcementReportData() { }

        public HoleReinforcementReportData(HoleReinforcement hr, HoleReinforcementControlModel model)
            : base(hr)
        {
            this.model = model;

            // Holes are visited in result order, so the first hole that reports a given load-case
            // ID becomes that row's HoleResult.
            foreach (HRHoleResult hole in hr.Results.HoleResults)
            {
                // Each link of the chain must be non-null. If any link is missing, this hole
                // contributes nothing for zone A and no error is raised.
                if (hole.ZoneA != null && hole.ZoneA.ResultSet != null && hole.ZoneA.ResultSet.ActiveSolutionNbScrews != null && hole.ZoneA.ResultSet.ActiveSolutionNbScrews.ResultDetails != null)
                    foreach (SOLLAVO.Data.LoadCase lc in hole.ZoneA.ResultSet.ActiveSolutionNbScrews.ResultDetails.LoadCases)
                    {
                        // Rows are matched only by ID, across all holes. If hole 1 zone A reports
                        // IDs 1 and 2, and hole 2 zone B reports ID 2, row 2 keeps hole 1 as
                        // HoleResult and gains hole 2's case in its zone B slot.
                        var existing = loadCases.Where(e => e.ID == lc.ID).FirstOrDefault();
                        // On a match, only the zone slot is written. HoleResult and CLCNumber stay
                        // as the first creator set them. A later hole with the same ID in the same
                        // zone overwrites that slot.
                        if (existing != null)
                            existing.ZoneALoadCase = lc;
                        else
                            loadCases.Add(new ReportHoleLoadCase()
                            {
                                HoleResult = hole,
                                ID = lc.ID,
                                CLCNumber = lc.CLCNumber,
                                ZoneALoadCase = lc,
                                ZoneBLoadCase = null,
                                ZoneCLoadCase = null
                            });
                    }
                // Zone B follows the same merge as zone A. A new row starts with only its zone B
                // slot filled.
                if (hole.ZoneB != null && hole.ZoneB.ResultSet != null && hole.ZoneB.ResultSet.ActiveSolutionNbScrews != null && hole.ZoneB.ResultSet.ActiveSolutionNbScrews.ResultDetails != null)
                    foreach (SOLLAVO.Data.LoadCase lc in hole.ZoneB.ResultSet.ActiveSolutionNbScrews.ResultDetails.LoadCases)
                    {
                        var existing = loadCases.Where(e => e.ID == lc.ID).FirstOrDefault();
                        if (existing != null)
                            existing.ZoneBLoadCase = lc;
                        else
                            loadCases.Add(new ReportHoleLoadCase()
                            {
                                HoleResult = hole,
                                ID = lc.ID,
                                CLCNumber = lc.CLCNumber,
                                ZoneALoadCase = null,
                                ZoneBLoadCase = lc,
                                ZoneCLoadCase = null
                            });
                    }
                // Zone C follows the same merge. A new row has only ZoneCLoadCase set, and the
                // other slots stay null until another zone reports the same ID.
                if (hole.ZoneC != null && hole.ZoneC.ResultSet != null && hole.ZoneC.ResultSet.ActiveSolutionNbScrews != null && hole.ZoneC.ResultSet.ActiveSolutionNbScrews.ResultDetails != null)
                    foreach (SOLLAVO.Data.LoadCase lc in hole.ZoneC.ResultSet.ActiveSolutionNbScrews.ResultDetails.LoadCases)
                    {
                        var existing = loadCases.Where(e => e.ID == lc.ID).FirstOrDefault();
                        if (existing != null)
                            existing.ZoneCLoadCase = lc;
                        else
                            loadCases.Add(new ReportHoleLoadCase()
                            {
                                HoleResult = hole,
                                ID = lc.ID,
                                CLCNumber = lc.CLCNumber,
                                ZoneALoadCase = null,
                                ZoneBLoadCase = null,
                                ZoneCLoadCase = lc
                            });
                    }
            }
                        
        }

        public HoleReinforcement Assembly
        {
            get
            {
                // The as cast yields null if the base holds some other assembly type, and every
                // member below that reads Assembly then dereferences it.
                return base.Assembly as HoleReinforcement;
            }
        }

        public override ReadOnlyCollection<AssemblyScrewDesignResultSet> ResultSets
        {
            get
            {
                // Builds a new read-only snapshot on each access, keeping only result sets that
                // have an active screw solution.
                return new ReadOnlyCollection<AssemblyScrewDesignResultSet>(
                       Assembly.Results.ResultSets.Where(a => a.ActiveSolutionNbScrews != null).ToList<AssemblyScrewDesignResultSet>());
            }
        }

        public bool NoReinforcementRequired
        {
            get
            {
                // Hole 1 is always checked. Holes 2 and 3 count only if NbHoles reaches them. For
                // example, with NbHoles = 2 and holes 1 and 2 passing unreinforced, the result is
                // true whatever Hole3_UnreinforcedPassed holds.
                return model.Hole1_UnreinforcedPassed && (model.Hole2_UnreinforcedPassed || model.NbHoles < 2) && (model.Hole3_UnreinforcedPassed || model.NbHoles < 3);
            }
        }

        public override bool IsFailedDesign
        {
            get
            {
                // Starts as passed, so an empty result list or one with no active solutions
                // reports no failure.
                bool isFailed = false;
                foreach (AssemblyScrewDesignResultSet resultSet in Assembly.Results.ResultSets)
                {
                    // Result sets without an active solution are skipped rather than counted as
                    // failures.
                    if (resultSet.ActiveSolutionNbScrews != null)
                    {
                        // The loop does not stop at the first Fail, but any single Fail makes the
                        // design failed.
                        if (resultSet.ActiveSolutionNbScrews.ReinforcedDesignResult == DesignResult.Fail)
                            isFailed = true;
                    }

                }
                return isFailed;
            }
        }
        public override bool IsAutoCalc
        {
            get
            {
                // True only in characteristic loads input mode. Every other mode reports false.
                return Assembly.Loads.LoadsInputMode == LoadsInputMode.Characteristic;
            }
        }
        public override bool IsLinearLoadAutoCalc
        {
            // Linear-load auto calculation is never reported for this assembly type.
            get { return false; }
        }
        public bool HasRectangularHole
        {
            get
            {
                bool hasRect = false;
                // Returns at the first rectangular hole found. A beam with no holes yields false.
                foreach (AssemblyMemberHole memberHole in Assembly.Beam.Holes)
                {
                    if (memberHole.Shape == MemberHoleType.Rectangular)
                    {
                        hasRect = true;
                        break;
                    }
                }
                return hasRect;
            }
        }
        public override string ScrewMember1Name
        {
            get
            {
                // Display names for the three screw members come from localization lookups by
                // string ID, so the text shown depends on the active language tables.
                return LocalizedString.GetByIDS("13991", "14037");
            }
        }

        public override string ScrewMember2Name
        {
            get
            {
                return LocalizedString.GetByIDS("14005", "113737");
            }
        }
        public override string ScrewMember3Name
        {
            get
            {
                return LocalizedString.GetByIDS("113738", "113724");
            }
        }

        /// <summary>
        /// One report row per load-case ID. A zone slot stays null when that zone reported no case
        /// with this ID, and the zone text properties then return empty.
        /// </summary>
        public class ReportHoleLoadCase
        {
            private int cloadcaseNumber;
            private SOLLAVO.Data.LoadCase loadCaseA;
            private SOLLAVO.Data.LoadCase loadCaseB;
            private SOLLAVO.Data.LoadCase loadCaseC;
            private SOLLAVO.Data.HRHoleResult holeResult;
            private int id;

            public HRHoleResult HoleResult
            {
                get { return holeResult; }
                set { holeResult = value; }
            }
            public int ID
            {
                get { return id; }
                set { id = value; }
            }
            public int CLCNumber
            {
                get { return cloadcaseNumber; }
                set { cloadcaseNumber = value; }
            }
            public SOLLAVO.Data.LoadCase ZoneALoadCase
            {
                get { return loadCaseA; }
                set { loadCaseA = value; }
            }
            public SOLLAVO.Data.LoadCase ZoneBLoadCase
            {
                get { return loadCaseB; }
                set { loadCaseB = value; }
            }
            public SOLLAVO.Data.LoadCase ZoneCLoadCase
            {
                get { return loadCaseC; }
                set { loadCaseC = value; }
            }

            public string ZoneAText
            {
                get
                {
                    // The null test comes first so the short-circuit never reads Withdrawal on a
                    // missing case. A case with a zero Max or zero Control also prints as an empty
                    // cell instead of its text.
                    if (ZoneALoadCase == null || ZoneALoadCase.Withdrawal.Max == 0 || ZoneALoadCase.Withdrawal.Control == 0)
                        return String.Empty;
                    return ZoneALoadCase.Withdrawal.Text;
                }
            }

            public string ZoneBText
            {
                get
                {
                    // Zone B uses the same blanking rule as zone A.
                    if (ZoneBLoadCase == null || ZoneBLoadCase.Withdrawal.Max == 0 || ZoneBLoadCase.Withdrawal.Control == 0)
                        return String.Empty;
                    return ZoneBLoadCase.Withdrawal.Text;
                }
            }

            public string ZoneCText
            {
                get
                {
                    // Zone C uses the same blanking rule as zone A.
                    if (ZoneCLoadCase == null || ZoneCLoadCase.Withdrawal.Max == 0 || ZoneCLoadCase.Withdrawal.Control == 0)
                        return String.Empty;
                    return ZoneCLoadCase.Withdrawal.Text;
                }
            }
        }

        public override bool UseCustomLengthScrews
        {
            get
            {
                // Passes the assembly's custom-length screw setting straight through.
                return Assembly.UseCustomLengthScrews;
            }
        }

        /// <summary>
        /// Every access builds and renders a new control, so the cost of drawing is paid per read.
        /// Callers that need the image twice should keep the returned Bitmap.
        /// </summary>
        public Bitmap FrontDrawing
        {
            get
            {
                // The full beam view is rendered at 1910 by 380 units. At 96 dpi in the bitmap
                // below, that becomes exactly 1910 by 380 pixels.
                Size size = new Size(1910, 380);

                HRDrawingControl drawing = new HRDrawingControl(size);

                // The control draws from the model, so the DataContext must be set before the
                // layout and refresh calls.
                drawing.DataContext = model;

                drawing.ViewName = "Front";
                drawing.ViewProperties = ViewProperties.Front;
                drawing.RotateX = 0;
                drawing.RotateY = 90;
                drawing.TextSize = 16;

                drawing.UpdateLayout();
                // The overall view calls Adjust with 0.85 and no focused elements. The single-hole
                // views instead pass their focused element and 0.8.
                drawing.Adjust(0.85);
                drawing.Refresh();

                // Measure and Arrange give the control its final size before Render. In WPF,
                // RenderTargetBitmap draws only what has been laid out.
                drawing.Measure(size);
                drawing.Arrange(new Rect(size));

                RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height,
                    96d, 96d, PixelFormats.Pbgra32);

                bmp.Render(drawing);

                // GetBitmap converts the WPF render target into the System.Drawing Bitmap this
                // property returns.
                return GetBitmap(bmp);
            }
        }

        public Bitmap Hole1FrontDrawing
        {
            get
            {
                // Each single-hole view uses a smaller 503 by 203 canvas.
                Size size = new Size(503, 203);

                HRDrawingControl drawing = new HRDrawingControl(size);

                drawing.DataContext = model;

                drawing.ViewName = "Hole1 Front";
                drawing.ViewProperties = ViewProperties.Front;
                drawing.RotateX = 0;
                drawing.RotateY = 90;
                drawing.TextSize = 16;
                // FocusedElements is assigned before Adjust so the same value can be passed into
                // it, centring the adjustment on hole 1.
                drawing.FocusedElements = "Hole1";

                drawing.UpdateLayout();
                drawing.Adjust(drawing.FocusedElements, 0.8);
                drawing.Refresh();

                drawing.Measure(size);
                drawing.Arrange(new Rect(size));

                RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height,
                    96d, 96d, PixelFormats.Pbgra32);

                bmp.Render(drawing);

                return GetBitmap(bmp);
            }
        }

        public Bitmap Hole1TopDrawing
        {
            get
            {
                Size size = new Size(503, 203);

                HRDrawingControl drawing = new HRDrawingControl(size);

                drawing.DataContext = model;

                drawing.ViewName = "Hole1 Top";
                // The top view differs from the front view only in its view properties and the
                // extra 90-degree X rotation.
                drawing.ViewProperties = ViewProperties.Top;
                drawing.RotateX = 90;
                drawing.RotateY = 90;
                drawing.TextSize = 16;
                drawing.FocusedElements = "Hole1";

                drawing.UpdateLayout();
                drawing.Adjust(drawing.FocusedElements, 0.8);
                drawing.Refresh();

                drawing.Measure(size);
                drawing.Arrange(new Rect(size));

                RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height,
                    96d, 96d, PixelFormats.Pbgra32);

                bmp.Render(drawing);

                return GetBitmap(bmp);
            }
        }

        /// <summary>
        /// Hole 2 views repeat the hole 1 sequence with "Hole2" focused. The getter does not check
        /// NbHoles before drawing.
        /// </summary>
        public Bitmap Hole2FrontDrawing
        {
            get
            {
                Size size = new Size(503, 203);

                HRDrawingControl drawing = new HRDrawingControl(size);
                drawing.DataContext = model;

                drawing.ViewName = "Hole2 Front";
                drawing.ViewProperties = ViewProperties.Front;
                drawing.RotateX = 0;
                drawing.RotateY = 90;
                drawing.TextSize = 16;
                drawing.FocusedElements = "Hole2";

                drawing.UpdateLayout();
                drawing.Adjust(drawing.FocusedElements, 0.8);
                drawing.Refresh();
                drawing.Measure(size);
                drawing.Arrange(new Rect(size));

                RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height,
                    96d, 96d, PixelFormats.Pbgra32);

                bmp.Render(drawing);

                return GetBitmap(bmp);
            }
        }

        public Bitmap Hole2TopDrawing
        {
            get
            {
                Size size = new Size(503, 203);

                HRDrawingControl drawing = new HRDrawingControl(size);

                drawing.DataContext = model;

                // Top view of hole 2, using the same rotation pair as the hole 1 top view.
                drawing.ViewName = "Hole2 Top";
                drawing.ViewProperties = ViewProperties.Top;
                drawing.RotateX = 90;
                drawing.RotateY = 90;
                drawing.TextSize = 16;
                drawing.FocusedElements = "Hole2";

                drawing.UpdateLayout();
                drawing.Adjust(drawing.FocusedElements, 0.8);
                drawing.Refresh();

                drawing.Measure(size);
                drawing.Arrange(new Rect(size));

                RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height,
                    96d, 96d, PixelFormats.Pbgra32);

                bmp.Render(drawing);

                return GetBitmap(bmp);
            }
        }


        /// <summary>
        /// Hole 3 views repeat the same sequence with "Hole3" focused. As with hole 2, NbHoles is
        /// not consulted here.
        /// </summary>
        public Bitmap Hole3FrontDrawing
        {
            get
            {
                Size size = new Size(503, 203);

                HRDrawingControl drawing = new HRDrawingControl(size);
                drawing.DataContext = model;

                drawing.ViewName = "Hole3 Front";
                drawing.ViewProperties = ViewProperties.Front;
                drawing.RotateX = 0;
                drawing.RotateY = 90;
                drawing.TextSize = 16;
                drawing.FocusedElements = "Hole3";

                drawing.UpdateLayout();
                drawing.Adjust(drawing.FocusedElements, 0.8);
                drawing.Refresh();
                drawing.Measure(size);
                drawing.Arrange(new Rect(size));

                RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height,
                    96d, 96d, PixelFormats.Pbgra32);

                bmp.Render(drawing);

                return GetBitmap(bmp);
            }
        }

        /// <summary>
        /// Top view of hole 3, with settings identical to the other top views except for the focus
        /// name.
        /// </summary>
        public Bitmap Hole3TopDrawing
        {
            get
            {
                Size size = new Size(503, 203);

                HRDrawingControl drawing = new HRDrawingControl(size);

                drawing.DataContext = model;

                drawing.ViewName = "Hole3 Top";
                drawing.ViewProperties = ViewProperties.Top;
                drawing.RotateX = 90;
                drawing.RotateY = 90;
                drawing.TextSize = 16;
                drawing.FocusedElements = "Hole3";

                drawing.UpdateLayout();
                drawing.Adjust(drawing.FocusedElements, 0.8);
                drawing.Refresh();

                drawing.Measure(size);
                drawing.Arrange(new Rect(size));

                RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height,
                    96d, 96d, PixelFormats.Pbgra32);

                bmp.Render(drawing);

                return GetBitmap(bmp);
            }
        }

        /// <summary>
        /// Returns the live list built by the constructor, not a copy, so changes made through it
        /// alter the report rows.
        /// </summary>
        public List<ReportHoleLoadCase> LoadCases
        {
            get { return loadCases; }
        }
    }
}
