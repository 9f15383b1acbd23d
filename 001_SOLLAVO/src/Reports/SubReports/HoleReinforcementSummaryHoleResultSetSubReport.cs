/*
 * A DevExpress subreport that prints one HRHoleResult, the current row, as a grey title bar with
 * the hole's ID over a table of its zones. The constructor sets up a single Detail band holding
 * the bar and an empty table, zero-height margins, and six hidden bool parameters. Each
 * BeforePrint rebuilds the table: it clears it, adds a heading row and one row per zone, sizes it,
 * and stretches the Detail band so it ends at the table's bottom.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;
using TellaRa.Common.Localization;

namespace SOLLAVO.Reports.SubReports {
    /// <summary>
    /// The summary of one hole (its HRHoleResult): a title bar, then a row per zone with its design
    /// tension perpendicular to grain and, with ShowScrewDesign, the chosen screws and their ratio.
    /// The other Show parameters are taken over from the summary and kept.
    /// </summary>
    public class HoleReinforcementSummaryHoleResultSetSubReport : XtraReport {
        /// <summary>
        /// The height of 127 only holds until the first BeforePrint, which sets the band's height
        /// from the table.
        /// </summary>
        private readonly DetailBand Detail = new DetailBand() { Name = "Detail", Dpi = 254F, HeightF = 127F };
        private readonly XRLabel xrHoleHeader = new XRLabel() { Name = "xrHoleHeader", Dpi = 254F, SizeF = new SizeF(1910F, 63.5F), BackColor = Color.FromArgb(151, 154, 156), ForeColor = Color.White, TextAlignment = TextAlignment.MiddleLeft };
        /// <summary>
        /// The table starts at 63.5, right under the 63.5-high title bar, with zero height until
        /// BeforePrint adds rows.
        /// </summary>
        private readonly XRTable xrtZones = new XRTable() { Name = "xrtZones", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F), SizeF = new SizeF(1910F, 0F), Borders = BorderSide.All };

        public HoleReinforcementSummaryHoleResultSetSubReport() {
            Detail.Controls.AddRange(new XRControl[] { xrHoleHeader, xrtZones });
            Bands.AddRange(new Band[] { new TopMarginBand() { Name = "TopMargin", HeightF = 0F }, Detail, new BottomMarginBand() { Name = "BottomMargin", HeightF = 0F } });
            // BeforePrint unboxes the Value of ShowScrewDesign as a bool.
            foreach (string name in new[] { "ShowScrewDesign", "ShowMemberDesign", "ShowWithdrawal", "ShowCompression", "ShowAxialCompression", "ShowShear" })
                Parameters.Add(new Parameter() { Name = name, Type = typeof(bool), Visible = false });
            Dpi = 254F;
            Margins = new Margins(0, 0, 0, 0);
            PaperKind = PaperKind.A4;
            // With a Dpi of 254 and tenths of a millimetre, one unit is 0.1 mm, so the width of
            // 1910 is 191 mm.
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            BeforePrint += HoleReinforcementSummaryHoleResultSetSubReport_BeforePrint;
        }

        private void AddRow(params string[] texts) {
            XRTableRow row = new XRTableRow() { HeightF = 51F };
            // The count is read before the cell is added, so the first cell is left-aligned and
            // every later cell is right-aligned.
            foreach (string text in texts)
                row.Cells.Add(new XRTableCell() { Text = text, TextAlignment = row.Cells.Count == 0 ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight });
            xrtZones.Rows.Add(row);
        }

        private void HoleReinforcementSummaryHoleResultSetSubReport_BeforePrint(object sender, PrintEventArgs e) {
            HRHoleResult hole = GetCurrentRow() as HRHoleResult;
            // The table is cleared first so rows from the previous record don't pile up. When the
            // current row is not an HRHoleResult, the table stays empty and the title keeps its
            // old text.
            xrtZones.Rows.Clear();
            if (hole != null) {
                bool showScrews = (bool)Parameters["ShowScrewDesign"].Value;
                xrHoleHeader.Text = LocalizedString.GetByIDS("Hole", "Hole") + " " + hole.ResultSetID;
                // Without ShowScrewDesign, the two screw columns are still added but left empty,
                // so every row has four cells.
                AddRow("Zone", "Ft,90,d", showScrews ? "Screws" : string.Empty, showScrews ? "Ratio" : string.Empty);
                foreach (HRHoleZoneResult zone in hole.ZoneResults) {
                    // active is null when the zone has no result set or no active solution, and
                    // then both screw cells stay empty.
                    AssemblyDesignResult active = zone.ResultSet != null ? zone.ResultSet.ActiveSolutionNbScrews : null;
                    AddRow(ZoneTitle(zone.ResultSubsetID), zone.Max_F_t90_d.ToString("0.00"),
                        showScrews && active != null ? active.NbScrews + " x " + active.Result.ScrewModelName + " " + active.Result.ScrewDimensions : string.Empty,
                        showScrews && active != null ? active.MaxStressRatio.ToString("0.00") : string.Empty);
                }
            }
            xrtZones.AdjustSize();
            // If the four rows of a hole with three zones keep their height of 51, the band
            // becomes 63.5 + 204 = 267.5.
            Detail.HeightF = xrtZones.TopF + xrtZones.HeightF;
        }

        /// <summary>
        /// IDs 1 and 2 get their own titles. Any other ID, including 0, is shown as Zone C.
        /// </summary>
        private static string ZoneTitle(int resultSubsetID) {
            switch (resultSubsetID) {
                case 1: return LocalizedString.GetByIDS("MainBodyOverlap", "Main body overlap");
                case 2: return LocalizedString.GetByIDS("OverFlangeOverlap", "Over flange overlap");
                default: return LocalizedString.GetByIDS("Hole1_Reinforcement_Zone_C", "Zone C");
            }
        }
    }
}
