/*
 * Exposes a tension-perpendicular reinforcement assembly to a report as bindable values. Most
 * members read straight through to the assembly, its beam and joist, or to Result, and a few
 * combine or rename them. The report and its notes reach this same object under two names, so both
 * binding paths resolve to these members. SMRAlphaNote turns a ratio of the assembly's geometry to
 * the beam height into a warning or an empty string. The three drawing properties each build a
 * drawing control over the control model given at construction, lay it out, render it off screen
 * and hand back a bitmap.
 */
using SOLLAVO.Data;
using iProXpress.Data;
using TellaRa.Common.Units;
using TellaRa.Common.Localization;
using System.Windows;
using SOLLAVO.DrawElements;
using System.Windows.Media.Imaging;
using SOLLAVO.Controls;


namespace SOLLAVO.Reports
{
    public class TensionPerpReinforcementReportData : AssemblyReportData
    {
        /// <summary>
        /// Control model that every drawing uses as its DataContext; only the constructor assigns
        /// it.
        /// </summary>
        private TensionPerpReinforcementControlModel model;
        public TensionPerpReinforcementReportData(TensionPerpReinforcement tpr, TensionPerpReinforcementControlModel model)
            : base(tpr)
        {
            this.model = model;
        }

        /// <summary>
        /// Recasts the base's assembly to the type the constructor passed in, so the members below
        /// can reach its reinforcement-specific settings.
        /// </summary>
        public TensionPerpReinforcement Assembly { get { return base.Assembly as TensionPerpReinforcement; } }

        public bool IsTappingDepthVisible
        {
            get
            {
                // The tapping depth applies only when screws are placed by distance; every other
                // screw position hides it, and IsTappingVisible below returns the same value.
                return Assembly.ScrewPosition == ScrewPosition.Distance;
            }
        }

        /// <summary>
        /// Result.NbScrews is doubled when the reinforcement is on both sides, so 6 becomes "12";
        /// otherwise it stays "6".
        /// </summary>
        public string NbScrews { get { return (Result.NbScrews * (Assembly.BothSides ? 2 : 1)).ToString(); } }

        /// <summary>
        /// At most one of these three flags is true, because each compares Config with a different
        /// value.
        /// </summary>
        public bool IsConfigA { get { return Assembly.Config == TensionPerpReinforcement.ConfigEnum.A; } }
        public bool IsConfigB { get { return Assembly.Config == TensionPerpReinforcement.ConfigEnum.B; } }
        public bool IsConfigC { get { return Assembly.Config == TensionPerpReinforcement.ConfigEnum.C; } }

        /// <summary>
        /// The report binds its values under "TensionPerpReinforcementReport.": those of this data,
        /// the members below.
        /// </summary>
        public TensionPerpReinforcementReportData TensionPerpReinforcementReport { get { return this; } }

        /// <summary>
        /// The notes bind theirs under "dstTensionPerpReinforcement.".
        /// </summary>
        public TensionPerpReinforcementReportData dstTensionPerpReinforcement { get { return this; } }

        /// <summary>
        /// Report-facing aliases: the first two return IsTappingDepthVisible and NbScrews, and the
        /// minimum distances are the _Mbr1 values from Result.
        /// </summary>
        public bool IsTappingVisible { get { return IsTappingDepthVisible; } }
        public string SolutionSummaryNumberOfScrews { get { return NbScrews; } }
        /// <summary>
        /// Read through Results.ActiveSolutionProduct, so the screw follows whichever solution is
        /// active when the report reads it.
        /// </summary>
        public Screw SolutionSummaryScrewModel { get { return Assembly.Results.ActiveSolutionProduct.Screw; } }
        public WidthDepth MinDist_a1 { get { return Result.Dist_a1_Mbr1; } }
        public WidthDepth MinDist_a2 { get { return Result.Dist_a2_Mbr1; } }
        public WidthDepth MinDist_a2cg { get { return Result.Dist_a2_cG_Mbr1; } }

