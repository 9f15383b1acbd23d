/*
 * Builds an A4 report at 254 dpi, measured in tenths of a millimetre. Its single detail band
 * stacks a title label, a zoomed drawing and two subreports at fixed vertical offsets. The
 * controls are created in field initializers, and the constructor then places them and hooks
 * BeforePrint. Just before printing, the handler reads the current row, fills in the title and
 * picture, and hands the report's own DataSource to both subreports so that every section reads
 * the same source.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SOLLAVO.Reports.SubReports;

namespace SOLLAVO.Reports
{
    /// <summary>
    /// The report of a hole reinforcement over its HoleReinforcementReportData: the assembly's name,
    /// the drawing of the beam, the summary per hole and the notes. pPrintMode is the print-all
    /// choice of the print dialog.
    /// </summary>
    public class HoleReinforcementReport : XtraReport
    {
        /// <summary>
        /// The height of 1500 covers the lowest control: srNotes starts at 1150 and is 300 tall, so
        /// it ends at 1450.
        /// </summary>
        private readonly DetailBand Detail = new DetailBand() { Name = "Detail", Dpi = 254F, HeightF = 1500F };
        private readonly XRLabel xrlTitle = new XRLabel() { Name = "xrlTitle", Dpi = 254F, SizeF = new SizeF(1910F, 63.5F), TextAlignment = TextAlignment.MiddleLeft };
        private readonly XRPictureBox xrpbFrontDrawing = new XRPictureBox() { Name = "xrpbFrontDrawing", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F), SizeF = new SizeF(1910F, 700F), Sizing = ImageSizeMode.ZoomImage };
        private readonly XRSubreport srSummary = new XRSubreport() { Name = "srSummary", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 800F), SizeF = new SizeF(1910F, 300F), ReportSource = new HoleReinforcementSummarySubReport() };
        private readonly XRSubreport srNotes = new XRSubreport() { Name = "srNotes", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 1150F), SizeF = new SizeF(1910F, 300F), ReportSource = new HoleReinforcementNotesSubReport() };

        public HoleReinforcementReport()
        {
            Detail.Controls.AddRange(new XRControl[] { xrlTitle, xrpbFrontDrawing, srSummary, srNotes });
            // Each margin band is 100 tall, matching the 100-unit Margins set below, which is 10
            // mm at this unit.
            Bands.AddRange(new Band[] { new TopMarginBand() { Name = "TopMargin", HeightF = 100F }, Detail, new BottomMarginBand() { Name = "BottomMargin", HeightF = 100F } });
            // This parameter is hidden, so the print preview never prompts for it, and no default
            // value is set here.
            Parameters.Add(new Parameter() { Name = "pPrintMode", Type = typeof(bool), Visible = false });
            Dpi = 254F;
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            BeforePrint += HoleReinforcementReport_BeforePrint;
        }

        /// <summary>
        /// If GetCurrentRow is not a HoleReinforcementReportData, whether it is null or another
        /// type, the handler returns early. In that case the title, the picture and the subreport
        /// sources keep whatever they held before.
        /// </summary>
        private void HoleReinforcementReport_BeforePrint(object sender, PrintEventArgs e)
        {
            HoleReinforcementReportData data = GetCurrentRow() as HoleReinforcementReportData;
            if (data == null)
                return;
            xrlTitle.Text = data.Assembly.Name;
            xrpbFrontDrawing.Image = data.FrontDrawing;
            // The subreports get the whole DataSource rather than the single data object, so they
            // bind over the same source and current row as this report.
            srSummary.ReportSource.DataSource = DataSource;
            srNotes.ReportSource.DataSource = DataSource;
        }
    }
}
