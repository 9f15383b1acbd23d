/*
 * Builds the load tables of an assembly report: the abstract base lays out a title bar over an
 * empty three-column table. At print time it reads the current AssemblyReportData, clears the
 * table and lets a subclass add one row per load through AddRow. Each subclass fixes the title and
 * chooses which AssemblyLoads fields fill the rows. The band height is recomputed after the rows
 * are in, so sections of different lengths stack without clipping.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;

namespace SOLLAVO.Reports.SubReports {
    /// <summary>
    /// The loads of one input mode as AssemblyLoadsSubReport stacks them: a title bar, then a
    /// table of the loads with their factor or duration of load, filled from the assembly's loads
    /// when the report prints.
    /// </summary>
    public abstract class AssemblyLoadsTableSubReport : XtraReport {
        /// <summary>
        /// Sizes are in tenths of a millimetre (Dpi 254), so the header and table are 191 mm wide
        /// and the table starts 6.35 mm down, directly under the header.
        /// </summary>
        private readonly DetailBand Detail = new DetailBand() { Name = "Detail", Dpi = 254F, HeightF = 127F };
        private readonly XRLabel xrLoadsHeader = new XRLabel() { Name = "xrLoadsHeader", Dpi = 254F, SizeF = new SizeF(1910F, 63.5F), BackColor = Color.FromArgb(151, 154, 156), ForeColor = Color.White, TextAlignment = TextAlignment.MiddleLeft };
        private readonly XRTable xrtLoads = new XRTable() { Name = "xrtLoads", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F), SizeF = new SizeF(1910F, 0F), Borders = BorderSide.All };

        protected AssemblyLoadsTableSubReport(string title) {
            xrLoadsHeader.Text = title;
            Detail.Controls.AddRange(new XRControl[] { xrLoadsHeader, xrtLoads });
            // Zero-height margin bands leave the detail band as the whole subreport.
            Bands.AddRange(new Band[] { new TopMarginBand() { Name = "TopMargin", HeightF = 0F }, Detail, new BottomMarginBand() { Name = "BottomMargin", HeightF = 0F } });
            Dpi = 254F;
            Margins = new Margins(0, 0, 0, 0);
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            BeforePrint += AssemblyLoadsTableSubReport_BeforePrint;
        }

        /// <summary>
        /// Adds the rows for these loads: the load's name, its value, and its factor or duration
        /// of load.
        /// </summary>
        protected abstract void AddRows(AssemblyLoads loads);

        /// <summary>
        /// The name cell has weight 2, so it takes half the row and the value and factor cells a
        /// quarter each; string.Format turns a null value into an empty cell.
        /// </summary>
        protected void AddRow(string name, object value, object factorOrDOL) {
            XRTableRow row = new XRTableRow() { HeightF = 51F };
            row.Cells.AddRange(new XRTableCell[] {
                new XRTableCell() { Text = name, BackColor = Color.FromArgb(241, 242, 243), Weight = 2D },
                new XRTableCell() { Text = string.Format("{0}", value), TextAlignment = TextAlignment.MiddleRight },
                new XRTableCell() { Text = string.Format("{0}", factorOrDOL), TextAlignment = TextAlignment.MiddleCenter } });
            xrtLoads.Rows.Add(row);
        }

        /// <summary>
        /// Rows are rebuilt on every print rather than in the constructor, so each record gets its
        /// own loads; clearing first keeps rows from an earlier print from piling up.
        /// </summary>
        private void AssemblyLoadsTableSubReport_BeforePrint(object sender, PrintEventArgs e) {
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;
            xrtLoads.Rows.Clear();
            // Without assembly data the table stays empty and only the title bar prints.
            if (data != null)
                AddRows(data.Assembly.Loads);
            xrtLoads.AdjustSize();
            // The band ends where the table ends; e.g. a table 153 high (three rows of 51) under a
            // top of 63.5 gives a band of 216.5.
            Detail.HeightF = xrtLoads.TopF + xrtLoads.HeightF;
        }
    }

    public class AssemblyLoadsDesignLoadSubReport : AssemblyLoadsTableSubReport {
        public AssemblyLoadsDesignLoadSubReport()
            : base("Design Load") {
        }

        protected override void AddRows(AssemblyLoads loads) {
            AddRow("Design Load", loads.Design, loads.DesignDOL);
        }
    }

    public class AssemblyLoadsPermVarLoadsSubReport : AssemblyLoadsTableSubReport {
        public AssemblyLoadsPermVarLoadsSubReport()
            : base("Permanent and Variable Loads") {
        }

        protected override void AddRows(AssemblyLoads loads) {
            AddRow("Permanent Load", loads.Permanent, loads.PermanentFactor);
            AddRow("Variable Load", loads.Variable, loads.VariableFactor);
            // The empty value leaves the value column blank, so this row carries only the variable
            // load's duration of load.
            AddRow("Duration of Load", string.Empty, loads.VariableDOL);
        }
    }

    public class AssemblyLoadsCharacteristicsLoadsSubReport : AssemblyLoadsTableSubReport {
        public AssemblyLoadsCharacteristicsLoadsSubReport()
            : base("Characteristic Loads") {
        }

        protected override void AddRows(AssemblyLoads loads) {
            AddRow("Dead", loads.Dead, loads.DeadDOL);
            AddRow("Floor", loads.Floor, loads.FloorDOL);
            AddRow("Roof", loads.Roof, loads.RoofDOL);
            AddRow("Snow", loads.Snow, loads.SnowDOL);
            AddRow("Accidental Snow", loads.AccidentalSnow, loads.AccidentalSnowDOL);
            AddRow("Wind", loads.Wind, loads.WindDOL);
            AddRow("Wind Uplift", loads.WindUplift, loads.WindUpliftDOL);
        }
    }
}