        /// <summary>
        /// The member table: the unit of its width, depth and thickness columns, the beam's width
        /// and depth, and the joist's, which are the side members in configuration C.
        /// </summary>
        public string MeasuringUnit { get { return Assembly.Beam.Width.DisplayedUnit.DisplayString; } }
        /// <summary>
        /// Unit follows the beam height's displayed unit and the thickness unit follows the joist
        /// height's, so each unit matches the value it accompanies.
        /// </summary>
        public string Unit { get { return Assembly.Beam.Height.DisplayedUnit.DisplayString; } }
        public string ThicknessCurrentUnitAbbreviation { get { return Assembly.Joist.Height.DisplayedUnit.DisplayString; } }
        /// <summary>
        /// MeasuringBeamThickness is the beam width and BeamThickness the beam height, pairing with
        /// MeasuringUnit and Unit respectively.
        /// </summary>
        public WidthDepth MeasuringBeamThickness { get { return Assembly.Beam.Width; } }
        public WidthDepth BeamThickness { get { return Assembly.Beam.Height; } }
        public MemberMaterial BeamMaterial { get { return Assembly.Beam.Material; } }
        public MemberGrade BeamGrade { get { return Assembly.Beam.Grade; } }
        public WidthDepth JoistWidth { get { return Assembly.Joist.Width; } }
        public WidthDepth JoistDepth { get { return Assembly.Joist.Height; } }
        public MemberMaterial JoistMaterial { get { return Assembly.Joist.Material; } }
        public MemberGrade JoistGrade { get { return Assembly.Joist.Grade; } }

        /// <summary>
        /// The geometry of configurations A (crossed screws), B (hanger) and C (side members); the
        /// screw position and the tapping are those of every configuration.
        /// </summary>
        public bool SideMemberBothSides { get { return Assembly.BothSides; } }
        /// <summary>
        /// Each value is returned as the assembly stores it, with no unit conversion and no check
        /// of Config, so values of the other configurations are still readable.
        /// </summary>
        public int GeometryConfigASideRows { get { return Assembly.XScrewNbHorizontalScrewRows; } }
        public WidthDepth GeometryConfigACrossSpacing { get { return Assembly.XScrewCrossSpacing; } }
        public WidthDepth GeometryConfigAPairSpacing { get { return Assembly.XScrewPairSpacing; } }
        public WidthDepth GeometryConfigAEdgeDistance { get { return Assembly.XScrewEdgeDistance; } }
        public WidthDepth GeometryConfigAEndDistanceBottom { get { return Assembly.XScrewEndDistanceBottom; } }
        public WidthDepth GeometryConfigBHolesSpacing { get { return Assembly.HangerOuterHoleSpacing; } }
        public WidthDepth GeometryConfigBTopHoleToBottom { get { return Assembly.HangerTopHoleDistanceToBottom; } }
        public ScrewPosition GeometryConfigBScrewPosition { get { return Assembly.ScrewPosition; } }
        public TappingDirection GeometryConfigBTappingDirection { get { return Assembly.TappingDirection; } }
        public int GeometryConfigCVertRows { get { return Assembly.SideMemberNbVerticalScrewRows; } }
        public int GeometryConfigCHorRows { get { return Assembly.SideMemberNbHorizontalScrewRows; } }
        public WidthDepth GeometryConfigCEdgeDistance { get { return Assembly.SideMemberEdgeDistance; } }
        public WidthDepth GeometryConfigCEndDistanceTop { get { return Assembly.SideMemberEndDistanceTop; } }
        public WidthDepth GeometryConfigCEndDistanceBottom { get { return Assembly.SideMemberEndDistanceBottom; } }
        public WidthDepth GeometryConfigCOverlap { get { return Assembly.SideMemberOverlap; } }
        public WidthDepth GeometryConfigTappingHoleDepth { get { return Assembly.TappingDepth; } }

        public string SMRAlphaNote
        {
            get
            {
                // Alpha is a share of the beam height: in B the top hole's distance from the
                // bottom, otherwise (A and C) the side member overlap less its top end distance,
                // each divided by the beam height; overlap 300, top end distance 60 and height 400
                // give 0.6.
                double alpha;
                if (Assembly.Config == TensionPerpReinforcement.ConfigEnum.B)
                    alpha = Assembly.HangerTopHoleDistanceToBottom / Assembly.Beam.Height;
                else
                    alpha = (Assembly.SideMemberOverlap - Assembly.SideMemberEndDistanceTop) / Assembly.Beam.Height;

                // Only ratios from 0.2 to 0.7, both ends included, give an empty note; 0.75 warns
                // that the side member has reached its limits, 0.15 that it is too high or
                // overlaps too little.
                if (alpha > 0.7)
                    return LocalizedString.GetByIDS("_MsgTPRSMRAgt;", "The side member has reached its limits.");
                else if (alpha < 0.2)
                    return LocalizedString.GetByIDS("_MsgTPRSMRAlt;", "The side member is too high and/or not overlapping the beam enough.");
                else
                    return string.Empty;
            }
        }

