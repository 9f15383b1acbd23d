/*
 * Defines the fixed text sections of an assembly report. Each subclass passes a title and the
 * names of hidden boolean parameters to the base constructor, then adds caption and data-path
 * rows. Unlike the load tables, the rows are built once in the constructor and only their bound
 * values change per record. At print time the base only resizes the table and stretches the detail
 * band to fit it.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports {
    /// <summary>
    /// A section of an assembly report, in its plainest form: a title bar and a table of captions
    /// and the values bound to the report data (AssemblyReportData) under them. The report gives
    /// each section its own DataSource and sets the parameters the section declares.
    /// </summary>
    public abstract class AssemblyTextSubReport : XtraReport {
        /// <summary>
        /// Starts at 12.7 mm high; BeforePrint replaces this with the header plus table height.
        /// </summary>
        private readonly DetailBand Detail = new DetailBand() { Name = "Detail", Dpi = 254F, HeightF = 127F };
        private readonly XRTable xrtValues = new XRTable() { Name = "xrtValues", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F), SizeF = new SizeF(1910F, 0F), Borders = BorderSide.All };

        protected AssemblyTextSubReport(string title, params string[] parameters) {
            XRLabel xrHeader = new XRLabel() { Name = "xrHeader", Dpi = 254F, SizeF = new SizeF(1910F, 63.5F), BackColor = Color.FromArgb(151, 154, 156), ForeColor = Color.White, TextAlignment = TextAlignment.MiddleLeft, Text = title };
            Detail.Controls.AddRange(new XRControl[] { xrHeader, xrtValues });
            Bands.AddRange(new Band[] { new TopMarginBand() { Name = "TopMargin", HeightF = 0F }, Detail, new BottomMarginBand() { Name = "BottomMargin", HeightF = 0F } });
            // Each name becomes a bool report parameter, hidden and false until the owning report
            // sets it; a section given no names gets no parameters.
            foreach (string name in parameters)
                Parameters.Add(new Parameter() { Name = name, Type = typeof(bool), Value = false, Visible = false });
            Dpi = 254F;
            Margins = new Margins(0, 0, 0, 0);
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            // The table height is known only once rows exist, so the band is sized here: its
            // height is the table's top (63.5, under the header) plus the table's height.
            BeforePrint += (s, e) => {
                xrtValues.AdjustSize();
                Detail.HeightF = xrtValues.TopF + xrtValues.HeightF;
            };
        }

        /// <summary>
        /// A row: the caption and the value at the data path.
        /// </summary>
        protected void AddRow(string caption, string path) {
            // The value cell has weight 2, so it is twice as wide as the caption cell.
            XRTableCell value = new XRTableCell() { TextAlignment = TextAlignment.MiddleLeft, Weight = 2D };
            // Binds the cell's Text to the data member path on the report's own data source (no
            // source is given here), so a path like Project.Title walks the properties of the
            // current row.
            value.DataBindings.Add(new XRBinding("Text", null, path));
            XRTableRow row = new XRTableRow() { HeightF = 51F };
            // An empty caption leaves the caption column blank, which the note rows of the later
            // sections use.
            row.Cells.AddRange(new XRTableCell[] { new XRTableCell() { Text = caption, BackColor = Color.FromArgb(241, 242, 243) }, value });
            xrtValues.Rows.Add(row);
        }
    }

    public class HeaderSubReport : AssemblyTextSubReport {
        public HeaderSubReport()
            : base("SOLLAVO") {
            AddRow("Project", "Project.Title");
            AddRow("Date", "DateText");
        }
    }

    public class FooterSubReport : AssemblyTextSubReport {
        public FooterSubReport()
            : base(string.Empty) {
            AddRow("Version", "SOLLAVOVersionText");
            AddRow("User", "UserInfos");
        }
    }

    public class ProjectDetailsSubReport : AssemblyTextSubReport {
        public ProjectDetailsSubReport()
            : base("Project") {
            AddRow("Title", "Project.Title");
            AddRow("Description", "Project.Description");
            AddRow("Site", "Project.SiteAddress");
            AddRow("City", "Project.SiteCity");
        }
    }

    public class ProjectCustomerSubReport : AssemblyTextSubReport {
        public ProjectCustomerSubReport()
            : base("Customer") {
            AddRow("Company", "Project.Customer.Company");
        }
    }

    public class AssemblyDesignPropertiesSubReport : AssemblyTextSubReport {
        public AssemblyDesignPropertiesSubReport()
            : base("Design properties", "IsPSADS") {
            AddRow("Assembly", "Assembly.Name");
            AddRow("Design code", "Project.CountryCode.CodeOutput");
            AddRow("Service class", "ServiceClass");
            AddRow("Span and spacing", "BeamSpanAndSpacingNote");
        }
    }

    public class AssemblyScrewInformationSubReport : AssemblyTextSubReport {
        public AssemblyScrewInformationSubReport()
            : base("Screw", "ShowPk1kNIcon", "ShowPk1kFIcon", "ShowPk2kNIcon", "ShowPk2kFIcon", "ShowPlotResults", "ShowMember1Information", "ShowMember2Information") {
            AddRow("Screw", "Result.ParentResult.Screw.Description");
            AddRow("Approval", "Result.ParentResult.Screw.Model.CertificateName");
            AddRow(string.Empty, "FaxKNote");
            AddRow(string.Empty, "FheadKNote");
        }
    }

    public class AssemblyLoadCasesSubReport : AssemblyTextSubReport {
        public AssemblyLoadCasesSubReport()
            : base("Load cases") {
            AddRow(string.Empty, "PointLoadPositionNote");
            AddRow(string.Empty, "AccidentalGammaMNote");
        }
    }

    public class AssemblySummarySubReport : AssemblyTextSubReport {
        public AssemblySummarySubReport()
            : base("Summary", "IsPSA", "IsDUB", "ShowScrewModel") {
            AddRow("Number of screws", "Result.NbScrews");
            AddRow("Result", "Result.DesignResult");
            AddRow(string.Empty, "PassingLimitNote");
        }
    }
}
