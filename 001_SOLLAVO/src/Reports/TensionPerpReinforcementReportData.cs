using SOLLAVO.Data;
using TellaRa.Common.Units;
using TellaRa.Common.Localization;
using System.Windows;
using SOLLAVO.DrawElements;
using System.Windows.Media.Imaging;
using SOLLAVO.Controls;


namespace SOLLAVO.Reports
{
    /// <summary>
    /// Supplies the report with values and drawings for one tension-perpendicular reinforcement;
    /// the control model is kept only to serve as DataContext for the rendered drawings.
    /// </summary>
    public class TensionPerpReinforcementReportData : AssemblyReportData
    {
        private TensionPerpReinforcementControlModel model;
        public TensionPerpReinforcementReportData(TensionPerpReinforcement tpr, TensionPerpReinforcementControlModel model)
            : base(tpr)
        {
            this.model = model;
        }

        public TensionPerpReinforcement Assembly { get { return base.Assembly as TensionPerpReinforcement; } }

        public bool IsTappingDepthVisible
        {
            get
            {
                return Assembly.ScrewPosition == ScrewPosition.Distance;
            }
        }

        /// <summary>
        /// Counts both faces when screws are placed on both sides, e.g. 4 screws per side with
        /// BothSides gives "8".
        /// </summary>
        public string NbScrews { get { return (Result.NbScrews * (Assembly.BothSides ? 2 : 1)).ToString(); } }

        public bool IsConfigA { get { return Assembly.Config == TensionPerpReinforcement.ConfigEnum.A; } }
        public bool IsConfigB { get { return Assembly.Config == TensionPerpReinforcement.ConfigEnum.B; } }
        public bool IsConfigC { get { return Assembly.Config == TensionPerpReinforcement.ConfigEnum.C; } }

        public string SMRAlphaNote
        {
            get
            {
                // Alpha is a height ratio: 300 overlap minus 60 top end distance on a 600 beam
                // gives 0.4, which produces no note.
                double alpha;
                if (Assembly.Config == TensionPerpReinforcement.ConfigEnum.B)
                    alpha = Assembly.HangerTopHoleDistanceToBottom / Assembly.Beam.Height;
                else
                    alpha = (Assembly.SideMemberOverlap - Assembly.SideMemberEndDistanceTop) / Assembly.Beam.Height;

                // Both limits are exclusive, so exactly 0.2 or 0.7 still returns an empty note.
                if (alpha > 0.7)
                    return LocalizedString.GetByIDS("_MsgTPRSMRAgt;", "The side member has reached its limits.");
                else if (alpha < 0.2)
                    return LocalizedString.GetByIDS("_MsgTPRSMRAlt;", "The side member is too high and/or not overlapping the beam enough.");
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Automatic calculation is offered only when the loads are not point loads.
        /// </summary>
        public override bool IsAutoCalc
        {
            get
            {
                return !Assembly.Loads.IsPointLoadType;
            }
        }

        public override bool IsLinearLoadAutoCalc
        {
            get
            {
                return false;
            }
        }

        public override string ScrewMember1Name
        {
            get
            {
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
                // At 96 dpi one unit is one pixel, so the bitmap is exactly 1422 by 609 pixels.
                var size = new System.Windows.Size(1422, 609);
                TPRDrawingControl drawingControl = new TPRDrawingControl(size) { DataContext = model, ViewName = "isometric", ViewProperties = "_H;_Dm;_Im;_Om;", RotateX = 15, RotateY = 40, TextSize = 16 };
                // The control is never placed in a window, so it is laid out by hand before
                // rendering; RenderTargetBitmap draws only what has been measured and arranged.
                drawingControl.UpdateLayout();
                // Scaling to 0.85 comes before Refresh so that the redrawn content uses the new
                // scale.
                drawingControl.Adjust(0.85);
                drawingControl.Refresh();
                drawingControl.Measure(size);
                drawingControl.Arrange(new Rect(size));
                // A new control is built and rendered on every read of this property, so each
                // access costs a full render.
                RenderTargetBitmap targetBitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
                targetBitmap.Render(drawingControl);
                return GetBitmap(targetBitmap);
            }
        }

        public System.Drawing.Bitmap FrontDrawing
        {
            get
            {
                var size = new System.Windows.Size(1422, 609);
                // Same pipeline as the main drawing, viewed from the front with a 90° rotation
                // about Y and no tilt.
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
                // Both rotations are zero, giving the top view.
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