        public override bool IsAutoCalc
        {
            get
            {
                // Automatic calculation is reported only when the loads are not of the point-load
                // type.
                return !Assembly.Loads.IsPointLoadType;
            }
        }

        public override bool IsLinearLoadAutoCalc
        {
            get
            {
                // Linear-load automatic calculation is never reported for this assembly.
                return false;
            }
        }

        public override string ScrewMember1Name
        {
            get
            {
                // The three member names are looked up by ID, with the English text passed as the
                // default.
                return LocalizedString.GetByIDS("_ScrewType1;", "Beam");
            }
        }

        public override string ScrewMember2Name
        {
            get
            {
                return LocalizedString.GetByIDS("_ScrewType2;", "Side member");
            }
        }

        public override string ScrewMember3Name
        {
            get
            {
                return LocalizedString.GetByIDS("_ScrewType3;", "End member");
            }
        }

        public override bool UseCustomLengthScrews
        {
            get
            {
                return Assembly.UseCustomLengthScrews;
            }
        }

        public System.Drawing.Bitmap MainDrawing
        {
            get
            {
                // Renders off screen at a fixed 1422 by 609 size and 96 dpi, so the bitmap has
                // exactly that many pixels.
                var size = new System.Windows.Size(1422, 609);
                // The isometric view is rotated by 15 about X and 40 about Y; all three drawings
                // pass the same ViewProperties string and text size.
                TPRDrawingControl drawingControl = new TPRDrawingControl(size) { DataContext = model, ViewName = "isometric", ViewProperties = "_H;_Dm;_Im;_Om;", RotateX = 15, RotateY = 40, TextSize = 16 };
                // A control that was never shown has no layout, so UpdateLayout runs before
                // Adjust(0.85) and Refresh, and Measure and Arrange at the target size run before
                // Render; without them the bitmap would come out blank.
                drawingControl.UpdateLayout();
                drawingControl.Adjust(0.85);
                drawingControl.Refresh();
                drawingControl.Measure(size);
                drawingControl.Arrange(new Rect(size));
                RenderTargetBitmap targetBitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
                targetBitmap.Render(drawingControl);
                // GetBitmap turns the WPF bitmap into the System.Drawing.Bitmap this property
                // returns.
                return GetBitmap(targetBitmap);
            }
        }

        public System.Drawing.Bitmap FrontDrawing
        {
            get
            {
                var size = new System.Windows.Size(1422, 609);
                // The front view differs from the main drawing only in its view name and its
                // rotation of 0 and 90; each read builds a new control and renders again.
                TPRDrawingControl drawingControl = new TPRDrawingControl(size) { DataContext = model, ViewName = "Front", ViewProperties = "_H;_Dm;_Im;_Om;", RotateX = 0, RotateY = 90, TextSize = 16 };
                drawingControl.UpdateLayout();
                drawingControl.Adjust(0.85);
                drawingControl.Refresh();
                drawingControl.Measure(size);
                drawingControl.Arrange(new Rect(size));
                RenderTargetBitmap targetBitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
                targetBitmap.Render(drawingControl);
                return GetBitmap(targetBitmap);
            }
        }

        public System.Drawing.Bitmap TopDrawing
        {
            get
            {
                var size = new System.Windows.Size(1422, 609);
                // The top view uses no rotation; every other step matches the front drawing.
                TPRDrawingControl drawingControl = new TPRDrawingControl(size) { DataContext = model, ViewName = "Top", ViewProperties = "_H;_Dm;_Im;_Om;", RotateX = 0, RotateY = 0, TextSize = 16 };
                drawingControl.UpdateLayout();
                drawingControl.Adjust(0.85);
                drawingControl.Refresh();
                drawingControl.Measure(size);
                drawingControl.Arrange(new Rect(size));
                RenderTargetBitmap targetBitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
                targetBitmap.Render(drawingControl);
                return GetBitmap(targetBitmap);
            }
        }
    }
}
