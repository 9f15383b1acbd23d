/*
 * Prints one joist-to-beam connection as a report. Its layout is built in InitializeComponent, and
 * its data comes from a binding source typed to JoistBeamConnectionReportData. Each subreport
 * control has a BeforePrint handler that hands the parent's DataSource to its embedded report just
 * before that subreport renders, so all sections read the same list. The screw information and
 * summary handlers also set parameters on their subreports; the screw information flags come from
 * the first item's orientation and drill member. The report's own BeforePrint adds formula images
 * to four minimum-distance cells once per instance, and each added picture box resizes itself at
 * print time to keep its image's proportions.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using SOLLAVO.Data;
using SOLLAVO.Reports.Equations;
using SOLLAVO.Reports.SubReports;
using SOLLAVO.Reports.SubReports.Equations;
using System.Collections.Generic;


namespace SOLLAVO.Reports {
    using System.ComponentModel;
    using System.Reflection;

    using DevExpress.XtraReports.UI;

    using SOLLAVO.Reports.SubReports;
    using SOLLAVO.Reports.SubReports.Equations;
    
    /// <summary>
    /// Summary description for JoistBeamConnectionReport.
    /// </summary>
    public class JoistBeamConnectionReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container that owns bindingSource (it is passed to the BindingSource constructor), so
        /// disposing it in Dispose also releases the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Becomes the report's DataSource, typed to JoistBeamConnectionReportData; the screw
        /// information handler relies on this when it casts item 0 of the list to that type.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a1v;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a2cg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryScrewModel;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryNumberOfScrews;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRLabel xrGeometryHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDimensionHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDepthHeader;
        private DevExpress.XtraReports.UI.XRLabel xrMemberInfosHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosWidthHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosGradeHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember1Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember2Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMaterialHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotDesignLoad;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotPermVarLoads;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotPL;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotLL;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotAL;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotCharacLoads;
        private DevExpress.XtraReports.UI.XRPictureBox imgMainView;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotIsTappingDepthVisible;
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryPitchAngleHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell434;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometrySkewAngleHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell436;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryScrewAngleHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell438;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryScrewPairOrientationHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell446;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryParallelScrewsOptionHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell448;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryScrewSkewOrientationHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell450;
        private DevExpress.XtraReports.UI.XRSubreport srDetailedCalculations;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a2s;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell484;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryParallelScrewDrillMemberHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryScrewPositionHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryDrillPointDistanceHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        /// <summary>
        /// Hides the a1,min,v row when AStarVMin equals -1, so -1 in the data acts as "no value"
        /// for that row.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfOneVRow;
        /// <summary>
        /// Hides the a2,min,h row when AStarHMin equals -1.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfOneHRow;
        /// <summary>
        /// Hides the a2,s,min,h row when AStarHsMin equals -1; the condition reads only that
        /// distance, not the screw orientation.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotCrossedScrews;
        private DevExpress.XtraReports.UI.XRSubreport srProjectDetails;
        private DevExpress.XtraReports.UI.XRSubreport srProjectCustomer;
        private SOLLAVO.Reports.SubReports.ProjectCustomerSubReport projectCustomerSubReport1;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyLoads;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyLoadCases;
        private DevExpress.XtraReports.UI.XRSubreport srHeader;
        private DevExpress.XtraReports.UI.XRSubreport srFooter;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        /// <summary>
        /// Attached to srDetailedCalculations; hides it unless the DetailedReport parameter is
        /// True.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotDetailedReport;
        /// <summary>
        /// Hidden boolean parameter, False by default; only a True value makes the detailed
        /// calculations subreport visible, through HiddenIfNotDetailedReport.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DetailedReport;
        private DevExpress.XtraReports.Parameters.Parameter pPrintMode;
        /// <summary>
        /// Hides the parallel screw option and drill point member rows whenever
        /// Assembly.ScrewPairOrientation is anything other than 'Parallel'.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfCrossedScrews;
        /// <summary>
        /// Hides the drill point distance row when ScrewCaps.IsFlushScrew is True.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfFlushScrews;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyDesignProperties;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyScrewInformation;
        private DevExpress.XtraReports.UI.XRSubreport srSummary;
        private DevExpress.XtraReports.UI.XRSubreport srNotes;
        /// <summary>
        /// Hides the skew orientation row when Skewangle is exactly 0.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoSkewAngle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

        /// <summary>
        /// InitializeComponent builds every band, table and subreport, sets DataSource to
        /// bindingSource and wires all BeforePrint handlers; before it runs, every control field is
        /// null.
        /// </summary>
        public JoistBeamConnectionReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the page header subreport prints and reassigns the same DataSource each time,
        /// so the header reads the list the main report is printing.
        /// </summary>
        private void srHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srHeader.ReportSource.DataSource = DataSource;
        }

        private void srFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srFooter.ReportSource.DataSource = DataSource;
        }

        private void srProjectDetails_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srProjectDetails.ReportSource.DataSource = DataSource;
        }

        private void srProjectCustomer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srProjectCustomer.ReportSource.DataSource = DataSource;
        }

        private void srAssemblyDesignProperties_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srAssemblyDesignProperties.ReportSource.DataSource = DataSource;
        }

        /// <summary>
        /// Besides passing the data down, sets the two member flags that the screw information
        /// subreport reads as parameters.
        /// </summary>
        private void srAssemblyScrewInformation_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            {
                // Reads the first item of the bound list. With an empty list the indexer throws
                // before either parameter is set, and an item of another type fails the cast.
                JoistBeamConnectionReportData assemblyReportData = (JoistBeamConnectionReportData)((IList)DataSource)[0];
                srAssemblyScrewInformation.ReportSource.DataSource = DataSource;
                // Both member flags depend on the screw pair orientation and the drill member.
                srAssemblyScrewInformation.ReportSource.Parameters["ShowMember1Information"].Value = (object)(assemblyReportData.Assembly.ScrewPairOrientation == ScrewPairOrientation.Crossed || (assemblyReportData.Assembly.ScrewPairOrientation == ScrewPairOrientation.Parallel && assemblyReportData.Assembly.ParallelScrewDrillMember == ParallelScrewDrillMember.Member1));
                // Worked cases: Parallel drilled from Member2 gives Member1 false and Member2
                // true; Crossed gives both true; any orientation other than these two gives both
                // false.
                srAssemblyScrewInformation.ReportSource.Parameters["ShowMember2Information"].Value = (object)(assemblyReportData.Assembly.ScrewPairOrientation == ScrewPairOrientation.Crossed || (assemblyReportData.Assembly.ScrewPairOrientation == ScrewPairOrientation.Parallel && assemblyReportData.Assembly.ParallelScrewDrillMember == ParallelScrewDrillMember.Member2));
            }
        }

        private void srAssemblyLoads_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srAssemblyLoads.ReportSource.DataSource = DataSource;
        }

        private void srAssemblyLoadCases_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srAssemblyLoadCases.ReportSource.DataSource = DataSource;
        }

        private void srSummary_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srSummary.ReportSource.DataSource = DataSource;
            // Set to true on every print, so in this report the summary subreport always receives
            // ShowScrewModel as true.
            srSummary.ReportSource.Parameters["ShowScrewModel"].Value = (object)true;
        }

        private void srNotes_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srNotes.ReportSource.DataSource = DataSource;
        }

        /// <summary>
        /// Receives the data each time it prints; whether it appears at all is decided separately,
        /// by HiddenIfNotDetailedReport.
        /// </summary>
        private void srDetailedCalculations_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            srDetailedCalculations.ReportSource.DataSource = DataSource;
        }

        /// <summary>
        /// Adds a new borderless, white picture box to the given cell on every call; nothing checks
        /// for an earlier box, which is why the report-level handler guards its calls with
        /// formulaImagesCreated.
        /// </summary>
        public void CreateImage(XRTableCell cell, string variableID)
        {
            XRPictureBox pictureBox = new XRPictureBox();
            pictureBox.BackColor = System.Drawing.Color.White;
            pictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // The key is "Img" plus the ID, e.g. "JB_Opt_amin_v" becomes "ImgJB_Opt_amin_v"; the
            // as-cast leaves Image null when the returned object is not an Image.
            pictureBox.Image = RootEquators.Instance.GetObject("Img" + variableID) as Image;
            pictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // The size set here is provisional; the real width is computed at print time, once the
            // box's height is known.
            pictureBox.BeforePrint += pictureBox_BeforePrint;
            // The box becomes a child control of the cell, which is what lets
            // pictureBox_BeforePrint cast its Parent back to XRTableCell.
            cell.Controls.Add(pictureBox);
        }

        /// <summary>
        /// Resizes the box so the image keeps its aspect ratio at the box's current height, then
        /// places it a fixed distance in from the cell's left edge.
        /// </summary>
        private void pictureBox_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            {
                XRPictureBox xrPictureBox = (XRPictureBox)sender;
                XRTableCell xrTableCell = (XRTableCell)xrPictureBox.Parent;
                // Ratio of image height to box height. Example: a 300×100 image in a box 50 high
                // gives scale 2.
                double scale = (double)xrPictureBox.Image.Height / xrPictureBox.Size.Height;
                // Scales the image width by the same ratio, truncating to an int: continuing the
                // example, 300 / 2 = 150.
                int width = (int)(xrPictureBox.Image.Width / scale);
                // Clears padding so the resized box is filled by the zoomed image, with no inset.
                xrPictureBox.Padding = new PaddingInfo(0, 0, 0, 0);
                // Height is kept and only the width changes, so the row height of the table is
                // unaffected.
                xrPictureBox.Size = new Size(width, xrPictureBox.Size.Height);
                // Offsets the box 20 report units from the cell's left edge.
                xrPictureBox.LeftF = 20;
            }
        }

        /// <summary>
        /// Set once the four formula images have been added; the instance never resets it, so each
        /// instance adds the images at most once.
        /// </summary>
        private bool formulaImagesCreated;

        /// <summary>
        /// Runs before the report prints, so the formula images exist before any cell in the
        /// minimum-distance table is laid out. A second run, for a document made again, adds none.
        /// </summary>
        private void JoistBeamConnectionReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (formulaImagesCreated)
                return;
            // The flag is raised before the four calls, so if one of them throws, later print runs
            // do not retry the remaining cells.
            formulaImagesCreated = true;
            CreateImage(this.xrtcSpacingAndDistancesMinDist_a1v, "JB_Opt_amin_v");
            CreateImage(this.xrtcSpacingAndDistancesMinDist_a2, "JB_SpaceInp_amin_h1");
            CreateImage(this.xrtcSpacingAndDistancesMinDist_a2s, "JB_SpaceInp_amin_h2");
            CreateImage(this.xrtcSpacingAndDistancesMinDist_a2cg, "JB_SpaceInp_amin_h_cg");
        }
        

        /// <summary>
        /// When disposing, releases the components container and with it the binding source, then
        /// lets the base report dispose its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing  &&  this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            return;
        }
        
        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.srNotes = new DevExpress.XtraReports.UI.XRSubreport();
            this.srSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyDesignProperties = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyScrewInformation = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.srAssemblyLoadCases = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectCustomer = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrPageBreak6 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.srDetailedCalculations = new DevExpress.XtraReports.UI.XRSubreport();
            this.HiddenIfNotDetailedReport = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosDimensionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosWidthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosDepthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosMaterialHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosGradeHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.imgMainView = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrMemberInfosHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGeometryHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryScrewModel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryNumberOfScrews = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a1v = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfOneVRow = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfOneHRow = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a2s = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell484 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNotCrossedScrews = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a2cg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryPitchAngleHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell434 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometrySkewAngleHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell436 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryScrewAngleHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell438 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryScrewPairOrientationHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell446 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryParallelScrewsOptionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell448 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfCrossedScrews = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryScrewSkewOrientationHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell450 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNoSkewAngle = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryParallelScrewDrillMemberHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryScrewPositionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryDrillPointDistanceHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfFlushScrews = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotIsTappingDepthVisible = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotDesignLoad = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotPermVarLoads = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotPL = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotLL = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotAL = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotCharacLoads = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.srHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.srFooter = new DevExpress.XtraReports.UI.XRSubreport();
            this.DetailedReport = new DevExpress.XtraReports.Parameters.Parameter();
            this.pPrintMode = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectCustomerSubReport1 = new SOLLAVO.Reports.SubReports.ProjectCustomerSubReport();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCustomerSubReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srNotes,
            this.srSummary,
            this.srAssemblyDesignProperties,
            this.srAssemblyScrewInformation,
            this.xrPageBreak1,
            this.srAssemblyLoadCases,
            this.srAssemblyLoads,
            this.srProjectCustomer,
            this.srProjectDetails,
            this.xrPageBreak6,
            this.srDetailedCalculations,
            this.xrTable6,
            this.imgMainView,
            this.xrMemberInfosHeader,
            this.xrGeometryHeader,
            this.xrTable4,
            this.xrTable3,
            this.xrPictureBox3,
            this.xrPictureBox4,
            this.xrTable19});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new System.Drawing.Font("Meta Offc LF", 9F);
            this.Detail.HeightF = 3060.569F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.Scripts.OnBeforePrint = "JoistBeamConnectionReport_BeforePrint";
            this.Detail.StylePriority.UseFont = false;
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // srNotes
            // 
            this.srNotes.Dpi = 254F;
            this.srNotes.Id = 0;
            this.srNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2939.416F);
            this.srNotes.Name = "srNotes";
            this.srNotes.ReportSource = new SOLLAVO.Reports.SubReports.JoistBeamConnectionNotesSubReport();
            this.srNotes.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srNotes_BeforePrint);
            // 
            // srSummary
            // 
            this.srSummary.Dpi = 254F;
            this.srSummary.Id = 0;
            this.srSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2896.187F);
            this.srSummary.Name = "srSummary";
            this.srSummary.ReportSource = new SOLLAVO.Reports.SubReports.AssemblySummarySubReport();
            this.srSummary.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSummary_BeforePrint);
            // 
            // srAssemblyDesignProperties
            // 
            this.srAssemblyDesignProperties.Dpi = 254F;
            this.srAssemblyDesignProperties.Id = 0;
            this.srAssemblyDesignProperties.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2669.408F);
            this.srAssemblyDesignProperties.Name = "srAssemblyDesignProperties";
            this.srAssemblyDesignProperties.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyDesignPropertiesSubReport();
            this.srAssemblyDesignProperties.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyDesignProperties.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyDesignProperties_BeforePrint);
            // 
            // srAssemblyScrewInformation
            // 
            this.srAssemblyScrewInformation.Dpi = 254F;
            this.srAssemblyScrewInformation.Id = 0;
            this.srAssemblyScrewInformation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2727.722F);
            this.srAssemblyScrewInformation.Name = "srAssemblyScrewInformation";
            this.srAssemblyScrewInformation.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyScrewInformationSubReport();
            this.srAssemblyScrewInformation.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyScrewInformation.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyScrewInformation_BeforePrint);
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.Dpi = 254F;
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2642.66F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // srAssemblyLoadCases
            // 
            this.srAssemblyLoadCases.Dpi = 254F;
            this.srAssemblyLoadCases.Id = 0;
            this.srAssemblyLoadCases.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2839.98F);
            this.srAssemblyLoadCases.Name = "srAssemblyLoadCases";
            this.srAssemblyLoadCases.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadCasesSubReport();
            this.srAssemblyLoadCases.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoadCases.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoadCases_BeforePrint);
            // 
            // srAssemblyLoads
            // 
            this.srAssemblyLoads.Dpi = 254F;
            this.srAssemblyLoads.Id = 0;
            this.srAssemblyLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2783.522F);
            this.srAssemblyLoads.Name = "srAssemblyLoads";
            this.srAssemblyLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsSubReport();
            this.srAssemblyLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoads_BeforePrint);
            // 
            // srProjectCustomer
            // 
            this.srProjectCustomer.Dpi = 254F;
            this.srProjectCustomer.Id = 0;
            this.srProjectCustomer.LocationFloat = new DevExpress.Utils.PointFloat(970.2F, 0F);
            this.srProjectCustomer.Name = "srProjectCustomer";
            this.srProjectCustomer.ReportSource = new SOLLAVO.Reports.SubReports.ProjectCustomerSubReport();
            this.srProjectCustomer.SizeF = new System.Drawing.SizeF(939.8F, 469.9F);
            this.srProjectCustomer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srProjectCustomer_BeforePrint);
            // 
            // srProjectDetails
            // 
            this.srProjectDetails.Dpi = 254F;
            this.srProjectDetails.Id = 0;
            this.srProjectDetails.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614888F, 0F);
            this.srProjectDetails.Name = "srProjectDetails";
            this.srProjectDetails.ReportSource = new SOLLAVO.Reports.SubReports.ProjectDetailsSubReport();
            this.srProjectDetails.SizeF = new System.Drawing.SizeF(939.8F, 469.9F);
            this.srProjectDetails.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srProjectDetails_BeforePrint);
            // 
            // xrPageBreak6
            // 
            this.xrPageBreak6.Dpi = 254F;
            this.xrPageBreak6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2991.915F);
            this.xrPageBreak6.Name = "xrPageBreak6";
            // 
            // srDetailedCalculations
            // 
            this.srDetailedCalculations.Dpi = 254F;
            this.srDetailedCalculations.FormattingRules.Add(this.HiddenIfNotDetailedReport);
            this.srDetailedCalculations.Id = 0;
            this.srDetailedCalculations.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3013.602F);
            this.srDetailedCalculations.Name = "srDetailedCalculations";
            this.srDetailedCalculations.ReportSource = new SOLLAVO.Reports.SubReports.Equations.DetailedCalculationsSubReport();
            this.srDetailedCalculations.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srDetailedCalculations.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srDetailedCalculations_BeforePrint);
            // 
            // HiddenIfNotDetailedReport
            // 
            this.HiddenIfNotDetailedReport.Condition = "[Parameters.DetailedReport] != True";
            this.HiddenIfNotDetailedReport.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotDetailedReport.Name = "HiddenIfNotDetailedReport";
            // 
            // xrTable6
            // 
            this.xrTable6.Dpi = 254F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2343.679F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,
            this.xrTableRow26,
            this.xrTableRow35,
            this.xrTableRow37});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1905F, 200.8F);
            this.xrTable6.StylePriority.UsePadding = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosDimensionHeader,
            this.xrtcMemberInfosWidthHeader,
            this.xrtcMemberInfosDepthHeader,
            this.xrtcMemberInfosMaterialHeader,
            this.xrtcMemberInfosGradeHeader});
            this.xrTableRow19.Dpi = 254F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 0.7874018361602917;
            // 
            // xrtcMemberInfosDimensionHeader
            // 
            this.xrtcMemberInfosDimensionHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosDimensionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosDimensionHeader.Dpi = 254F;
            this.xrtcMemberInfosDimensionHeader.Name = "xrtcMemberInfosDimensionHeader";
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosDimensionHeader.Text = "Dimension";
            this.xrtcMemberInfosDimensionHeader.Weight = 0.5871743196468682;
            // 
            // xrtcMemberInfosWidthHeader
            // 
            this.xrtcMemberInfosWidthHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosWidthHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosWidthHeader.Dpi = 254F;
            this.xrtcMemberInfosWidthHeader.Name = "xrtcMemberInfosWidthHeader";
            this.xrtcMemberInfosWidthHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosWidthHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosWidthHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosWidthHeader.Text = "Width";
            this.xrtcMemberInfosWidthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosWidthHeader.Weight = 0.5871743049913819;
            // 
            // xrtcMemberInfosDepthHeader
            // 
            this.xrtcMemberInfosDepthHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosDepthHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosDepthHeader.Dpi = 254F;
            this.xrtcMemberInfosDepthHeader.Name = "xrtcMemberInfosDepthHeader";
            this.xrtcMemberInfosDepthHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosDepthHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosDepthHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosDepthHeader.Text = "Depth/Diameter";
            this.xrtcMemberInfosDepthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosDepthHeader.Weight = 0.5871743069246617;
            // 
            // xrtcMemberInfosMaterialHeader
            // 
            this.xrtcMemberInfosMaterialHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMaterialHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosMaterialHeader.Dpi = 254F;
            this.xrtcMemberInfosMaterialHeader.Name = "xrtcMemberInfosMaterialHeader";
            this.xrtcMemberInfosMaterialHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMaterialHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMaterialHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosMaterialHeader.Text = "Material";
            this.xrtcMemberInfosMaterialHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosMaterialHeader.Weight = 0.587174320537555;
            // 
            // xrtcMemberInfosGradeHeader
            // 
            this.xrtcMemberInfosGradeHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosGradeHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosGradeHeader.Dpi = 254F;
            this.xrtcMemberInfosGradeHeader.Name = "xrtcMemberInfosGradeHeader";
            this.xrtcMemberInfosGradeHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosGradeHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosGradeHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosGradeHeader.Text = "Grade";
            this.xrtcMemberInfosGradeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosGradeHeader.Weight = 0.5871743299307836;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell83,
            this.xrTableCell73});
            this.xrTableRow26.Dpi = 254F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 0.8000003003699685;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBackColor = false;
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 0.5871743196468682;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Member", "")});
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBackColor = false;
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.Text = "xrTableCell69";
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Weight = 0.5871743169373944;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrimaryWidth", "")});
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBackColor = false;
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.Text = "xrTableCell70";
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell70.Weight = 0.5871743060672987;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell83.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell83.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.StylePriority.UseBackColor = false;
            this.xrTableCell83.StylePriority.UseBorderColor = false;
            this.xrTableCell83.StylePriority.UseBorders = false;
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell83.Weight = 0.5871743063414482;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell73.Weight = 0.5871743330382407;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember1Header,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell84,
            this.xrTableCell80});
            this.xrTableRow35.Dpi = 254F;
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 0.7874018822132742;
            // 
            // xrtcMemberInfosMember1Header
            // 
            this.xrtcMemberInfosMember1Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMember1Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosMember1Header.Dpi = 254F;
            this.xrtcMemberInfosMember1Header.Name = "xrtcMemberInfosMember1Header";
            this.xrtcMemberInfosMember1Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember1Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember1Header.Text = "Member 1";
            this.xrtcMemberInfosMember1Header.Weight = 0.587174325996169;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MiddleWidth")});
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "xrTableCell76";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell76.Weight = 0.5871743105880936;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MiddleDepth")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "xrTableCell77";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell77.Weight = 0.5871743060672987;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MiddleMaterial")});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseTextAlignment = false;
            this.xrTableCell84.Text = "xrTableCell84";
            this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell84.Weight = 0.5871743063414482;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MiddleSteelGrade")});
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.Text = "xrTableCell80";
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell80.Weight = 0.5871743330382407;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember2Header,
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell85,
            this.xrTableCell94});
            this.xrTableRow37.Dpi = 254F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 0.7874017620652761;
            // 
            // xrtcMemberInfosMember2Header
            // 
            this.xrtcMemberInfosMember2Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMember2Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMemberInfosMember2Header.Dpi = 254F;
            this.xrtcMemberInfosMember2Header.Name = "xrtcMemberInfosMember2Header";
            this.xrtcMemberInfosMember2Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember2Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember2Header.Text = "Member 2";
            this.xrtcMemberInfosMember2Header.Weight = 0.587174325996169;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SecondaryWidth")});
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.StylePriority.UseTextAlignment = false;
            this.xrTableCell90.Text = "--";
            this.xrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell90.Weight = 0.5871743105880936;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SecondaryDepth")});
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StylePriority.UseBorders = false;
            this.xrTableCell91.StylePriority.UseTextAlignment = false;
            this.xrTableCell91.Text = "--";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell91.Weight = 0.5871743060672987;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SecondaryMaterial")});
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.StylePriority.UseTextAlignment = false;
            this.xrTableCell85.Text = "--";
            this.xrTableCell85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell85.Weight = 0.5871743063414482;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SecondarySteelGrade")});
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.Text = "--";
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell94.Weight = 0.5871743330382407;
            // 
            // imgMainView
            // 
            this.imgMainView.BackColor = System.Drawing.Color.Transparent;
            this.imgMainView.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.imgMainView.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "MainDrawing")});
            this.imgMainView.Dpi = 254F;
            this.imgMainView.LocationFloat = new DevExpress.Utils.PointFloat(482.6001F, 696.3834F);
            this.imgMainView.Name = "imgMainView";
            this.imgMainView.SizeF = new System.Drawing.SizeF(1422.4F, 608.7532F);
            this.imgMainView.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.imgMainView.StylePriority.UseBackColor = false;
            this.imgMainView.StylePriority.UseBorders = false;
            // 
            // xrMemberInfosHeader
            // 
            this.xrMemberInfosHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrMemberInfosHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrMemberInfosHeader.Dpi = 254F;
            this.xrMemberInfosHeader.Font = new System.Drawing.Font("Meta Offc LF", 9F, System.Drawing.FontStyle.Bold);
            this.xrMemberInfosHeader.ForeColor = System.Drawing.Color.White;
            this.xrMemberInfosHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2280.179F);
            this.xrMemberInfosHeader.Name = "xrMemberInfosHeader";
            this.xrMemberInfosHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrMemberInfosHeader.SizeF = new System.Drawing.SizeF(1905F, 63.5F);
            this.xrMemberInfosHeader.StylePriority.UseBackColor = false;
            this.xrMemberInfosHeader.StylePriority.UseBorders = false;
            this.xrMemberInfosHeader.StylePriority.UseFont = false;
            this.xrMemberInfosHeader.StylePriority.UseForeColor = false;
            this.xrMemberInfosHeader.StylePriority.UsePadding = false;
            this.xrMemberInfosHeader.StylePriority.UseTextAlignment = false;
            this.xrMemberInfosHeader.Text = "Member Information";
            this.xrMemberInfosHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGeometryHeader
            // 
            this.xrGeometryHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrGeometryHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrGeometryHeader.Dpi = 254F;
            this.xrGeometryHeader.Font = new System.Drawing.Font("Meta Offc LF", 9F, System.Drawing.FontStyle.Bold);
            this.xrGeometryHeader.ForeColor = System.Drawing.Color.White;
            this.xrGeometryHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1354.137F);
            this.xrGeometryHeader.Name = "xrGeometryHeader";
            this.xrGeometryHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrGeometryHeader.SizeF = new System.Drawing.SizeF(1905F, 63.5F);
            this.xrGeometryHeader.StylePriority.UseBackColor = false;
            this.xrGeometryHeader.StylePriority.UseBorders = false;
            this.xrGeometryHeader.StylePriority.UseFont = false;
            this.xrGeometryHeader.StylePriority.UseForeColor = false;
            this.xrGeometryHeader.StylePriority.UsePadding = false;
            this.xrGeometryHeader.StylePriority.UseTextAlignment = false;
            this.xrGeometryHeader.Text = "Connection Information";
            this.xrGeometryHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 497.4166F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrTableRow24,
            this.xrTableRow25});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1905F, 165.1F);
            this.xrTable4.StylePriority.UsePadding = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryHeader});
            this.xrTableRow22.Dpi = 254F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1;
            // 
            // xrtcSolutionSummaryHeader
            // 
            this.xrtcSolutionSummaryHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrtcSolutionSummaryHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcSolutionSummaryHeader.Dpi = 254F;
            this.xrtcSolutionSummaryHeader.Font = new System.Drawing.Font("Meta Offc LF", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcSolutionSummaryHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcSolutionSummaryHeader.Name = "xrtcSolutionSummaryHeader";
            this.xrtcSolutionSummaryHeader.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseFont = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseForeColor = false;
            this.xrtcSolutionSummaryHeader.Text = "Solution Summary";
            this.xrtcSolutionSummaryHeader.Weight = 0.5;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryScrewModel,
            this.xrTableCell42});
            this.xrTableRow24.Dpi = 254F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 0.8;
            // 
            // xrtcSolutionSummaryScrewModel
            // 
            this.xrtcSolutionSummaryScrewModel.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSolutionSummaryScrewModel.Dpi = 254F;
            this.xrtcSolutionSummaryScrewModel.Name = "xrtcSolutionSummaryScrewModel";
            this.xrtcSolutionSummaryScrewModel.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryScrewModel.Text = "Screw Model";
            this.xrtcSolutionSummaryScrewModel.Weight = 0.25;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrewArticleNumberAndModel")});
            this.xrTableCell42.Dpi = 254F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Text = "xrTableCell42";
            this.xrTableCell42.Weight = 0.25;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryNumberOfScrews,
            this.xrTableCell46});
            this.xrTableRow25.Dpi = 254F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 0.7999999999999999;
            // 
            // xrtcSolutionSummaryNumberOfScrews
            // 
            this.xrtcSolutionSummaryNumberOfScrews.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSolutionSummaryNumberOfScrews.Dpi = 254F;
            this.xrtcSolutionSummaryNumberOfScrews.Name = "xrtcSolutionSummaryNumberOfScrews";
            this.xrtcSolutionSummaryNumberOfScrews.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryNumberOfScrews.Text = "Number of Screws";
            this.xrtcSolutionSummaryNumberOfScrews.Weight = 0.25;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalNumberOfScrews")});
            this.xrTableCell46.Dpi = 254F;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.Text = "xrTableCell46";
            this.xrTableCell46.Weight = 0.25;
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 691.3034F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow27,
            this.xrTableRow109,
            this.xrTableRow28,
            this.xrTableRow1});
            this.xrTable3.SizeF = new System.Drawing.SizeF(431.2709F, 271.7F);
            this.xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesHeader});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1;
            // 
            // xrtcSpacingAndDistancesHeader
            // 
            this.xrtcSpacingAndDistancesHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrtcSpacingAndDistancesHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcSpacingAndDistancesHeader.Dpi = 254F;
            this.xrtcSpacingAndDistancesHeader.Font = new System.Drawing.Font("Meta Offc LF", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcSpacingAndDistancesHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcSpacingAndDistancesHeader.Name = "xrtcSpacingAndDistancesHeader";
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseFont = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseForeColor = false;
            this.xrtcSpacingAndDistancesHeader.Text = "Minimum Distances";
            this.xrtcSpacingAndDistancesHeader.Weight = 3;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a1v,
            this.xrTableCell40});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.FormattingRules.Add(this.HiddenIfOneVRow);
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 0.7999999999999998;
            // 
            // xrtcSpacingAndDistancesMinDist_a1v
            // 
            this.xrtcSpacingAndDistancesMinDist_a1v.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistancesMinDist_a1v.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a1v.Name = "xrtcSpacingAndDistancesMinDist_a1v";
            this.xrtcSpacingAndDistancesMinDist_a1v.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a1v.Text = "a1,min,v";
            this.xrtcSpacingAndDistancesMinDist_a1v.Weight = 1.0677403555649105;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyMinimumDistances.AStarVMin")});
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.Weight = 1.9322596444350897;
            // 
            // HiddenIfOneVRow
            // 
            this.HiddenIfOneVRow.Condition = "[AssemblyMinimumDistances.AStarVMin] = -1";
            this.HiddenIfOneVRow.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfOneVRow.Name = "HiddenIfOneVRow";
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a2,
            this.xrTableCell52});
            this.xrTableRow27.Dpi = 254F;
            this.xrTableRow27.FormattingRules.Add(this.HiddenIfOneHRow);
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 0.8;
            // 
            // xrtcSpacingAndDistancesMinDist_a2
            // 
            this.xrtcSpacingAndDistancesMinDist_a2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistancesMinDist_a2.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a2.Name = "xrtcSpacingAndDistancesMinDist_a2";
            this.xrtcSpacingAndDistancesMinDist_a2.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a2.Text = "a2,min,h";
            this.xrtcSpacingAndDistancesMinDist_a2.Weight = 1.067740575553573;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyMinimumDistances.AStarHMin")});
            this.xrTableCell52.Dpi = 254F;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.Text = "xrTableCell52";
            this.xrTableCell52.Weight = 1.932259424446427;
            // 
            // HiddenIfOneHRow
            // 
            this.HiddenIfOneHRow.Condition = "[AssemblyMinimumDistances.AStarHMin] = -1";
            this.HiddenIfOneHRow.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfOneHRow.Name = "HiddenIfOneHRow";
            // 
            // xrTableRow109
            // 
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a2s,
            this.xrTableCell484});
            this.xrTableRow109.Dpi = 254F;
            this.xrTableRow109.FormattingRules.Add(this.HiddenIfNotCrossedScrews);
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 0.8;
            // 
            // xrtcSpacingAndDistancesMinDist_a2s
            // 
            this.xrtcSpacingAndDistancesMinDist_a2s.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistancesMinDist_a2s.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a2s.Name = "xrtcSpacingAndDistancesMinDist_a2s";
            this.xrtcSpacingAndDistancesMinDist_a2s.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a2s.Text = "a2,s,min,h";
            this.xrtcSpacingAndDistancesMinDist_a2s.Weight = 1.0677407103551169;
            // 
            // xrTableCell484
            // 
            this.xrTableCell484.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyMinimumDistances.AStarHsMin")});
            this.xrTableCell484.Dpi = 254F;
            this.xrTableCell484.Name = "xrTableCell484";
            this.xrTableCell484.StylePriority.UseBorders = false;
            this.xrTableCell484.Text = "xrTableCell484";
            this.xrTableCell484.Weight = 1.9322592896448831;
            // 
            // HiddenIfNotCrossedScrews
            // 
            this.HiddenIfNotCrossedScrews.Condition = "[AssemblyMinimumDistances.AStarHsMin] = -1";
            this.HiddenIfNotCrossedScrews.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotCrossedScrews.Name = "HiddenIfNotCrossedScrews";
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a2cg,
            this.xrTableCell54});
            this.xrTableRow28.Dpi = 254F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 0.8;
            // 
            // xrtcSpacingAndDistancesMinDist_a2cg
            // 
            this.xrtcSpacingAndDistancesMinDist_a2cg.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistancesMinDist_a2cg.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a2cg.Name = "xrtcSpacingAndDistancesMinDist_a2cg";
            this.xrtcSpacingAndDistancesMinDist_a2cg.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a2cg.Text = "a2,cg,min,h";
            this.xrtcSpacingAndDistancesMinDist_a2cg.Weight = 1.0677407103551169;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyMinimumDistances.AStarHCgMin")});
            this.xrTableCell54.Dpi = 254F;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.Text = "xrTableCell54";
            this.xrTableCell54.Weight = 1.9322592896448831;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "FrontDrawing")});
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(791.1042F, 1417.637F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(1113.896F, 406.4004F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "TopDrawing")});
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(791.0998F, 1824.038F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(1113.9F, 406F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrTable19
            // 
            this.xrTable19.Dpi = 254F;
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 1417.637F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow90,
            this.xrTableRow91,
            this.xrTableRow92,
            this.xrTableRow96,
            this.xrTableRow97,
            this.xrTableRow98,
            this.xrTableRow23,
            this.xrTableRow29,
            this.xrTableRow30});
            this.xrTable19.SizeF = new System.Drawing.SizeF(774.7F, 457.2004F);
            this.xrTable19.StylePriority.UsePadding = false;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryPitchAngleHeader,
            this.xrTableCell434});
            this.xrTableRow90.Dpi = 254F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 0.8;
            // 
            // xrtcGeometryPitchAngleHeader
            // 
            this.xrtcGeometryPitchAngleHeader.Dpi = 254F;
            this.xrtcGeometryPitchAngleHeader.Name = "xrtcGeometryPitchAngleHeader";
            this.xrtcGeometryPitchAngleHeader.Text = "Pitch Angle";
            this.xrtcGeometryPitchAngleHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell434
            // 
            this.xrTableCell434.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PitchAngle")});
            this.xrTableCell434.Dpi = 254F;
            this.xrTableCell434.Name = "xrTableCell434";
            this.xrTableCell434.Text = "xrTableCell434";
            this.xrTableCell434.Weight = 0.8999998982747396;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometrySkewAngleHeader,
            this.xrTableCell436});
            this.xrTableRow91.Dpi = 254F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 0.7999999999999999;
            // 
            // xrtcGeometrySkewAngleHeader
            // 
            this.xrtcGeometrySkewAngleHeader.Dpi = 254F;
            this.xrtcGeometrySkewAngleHeader.Name = "xrtcGeometrySkewAngleHeader";
            this.xrtcGeometrySkewAngleHeader.Text = "Skew Angle";
            this.xrtcGeometrySkewAngleHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell436
            // 
            this.xrTableCell436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Skewangle")});
            this.xrTableCell436.Dpi = 254F;
            this.xrTableCell436.Name = "xrTableCell436";
            this.xrTableCell436.Text = "xrTableCell50";
            this.xrTableCell436.Weight = 0.8999998982747396;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryScrewAngleHeader,
            this.xrTableCell438});
            this.xrTableRow92.Dpi = 254F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 0.7999999999999999;
            // 
            // xrtcGeometryScrewAngleHeader
            // 
            this.xrtcGeometryScrewAngleHeader.Dpi = 254F;
            this.xrtcGeometryScrewAngleHeader.Name = "xrtcGeometryScrewAngleHeader";
            this.xrtcGeometryScrewAngleHeader.Text = "Screw Angle";
            this.xrtcGeometryScrewAngleHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell438
            // 
            this.xrTableCell438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Screwangle")});
            this.xrTableCell438.Dpi = 254F;
            this.xrTableCell438.Name = "xrTableCell438";
            this.xrTableCell438.Text = "xrTableCell438";
            this.xrTableCell438.Weight = 0.8999998982747396;
            // 
            // xrTableRow96
            // 
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryScrewPairOrientationHeader,
            this.xrTableCell446});
            this.xrTableRow96.Dpi = 254F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 0.8000000000000003;
            // 
            // xrtcGeometryScrewPairOrientationHeader
            // 
            this.xrtcGeometryScrewPairOrientationHeader.Dpi = 254F;
            this.xrtcGeometryScrewPairOrientationHeader.Name = "xrtcGeometryScrewPairOrientationHeader";
            this.xrtcGeometryScrewPairOrientationHeader.Text = "Screw Orientation";
            this.xrtcGeometryScrewPairOrientationHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell446
            // 
            this.xrTableCell446.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrewPairOrientationCaption")});
            this.xrTableCell446.Dpi = 254F;
            this.xrTableCell446.Name = "xrTableCell446";
            this.xrTableCell446.Text = "xrTableCell446";
            this.xrTableCell446.Weight = 0.8999998982747396;
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryParallelScrewsOptionHeader,
            this.xrTableCell448});
            this.xrTableRow97.Dpi = 254F;
            this.xrTableRow97.FormattingRules.Add(this.HiddenIfCrossedScrews);
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryParallelScrewsOptionHeader
            // 
            this.xrtcGeometryParallelScrewsOptionHeader.Dpi = 254F;
            this.xrtcGeometryParallelScrewsOptionHeader.Name = "xrtcGeometryParallelScrewsOptionHeader";
            this.xrtcGeometryParallelScrewsOptionHeader.Text = "Parallel Screw Option";
            this.xrtcGeometryParallelScrewsOptionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell448
            // 
            this.xrTableCell448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParallelScrewDrillMemberCaption")});
            this.xrTableCell448.Dpi = 254F;
            this.xrTableCell448.Name = "xrTableCell448";
            this.xrTableCell448.Text = "xrTableCell448";
            this.xrTableCell448.Weight = 0.8999998982747396;
            // 
            // HiddenIfCrossedScrews
            // 
            this.HiddenIfCrossedScrews.Condition = "Not [Assembly.ScrewPairOrientation]=\'Parallel\'";
            this.HiddenIfCrossedScrews.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfCrossedScrews.Name = "HiddenIfCrossedScrews";
            // 
            // xrTableRow98
            // 
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryScrewSkewOrientationHeader,
            this.xrTableCell450});
            this.xrTableRow98.Dpi = 254F;
            this.xrTableRow98.FormattingRules.Add(this.HiddenIfNoSkewAngle);
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryScrewSkewOrientationHeader
            // 
            this.xrtcGeometryScrewSkewOrientationHeader.Dpi = 254F;
            this.xrtcGeometryScrewSkewOrientationHeader.Name = "xrtcGeometryScrewSkewOrientationHeader";
            this.xrtcGeometryScrewSkewOrientationHeader.Text = "Skew Orientation";
            this.xrtcGeometryScrewSkewOrientationHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell450
            // 
            this.xrTableCell450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrewSkewOrientationCaption")});
            this.xrTableCell450.Dpi = 254F;
            this.xrTableCell450.Name = "xrTableCell450";
            this.xrTableCell450.Text = "xrTableCell450";
            this.xrTableCell450.Weight = 0.8999998982747396;
            // 
            // HiddenIfNoSkewAngle
            // 
            this.HiddenIfNoSkewAngle.Condition = "[Skewangle]=0";
            this.HiddenIfNoSkewAngle.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNoSkewAngle.Name = "HiddenIfNoSkewAngle";
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryParallelScrewDrillMemberHeader,
            this.xrTableCell44});
            this.xrTableRow23.Dpi = 254F;
            this.xrTableRow23.FormattingRules.Add(this.HiddenIfCrossedScrews);
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryParallelScrewDrillMemberHeader
            // 
            this.xrtcGeometryParallelScrewDrillMemberHeader.Dpi = 254F;
            this.xrtcGeometryParallelScrewDrillMemberHeader.Name = "xrtcGeometryParallelScrewDrillMemberHeader";
            this.xrtcGeometryParallelScrewDrillMemberHeader.Text = "Drill Point Member";
            this.xrtcGeometryParallelScrewDrillMemberHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParallelScrewDrillMemberCaption")});
            this.xrTableCell44.Dpi = 254F;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Text = "xrTableCell44";
            this.xrTableCell44.Weight = 0.8999998982747396;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryScrewPositionHeader,
            this.xrTableCell50});
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryScrewPositionHeader
            // 
            this.xrtcGeometryScrewPositionHeader.Dpi = 254F;
            this.xrtcGeometryScrewPositionHeader.Name = "xrtcGeometryScrewPositionHeader";
            this.xrtcGeometryScrewPositionHeader.Text = "Screw Position";
            this.xrtcGeometryScrewPositionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrewPositionCaption")});
            this.xrTableCell50.Dpi = 254F;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "xrTableCell50";
            this.xrTableCell50.Weight = 0.8999998982747396;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryDrillPointDistanceHeader,
            this.xrTableCell56});
            this.xrTableRow30.Dpi = 254F;
            this.xrTableRow30.FormattingRules.Add(this.HiddenIfFlushScrews);
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryDrillPointDistanceHeader
            // 
            this.xrtcGeometryDrillPointDistanceHeader.Dpi = 254F;
            this.xrtcGeometryDrillPointDistanceHeader.Name = "xrtcGeometryDrillPointDistanceHeader";
            this.xrtcGeometryDrillPointDistanceHeader.Text = "Drill Point Distance";
            this.xrtcGeometryDrillPointDistanceHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DrillPointDistance")});
            this.xrTableCell56.Dpi = 254F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Text = "xrTableCell56";
            this.xrTableCell56.Weight = 0.8999998982747396;
            // 
            // HiddenIfFlushScrews
            // 
            this.HiddenIfFlushScrews.Condition = "[ScrewCaps.IsFlushScrew] = True";
            this.HiddenIfFlushScrews.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfFlushScrews.Name = "HiddenIfFlushScrews";
            // 
            // HiddenIfNotIsTappingDepthVisible
            // 
            this.HiddenIfNotIsTappingDepthVisible.Condition = "[IsTappingScrewDepthVisible] = False";
            this.HiddenIfNotIsTappingDepthVisible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotIsTappingDepthVisible.Name = "HiddenIfNotIsTappingDepthVisible";
            // 
            // HiddenIfNotDesignLoad
            // 
            this.HiddenIfNotDesignLoad.Condition = "[LoadCaseName] != \'DESIGN LOAD\'";
            this.HiddenIfNotDesignLoad.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotDesignLoad.Name = "HiddenIfNotDesignLoad";
            // 
            // HiddenIfNotPermVarLoads
            // 
            this.HiddenIfNotPermVarLoads.Condition = "IsNullOrEmpty([PL]) And IsNullOrEmpty([Gs])";
            this.HiddenIfNotPermVarLoads.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotPermVarLoads.Name = "HiddenIfNotPermVarLoads";
            // 
            // HiddenIfNotPL
            // 
            this.HiddenIfNotPL.Condition = "IsNullOrEmpty([PL])";
            this.HiddenIfNotPL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotPL.Name = "HiddenIfNotPL";
            // 
            // HiddenIfNotLL
            // 
            this.HiddenIfNotLL.Condition = "IsNullOrEmpty([Gs])";
            this.HiddenIfNotLL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotLL.Name = "HiddenIfNotLL";
            // 
            // HiddenIfNotAL
            // 
            this.HiddenIfNotAL.Condition = "IsNullOrEmpty([S1min])";
            this.HiddenIfNotAL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotAL.Name = "HiddenIfNotAL";
            // 
            // HiddenIfNotCharacLoads
            // 
            this.HiddenIfNotCharacLoads.Condition = "IsNullOrEmpty([Gd])";
            this.HiddenIfNotCharacLoads.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotCharacLoads.Name = "HiddenIfNotCharacLoads";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 51F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 51F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srHeader});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            // 
            // srHeader
            // 
            this.srHeader.Dpi = 254F;
            this.srHeader.Id = 0;
            this.srHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srHeader.Name = "srHeader";
            this.srHeader.ReportSource = new SOLLAVO.Reports.SubReports.HeaderSubReport();
            this.srHeader.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srHeader_BeforePrint);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srFooter});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            // 
            // srFooter
            // 
            this.srFooter.Dpi = 254F;
            this.srFooter.Id = 0;
            this.srFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srFooter.Name = "srFooter";
            this.srFooter.ReportSource = new SOLLAVO.Reports.SubReports.FooterSubReport();
            this.srFooter.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srFooter_BeforePrint);
            // 
            // DetailedReport
            // 
            this.DetailedReport.Name = "DetailedReport";
            this.DetailedReport.Type = typeof(bool);
            this.DetailedReport.ValueInfo = "False";
            this.DetailedReport.Visible = false;
            // 
            // pPrintMode
            // 
            this.pPrintMode.Name = "pPrintMode";
            this.pPrintMode.Type = typeof(bool);
            this.pPrintMode.ValueInfo = "False";
            this.pPrintMode.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(JoistBeamConnectionReportData);
            // 
            // projectCustomerSubReport1
            // 
            this.projectCustomerSubReport1.Dpi = 254F;
            this.projectCustomerSubReport1.Font = new System.Drawing.Font("Meta Offc LF", 9F);
            this.projectCustomerSubReport1.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 1);
            this.projectCustomerSubReport1.Name = "projectCustomerSubReport1";
            this.projectCustomerSubReport1.PageHeight = 2970;
            this.projectCustomerSubReport1.PageWidth = 2100;
            this.projectCustomerSubReport1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.projectCustomerSubReport1.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.projectCustomerSubReport1.SnapGridSize = 25F;
            this.projectCustomerSubReport1.Version = "12.1";
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.07874034971702781;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1.0677407103551169;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 1.9322592896448831;
            // 
            // JoistBeamConnectionReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Meta Offc LF", 9F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.HiddenIfNotDesignLoad,
            this.HiddenIfNotPermVarLoads,
            this.HiddenIfNotPL,
            this.HiddenIfNotLL,
            this.HiddenIfNotAL,
            this.HiddenIfNotCharacLoads,
            this.HiddenIfNotIsTappingDepthVisible,
            this.HiddenIfOneHRow,
            this.HiddenIfOneVRow,
            this.HiddenIfNotCrossedScrews,
            this.HiddenIfNotDetailedReport,
            this.HiddenIfCrossedScrews,
            this.HiddenIfFlushScrews,
            this.HiddenIfNoSkewAngle});
            this.Margins = new System.Drawing.Printing.Margins(95, 95, 51, 51);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.DetailedReport,
            this.pPrintMode});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "12.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.JoistBeamConnectionReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCustomerSubReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            
        }
        
        #endregion
    }
}
