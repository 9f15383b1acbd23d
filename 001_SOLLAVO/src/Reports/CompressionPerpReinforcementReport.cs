/*
 * Lays out the printed report of one compression perpendicular to grain reinforcement and feeds
 * its subreports. Handlers named for each subreport's BeforePrint event hand that subreport the
 * report's own DataSource before it renders, so every subreport reads the data the main report is
 * bound to. The spacing and distances handler reads the current row as a
 * CompressionPerpReinforcementReportData and cancels when neither the bottom nor the top result
 * exists. InitializeComponent runs first in the constructor, because every handler reaches its
 * controls through the fields it sets, and Dispose releases the component container.
 */
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports
{
    /// <summary>
    /// The report of a compression perpendicular to grain reinforcement: the drawings, the geometry,
    /// the members and the subreports, on a CompressionPerpReinforcementReportData.
    /// </summary>
    public partial class CompressionPerpReinforcementReport : XtraReport
    {
        /// <summary>
        /// Holds the components that need disposing; Dispose below releases it only on an explicit
        /// dispose and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The detail band prints once per row of the report's data source, and GetCurrentRow in
        /// the spacing handler returns the row being printed.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// First of two bottom result panels; the fields after each panel pair two picture boxes
        /// with a front view and a side view label, numbered 1 or 2 to match their panel.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel bottomResultPanel1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.XRLabel xrlblFrontViewBottomResults1;
        /// <summary>
        /// A FormattingRule changes only the controls that list it in their FormattingRules, and
        /// only while its condition holds; declaring the field alone shows or hides nothing.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule frHideIfNoBottomResults;
        private DevExpress.XtraReports.UI.XRLabel xrlblSideViewBottomResults1;
        /// <summary>
        /// xrTable3 and xrTable5 declare parallel geometry cells, an overhang header and a tapping
        /// direction header each, suffixed 1 and 2 like the bottom panels.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryBeamOverhangHeader1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.FormattingRule frHiddenIfNoBeamOverhang;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryTappingDirectionHeader1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        /// <summary>
        /// Named as the opposite of frHideIfNoTopResults below; which controls either rule governs
        /// is fixed by those controls' FormattingRules lists, not by these names.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule frShowIfNoTopResults;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.FormattingRule frHideIfNoTopResults;
        private DevExpress.XtraReports.UI.XRPanel bottomResultPanel2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRLabel xrlblFrontViewBottomResults2;
        private DevExpress.XtraReports.UI.XRLabel xrlblSideViewBottomResults2;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryBeamOverhangHeader2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryTappingDirectionHeader2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        /// <summary>
        /// The top results have a single front view label and a single side view label, whereas the
        /// bottom results have one of each per panel.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlblSideViewTopResults;
        private DevExpress.XtraReports.UI.XRLabel xrlblFrontViewTopResults;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPointLoadOffset;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.FormattingRule frHiddenIfNoPointLoadOffset;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTopPlateThickness;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblySolutionSummary;
        /// <summary>
        /// The xrtSpacingAndDistances_BeforePrint handler below is named for this table; when that
        /// handler sets Cancel, the control it is attached to is left out of the printout.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrtSpacingAndDistances;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrtrSpacingAndDistancesHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// The set 1 and set 2 headers head the two value columns; each distance row below declares
        /// its minimum cell, a Set1 cell, a Set2 cell and one further cell, in that order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet1Header;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet2Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrtrSpacingAndDistancesA1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet1A1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet2A1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrtrSpacingAndDistancesA1CG;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a1cg;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet1A1CG;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet2A1CG;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrtrSpacingAndDistancesA2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet1A2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet2A2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrtrSpacingAndDistancesA2CG;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a2cg;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet1A2CG;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesSet2A2CG;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRSubreport srNotes;
        private DevExpress.XtraReports.UI.XRLabel xrMemberInfosHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDimensionHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosWidthHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDepthHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosLengthHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMaterialHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosGradeHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember1Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember4Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosPointLoadHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRPictureBox imgMainView;
        /// <summary>
        /// A page break starts a new page at its place in the band, so moving one moves where the
        /// report's pages divide.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak6;
        private DevExpress.XtraReports.UI.XRSubreport srProjectCustomer;
        private DevExpress.XtraReports.UI.XRSubreport srProjectDetails;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyLoads;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyLoadCases;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak5;
        private DevExpress.XtraReports.UI.XRSubreport srSummary;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyScrewInformation;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyDesignProperties;
        private DevExpress.XtraReports.UI.XRLabel xrGeometryHeader;
        private DevExpress.XtraReports.UI.XRSubreport srDetailedCalculations;
        /// <summary>
        /// The rules named frHiddenIf... cover no beam overhang, no point load offset, a report
        /// that is not detailed and no additional point load; each hides something only through the
        /// controls that list it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule frHiddenIfNotDetailedReport;
        private DevExpress.XtraReports.UI.FormattingRule frHiddenIfNoAdditionalPointLoad;
        /// <summary>
        /// The margin bands take the page's top and bottom margins, while the page header and
        /// footer bands print on every page; srHeader and srFooter, named after those bands, get
        /// the report's data through their handlers below.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRSubreport srHeader;
        /// <summary>
        /// A report Parameter is read through the report rather than through the data row, so its
        /// value is the same on every page and every row.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DetailedReport;
        private DevExpress.XtraReports.Parameters.Parameter pPrintMode;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRSubreport srFooter;
        /// <summary>
        /// A Windows Forms BindingSource kept with the report's controls; the handlers here read
        /// this.DataSource, never this binding source.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        /// <summary>
        /// An instance of the solution summary subreport class; the srAssemblySolutionSummary
        /// handler sets the DataSource of whatever srAssemblySolutionSummary.ReportSource holds at
        /// print time, which need not be this field.
        /// </summary>
        private SOLLAVO.Reports.SubReports.AssemblySolutionSummarySubReport assemblySolutionSummarySubReport1;

        /// <summary>
        /// InitializeComponent assigns the fields above, which stay null until it runs; every
        /// handler below dereferences one, so it must stay the constructor's first step.
        /// </summary>
        public CompressionPerpReinforcementReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In the standard dispose pattern, disposing is true for an explicit Dispose and false
        /// from a finalizer, where managed objects such as the container must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            // The base report still disposes its own bands and controls afterwards, and this call
            // runs even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spacings and distances print only for a side that has screws.
        /// </summary>
        void xrtSpacingAndDistances_BeforePrint(object sender, PrintEventArgs e)
        {
            // The row being printed, or null when there is no current row or it is not a
            // CompressionPerpReinforcementReportData, because "as" returns null instead of
            // throwing.
            CompressionPerpReinforcementReportData data = this.GetCurrentRow() as CompressionPerpReinforcementReportData;
            // Cancel is true for a null row or when both results are null, and false when either
            // one exists: BotResult null with TopResult set gives false, so printing goes ahead.
            e.Cancel = data == null || (data.BotResult == null && data.TopResult == null);
        }

        /// <summary>
        /// Like every sr..._BeforePrint handler below, gives the subreport the main report's data.
        /// </summary>
        void srAssemblyDesignProperties_BeforePrint(object sender, PrintEventArgs e)
        {
            // ReportSource must already hold a report when this runs; the assignment repeats on
            // every print of the subreport, so a DataSource replaced between prints reaches it.
            srAssemblyDesignProperties.ReportSource.DataSource = this.DataSource;
        }

        void srAssemblyLoadCases_BeforePrint(object sender, PrintEventArgs e)
        {
            // The whole DataSource is handed over, not GetCurrentRow(), so with several rows the
            // subreport receives all of them rather than the row being printed.
            srAssemblyLoadCases.ReportSource.DataSource = this.DataSource;
        }

        void srAssemblyLoads_BeforePrint(object sender, PrintEventArgs e)
        {
            // These handlers take PrintEventArgs but never set Cancel, so unlike the spacing table
            // nothing here stops a subreport from printing.
            srAssemblyLoads.ReportSource.DataSource = this.DataSource;
        }

        void srAssemblyScrewInformation_BeforePrint(object sender, PrintEventArgs e)
        {
            // Assigning DataSource replaces any source the subreport already had, so a source set
            // on it elsewhere before printing does not survive.
            srAssemblyScrewInformation.ReportSource.DataSource = this.DataSource;
        }

        void srAssemblySolutionSummary_BeforePrint(object sender, PrintEventArgs e)
        {
            srAssemblySolutionSummary.ReportSource.DataSource = this.DataSource;
        }

        void srDetailedCalculations_BeforePrint(object sender, PrintEventArgs e)
        {
            // Nothing here reads the DetailedReport parameter; the data is handed over whatever
            // that parameter's value.
            srDetailedCalculations.ReportSource.DataSource = this.DataSource;
        }

        void srFooter_BeforePrint(object sender, PrintEventArgs e)
        {
            // The footer gets the full report data like the others, not a slice for its page.
            srFooter.ReportSource.DataSource = this.DataSource;
        }

        void srHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            srHeader.ReportSource.DataSource = this.DataSource;
        }

        void srNotes_BeforePrint(object sender, PrintEventArgs e)
        {
            srNotes.ReportSource.DataSource = this.DataSource;
        }

        void srProjectCustomer_BeforePrint(object sender, PrintEventArgs e)
        {
            srProjectCustomer.ReportSource.DataSource = this.DataSource;
        }

        void srProjectDetails_BeforePrint(object sender, PrintEventArgs e)
        {
            srProjectDetails.ReportSource.DataSource = this.DataSource;
        }

        void srSummary_BeforePrint(object sender, PrintEventArgs e)
        {
            // Without a handler like this one, a subreport keeps whatever DataSource it had before
            // the report printed.
            srSummary.ReportSource.DataSource = this.DataSource;
        }
    }
}
