/*
 * Builds the summary table of a compression perpendicular to grain reinforcement report at print
 * time. The constructor lays out a title and an empty table. BeforePrint then reads the current
 * CompressionPerpReinforcementReportData, clears the table, adds a heading row and one row per
 * load case through AddRow, and finally sizes the detail band to the table.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports {
    /// <summary>
    /// The summary of a compression perpendicular to grain reinforcement: a title bar, then a row
    /// per load case with its compression perpendicular to grain at the bearing (bottom) and under
    /// the load plate (top), filled from the report data's LoadCases when the report prints.
    /// </summary>
    public class CompressionPerpReinforcementSummarySubReport : XtraReport {
        private readonly DetailBand Detail = new DetailBand() { Name = "Detail", Dpi = 254F, HeightF = 127F };
        private readonly XRLabel xrSummaryHeader = new XRLabel() { Name = "xrSummaryHeader", Dpi = 254F, SizeF = new SizeF(1910F, 63.5F), BackColor = Color.FromArgb(151, 154, 156), ForeColor = Color.White, TextAlignment = TextAlignment.MiddleLeft, Text = "Summary" };
        private readonly XRTable xrtSummary = new XRTable() { Name = "xrtSummary", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F), SizeF = new SizeF(1910F, 0F), Borders = BorderSide.All };

        public CompressionPerpReinforcementSummarySubReport() {
            Detail.Controls.AddRange(new XRControl[] { xrSummaryHeader, xrtSummary });
            Bands.AddRange(new Band[] { new TopMarginBand() { Name = "TopMargin", HeightF = 0F }, Detail, new BottomMarginBand() { Name = "BottomMargin", HeightF = 0F } });
            Dpi = 254F;
            Margins = new Margins(0, 0, 0, 0);
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            BeforePrint += CompressionPerpReinforcementSummarySubReport_BeforePrint;
        }

        /// <summary>
        /// The load case goes through string.Format so a number prints as text and null as an empty
        /// cell; the bottom and top texts go in as given, right-aligned.
        /// </summary>
        private void AddRow(object loadCase, string bottom, string top) {
            XRTableRow row = new XRTableRow() { HeightF = 51F };
            row.Cells.AddRange(new XRTableCell[] {
                new XRTableCell() { Text = string.Format("{0}", loadCase), BackColor = Color.FromArgb(241, 242, 243) },
                new XRTableCell() { Text = bottom, TextAlignment = TextAlignment.MiddleRight },
                new XRTableCell() { Text = top, TextAlignment = TextAlignment.MiddleRight } });
            xrtSummary.Rows.Add(row);
        }

        private void CompressionPerpReinforcementSummarySubReport_BeforePrint(object sender, PrintEventArgs e) {
            CompressionPerpReinforcementReportData data = GetCurrentRow() as CompressionPerpReinforcementReportData;
            // Clearing first stops rows from an earlier print from adding up.
            xrtSummary.Rows.Clear();
            if (data != null) {
                // The heading row is added only with data, so without data the table is empty and
                // just the title bar prints.
                AddRow("Load case", "Bottom", "Top");
                foreach (CompressionPerpReinforcementReportData.ReportLoadCase loadCase in data.LoadCases)
                    AddRow(loadCase.CLCNumber, loadCase.BottomText, loadCase.TopText);
            }
            xrtSummary.AdjustSize();
            // Band height is the table's top (63.5) plus its height, e.g. a heading row and two
            // load cases at 51 each give 153 and a band of 216.5.
            Detail.HeightF = xrtSummary.TopF + xrtSummary.HeightF;
        }
    }
}
