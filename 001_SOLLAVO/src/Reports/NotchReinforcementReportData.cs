/*
 * Supplies a notch reinforcement's data to a report. It decides when loads are calculated
 * automatically, gives localized names for the three screw members, and renders three views of the
 * reinforcement as bitmaps. Each drawing property builds a new NRDrawingControl bound to the
 * control model, lays it out off-screen at a fixed size and renders it into a RenderTargetBitmap.
 * GetBitmap then converts that into the returned Bitmap. The views differ only in view name,
 * rotation and canvas size.
 */
using System.Windows;
using System.Windows.Media.Imaging;
using TellaRa.Common.Draw;
using TellaRa.Common.Localization;
using SOLLAVO.DrawElements;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using System.Drawing;
using TellaRa.Common.Units;

namespace SOLLAVO.Reports
{
    public class NotchReinforcementReportData : AssemblyReportData
    {
        /// <summary>
        /// Held only to serve as the DataContext of the drawing controls built below.
        /// </summary>
        private NotchReinforcementControlModel model;
        public NotchReinforcementReportData(NotchReinforcement nr, NotchReinforcementControlModel model) : base(nr)
        { 
            this.model = model;
        }
        /// <summary>
        /// The 'as' cast gives null, not an exception, if the stored assembly is of another type.
        /// </summary>
        public NotchReinforcement Assembly { get { return base.Assembly as NotchReinforcement; } }

        /// <summary>
        /// Automatic calculation is reported only when the loads are not of point-load type.
        /// </summary>
        public override bool IsAutoCalc { get { return !Assembly.Loads.IsPointLoadType; } }
        /// <summary>
        /// Linear-load auto calculation is never reported for this assembly.
        /// </summary>
        public override bool IsLinearLoadAutoCalc { get { return false; } }

        public override string ScrewMember1Name { get { return LocalizedString.GetByIDS("$CustomersData_ReportTexts_ReinforcementBars", "$CustomersData_ReportTexts_Standard13"); } }
        public override string ScrewMember2Name { get { return LocalizedString.GetByIDS("$CustomersData_ReportTexts_ScrewReinforcement", "$CustomersData_ReportTexts_Standard2"); } }
        public override string ScrewMember3Name { get { return LocalizedString.GetByIDS("$CustomersData_ReportTexts_ConnectionFrontpanel", "$CustomersData_ReportTexts_Standard16"); } }

        public override bool UseCustomLengthScrews { get { return Assembly.UseCustomLengthScrews; } }

        #region Drawings

        public Bitmap MainDrawing
        {
            get
            {
                var size = new System.Windows.Size(1422, 609);

                var drawingControl = new NRDrawingControl(size)
                {
                    DataContext = model,
                    ViewName = "Undeformed", ViewProperties="Axonometric",
                    RotateX = 15, RotateY = 70,
                    TextSize = 16,
                };
                // The control is never placed in a window, so layout is forced here before it is
                // scaled by Adjust and redrawn by Refresh.
                drawingControl.UpdateLayout();
                drawingControl.Adjust(0.85);
                drawingControl.Refresh();
                // Measure and Arrange to the full canvas give the control its final bounds.
                // Without them, Render would draw an element that has not been laid out.
                drawingControl.Measure(size);
                drawingControl.Arrange(new Rect(size));

                // At 96 DPI one device-independent unit is one pixel, so the bitmap is exactly
                // 1422 by 609 pixels. Pbgra32 stores premultiplied alpha.
                var bitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bitmap.Render(drawingControl);
                return GetBitmap(bitmap);
            }
        }

        public Bitmap FrontDrawing
        {
            get
            {
                // The front and top views share this 1114 by 406 canvas, which is smaller than the
                // main view's canvas.
                var size = new System.Windows.Size(1114, 406);
                var drawingControl = new NRDrawingControl(size)
                {
                    DataContext = model,
                    ViewName = "Front", ViewProperties = "Axonometric",
                    RotateX = 0, RotateY = 90,
                    TextSize = 16,
                };
                drawingControl.UpdateLayout();
                drawingControl.Adjust(0.85);
                drawingControl.Refresh();
                drawingControl.Measure(size);
                drawingControl.Arrange(new Rect(size));

                var bitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bitmap.Render(drawingControl);
                return GetBitmap(bitmap);
            }
        }

        public Bitmap TopDrawing
        {
            get
            {
                var size = new System.Windows.Size(1114, 406);
                var drawingControl = new NRDrawingControl(size)
                {
                    DataContext = model,
                    ViewName = "Top", ViewProperties = "Axonometric",
                    RotateX = 90, RotateY = 90,
                    TextSize = 16,
                };
                drawingControl.UpdateLayout();
                drawingControl.Adjust(0.85);
                drawingControl.Refresh();
                drawingControl.Measure(size);
                drawingControl.Arrange(new Rect(size));

                var bitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bitmap.Render(drawingControl);
                return GetBitmap(bitmap);
            }
        }

        #endregion

    }
}
