/*
 * Builds a printable A4 report, laid out in tenths of a millimetre, from one
 * TensionPerpReinforcementReportData row bound through bindingSource. The detail band holds
 * project and customer subreports, a solution summary, a spacing table, drawings, one geometry
 * table per configuration A, B or C, a member table and further subreports. Formatting rules
 * choose which geometry table and tapping-depth rows appear. The report's BeforePrint reshapes the
 * member table for the current configuration and, once per instance, inserts formula images into
 * three spacing cells; each image box then sizes itself in its own BeforePrint. Every subreport's
 * BeforePrint passes this report's DataSource down.
 */
using TellaRa.iProSuite.Data;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;

namespace SOLLAVO.Reports {
    /// <summary>
    /// Every control, binding and event hookup is created in InitializeComponent, which the
    /// constructor runs. Positions and sizes use Dpi 254 with ReportUnit TenthsOfAMillimeter, so
    /// 1905 is 190.5 mm, the printable width of a 2100-wide page less two margins of 95 plus small
    /// rounding.
    /// </summary>
    public class TensionPerpReinforcementReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Container passed to bindingSource at construction; Dispose disposes it only when
        /// disposing is true and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Typed to TensionPerpReinforcementReportData and set as the report DataSource, so every
        /// "TensionPerpReinforcementReport.*" binding path resolves against that type.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        /// <summary>
        /// Receives the picture box for the "Description of a1" image in the report's first
        /// BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        /// <summary>
        /// Starts with Visible false, so the a2 row and the image added to its label cell are not
        /// printed unless something turns the row on.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryScrewModelHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryNumberOfScrewsHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRLabel xrGeometryHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrtMemberInfos;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDimensionHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDepthHeader;
        private DevExpress.XtraReports.UI.XRLabel xrMemberInfosHeader;
        /// <summary>
        /// The front and top drawings (imgMainView the main one), each zoomed to fit its own size.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosWidthHeader;
        /// <summary>
        /// Thickness column cells; this header and the three below are removed from their rows in
        /// BeforePrint unless the row is configuration C, keeping all four member rows at the same
        /// cell count.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosThicknessHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosGradeHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosUnits;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosThicknessUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosBeam;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember1Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosThicknessBeam;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosJoist;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember2Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        /// <summary>
        /// Bound to JoistDepth; in configuration C its binding is cleared and it prints its static
        /// text "[-]".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDepthJoist;
        /// <summary>
        /// Also bound to JoistDepth, so in configuration C the joist depth value appears in the
        /// thickness column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosThicknessJoist;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMaterialHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak2;
        /// <summary>
        /// Hides its target when DesignLoad is False; this and the five load rules below sit only
        /// in the report's FormattingRuleSheet.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotDesignLoad;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotPermVarLoads;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotPL;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotLL;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotAL;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotCharacLoads;
        private DevExpress.XtraReports.UI.XRPictureBox imgMainView;
        private XRTable xrTable5;
        private XRTableRow xrTableRow23;
        private XRTableCell xrtcGeometryConfigA;
        private XRTable xrTable18;
        private XRTableRow xrTableRow30;
        private XRTableCell xrtcGeometryConfigASideMemberBothSidesHeader;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow29;
        private XRTableCell xrtcGeometryConfigANbHorScrewRowsHeader;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow33;
        private XRTableCell xrtcGeometryConfigACrossSpacingHeader;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow86;
        private XRTableCell xrtcGeometryConfigAPairSpacingHeader;
        private XRTableCell xrTableCell427;
        private XRTableRow xrTableRow87;
        private XRTableCell xrtcGeometryConfigAEdgeDistanceHeader;
        private XRTableCell xrTableCell429;
        private XRTableRow xrTableRow34;
        private XRTableCell xrtcGeometryConfigAEndDistanceBottomHeader;
        private XRTableCell xrTableCell63;
        private XRTableRow xrTableRow31;
        private XRTableCell xrtcGeometryConfigAScrewPositionHeader;
        private XRTableCell xrTableCell57;
        private XRTableRow xrTableRow32;
        private XRTableCell xrtcGeometryConfigATappingDirectionHeader;
        private XRTableCell xrTableCell59;
        private XRTableRow xrTableRow88;
        private XRTableCell xrtcGeometryConfigATappingDepthHeader;
        private XRTableCell xrTableCell431;
        /// <summary>
        /// Hides the tapping-depth row of each geometry table (rows 88, 98 and 104) when
        /// IsTappingVisible is False.
        /// </summary>
        private FormattingRule HiddenIfNotIsTappingDepthVisible;
        private XRTableRow xrTableRow89;
        private XRTableCell xrtcGeometryConfigB;
        /// <summary>
        /// Rows 23, 89 and 106 start with Visible false; VisibleIfConfigA, B and C turn on a row
        /// only when the matching IsConfigA, IsConfigB or IsConfigC flag is True. If no flag is
        /// set, the geometry table prints no rows.
        /// </summary>
        private FormattingRule VisibleIfConfigC;
        private XRTable xrTable19;
        private XRTableRow xrTableRow90;
        private XRTableCell xrtcGeometryConfigBSideMemberBothSidesHeader;
        private XRTableCell xrTableCell434;
        private XRTableRow xrTableRow91;
        private XRTableCell xrtcGeometryConfigBOuterHoleSpacingHeader;
        private XRTableCell xrTableCell436;
        private XRTableRow xrTableRow92;
        private XRTableCell xrtcGeometryConfigBTopHoleDistToBotHeader;
        private XRTableCell xrTableCell438;
        private XRTableRow xrTableRow96;
        private XRTableCell xrtcGeometryConfigBScrewPositionHeader;
        private XRTableCell xrTableCell446;
        private XRTableRow xrTableRow97;
        private XRTableCell xrtcGeometryConfigBTappingDirectionHeader;
        private XRTableCell xrTableCell448;
        private XRTableRow xrTableRow98;
        private XRTableCell xrtcGeometryConfigBTappingDepthHeader;
        private XRTableCell xrTableCell450;
        private FormattingRule VisibleIfConfigA;
        private FormattingRule VisibleIfConfigB;
        private XRTable xrTable20;
        private XRTableRow xrTableRow93;
        private XRTableCell xrtcGeometryConfigCSideMemberBothSidesHeader;
        private XRTableCell xrTableCell440;
        private XRTableRow xrTableRow94;
        private XRTableCell xrtcGeometryConfigCNbVertScrewRowsHeader;
        private XRTableCell xrTableCell442;
        private XRTableRow xrTableRow95;
        private XRTableCell xrtcGeometryConfigCNbHorScrewRowsHeader;
        private XRTableCell xrTableCell444;
        private XRTableRow xrTableRow99;
        private XRTableCell xrtcGeometryConfigCEdgeDistanceHeader;
        private XRTableCell xrTableCell452;
        private XRTableRow xrTableRow100;
        private XRTableCell xrtcGeometryConfigCEndDistanceTopHeader;
        private XRTableCell xrTableCell454;
        private XRTableRow xrTableRow101;
        private XRTableCell xrtcGeometryConfigCEndDistanceBottomHeader;
        private XRTableCell xrTableCell456;
        private XRTableRow xrtrGeometryConfigCScrewPosition;
        private XRTableCell xrtcGeometryConfigCScrewPositionHeader;
        private XRTableCell xrTableCell458;
        private XRTableRow xrTableRow103;
        private XRTableCell xrtcGeometryConfigCTappingDirectionHeader;
        private XRTableCell xrTableCell460;
        private XRTableRow xrTableRow104;
        private XRTableCell xrGeometryConfigCTappingDepthHeader;
        private XRTableCell xrTableCell462;
        private XRTableRow xrTableRow106;
        private XRTableCell xrtcGeometryConfigC;
        private XRTableRow xrTableRow105;
        private XRTableCell xrtcGeometryConfigCOverlapHeader;
        private XRTableCell xrTableCell464;
        private XRPageBreak xrPageBreak6;
        private XRSubreport srProjectDetails;
        private XRSubreport srProjectCustomer;
        private XRSubreport srAssemblyLoads;
        private XRSubreport srAssemblyLoadCases;
        private XRSubreport srHeader;
        private XRSubreport srFooter;
        /// <summary>
        /// Hidden bool parameter defaulting to True; HiddenIfNotDetailedReport tests it with
        /// "?DetailedReport = False" to hide srDetailedCalculations.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DetailedReport;
        /// <summary>
        /// Hidden bool parameter defaulting to False.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pPrintMode;
        private XRPageBreak xrPageBreak1;
        private FormattingRule HiddenIfNotDetailedReport;
        private FormattingRule HiddenIfNotBothSide;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRSubreport srSummary;
        private XRSubreport srAssemblyDesignProperties;
        private XRSubreport srAssemblyScrewInformation;
        private XRSubreport srNotes;
        private XRSubreport srDetailedCalculations;

        /// <summary>
        /// Set the first time the report's BeforePrint runs, so the formula images are created only
        /// once per report instance.
        /// </summary>
        private bool formulaImagesCreated;

        /// <summary>
        /// InitializeComponent also attaches every BeforePrint handler below, so none of them runs
        /// for an instance built without it.
        /// </summary>
        public TensionPerpReinforcementReport() {
            InitializeComponent();
        }

        void TensionPerpReinforcementReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {

            // The current row must be a TensionPerpReinforcementReportData; the as cast gives null
            // for any other type, and reading IsConfigC then throws.
            if ((this.GetCurrentRow() as TensionPerpReinforcementReportData).IsConfigC) {
                // Configuration C keeps the thickness column and blanks the depth cell, leaving
                // its designer text "[-]" in place of the JoistDepth value.
                xrtcMemberInfosDepthJoist.DataBindings.Clear();
            } else {
                // Other configurations drop the thickness column by removing its cell from the
                // header, unit, beam and joist rows together, so each row ends with five cells.
                xrtrMemberInfosHeader.Cells.Remove(xrtcMemberInfosThicknessHeader);
                xrtrMemberInfosUnits.Cells.Remove(xrtcMemberInfosThicknessUnit);
                xrtrMemberInfosBeam.Cells.Remove(xrtcMemberInfosThicknessBeam);
                xrtrMemberInfosJoist.Cells.Remove(xrtcMemberInfosThicknessJoist);
            }

            // The member-table changes above run on every BeforePrint, while only the image
            // creation below sits behind the flag. Without the flag, each new print pass would add
            // another picture box to the same cells, because CreateImage always adds a new
            // control.
            if (formulaImagesCreated)
                return;
            formulaImagesCreated = true;
            // Each ID is prefixed with "Variable" in CreateImage, so this one is looked up as
            // "VariableDescription of a1".
            CreateImage(this.xrtcSpacingAndDistancesMinDist_a1, "Description of a1");
            CreateImage(this.xrtcSpacingAndDistancesMinDist_a2, "T_a2");
            CreateImage(this.xrtcSpacingAndDistancesMinDist_a2cg, "T_a2_cg");
        }

        /// <summary>
        /// PageHeader holds this subreport, so it takes the parent's DataSource before each
        /// printing of the header band.
        /// </summary>
        void srHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srHeader.ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// Same forwarding as the header, for the subreport in the PageFooter band.
        /// </summary>
        void srFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srFooter.ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// Project details and customer sit side by side at the top of the detail band and read the
        /// same DataSource as the main report.
        /// </summary>
        void srProjectDetails_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srProjectDetails.ReportSource.DataSource = this.DataSource;
        }

        void srProjectCustomer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srProjectCustomer.ReportSource.DataSource = this.DataSource;
        }

        void srAssemblyDesignProperties_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srAssemblyDesignProperties.ReportSource.DataSource = this.DataSource;
        }

        void srAssemblyScrewInformation_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srAssemblyScrewInformation.ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// The loads and load-cases subreports both receive the whole DataSource, not a sub-list,
        /// and select what they print themselves.
        /// </summary>
        void srAssemblyLoads_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srAssemblyLoads.ReportSource.DataSource = this.DataSource;
        }

        void srAssemblyLoadCases_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srAssemblyLoadCases.ReportSource.DataSource = this.DataSource;
        }

        void srSummary_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srSummary.ReportSource.DataSource = this.DataSource;
        }

        void srNotes_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srNotes.ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// This subreport carries HiddenIfNotDetailedReport, so when the DetailedReport parameter
        /// is False it is hidden, even though it is still handed the data here.
        /// </summary>
        void srDetailedCalculations_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srDetailedCalculations.ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// Builds a white, borderless picture box whose image comes from DatabaseSession.Current
        /// under the key "Variable" plus variableID, zoomed to its bounds. It adds the box as a
        /// child of the given cell and hooks pictureBox_BeforePrint to fix its width at print time.
        /// </summary>
        public void CreateImage(XRTableCell cell, String variableID) {
            var pictureBox = new XRPictureBox();
            pictureBox.BackColor = System.Drawing.Color.White;
            pictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // The as cast yields null when the stored object is not an Image, and
            // pictureBox_BeforePrint then fails when it reads the image size.
            pictureBox.Image = TellaRa.iProSuite.Data.DatabaseSession.Current.GetObject("Variable" + variableID) as System.Drawing.Image;
            pictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // The handler is attached per box, so each box is resized from its own image when it
            // prints.
            pictureBox.BeforePrint += new System.Drawing.Printing.PrintEventHandler(pictureBox_BeforePrint);

            cell.Controls.Add(pictureBox);
        }

        /// <summary>
        /// Keeps the box height and sets its width so the box matches the image's aspect ratio,
        /// then places the box 20 units from the cell's left edge.
        /// </summary>
        void pictureBox_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {

            XRPictureBox pictureBox = sender as XRPictureBox;

            var i = pictureBox.Image.Size;

            var hOld = pictureBox.Height;

            // Example: an image 300 by 60 pixels in a box 50 high gives scale 60 / 50 = 1.2 and
            // newWidth 300 / 1.2 = 250.
            var scale = (double)i.Height / (double)hOld;
            var newWidth = (double)i.Width / scale;

            // Zero padding keeps the zoomed image from being shrunk inside the new width.
            pictureBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0);

            // The cast to int truncates, so a width of 250.7 becomes 250; the height is written
            // back unchanged.
            pictureBox.Size = new System.Drawing.Size((int)newWidth, pictureBox.Size.Height);

            // With Dpi 254 this offset is 20 tenths of a millimetre, 2 mm.
            pictureBox.LeftF = 20;
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only the designer container is released here; everything else goes through
            // base.Dispose, which must run last.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TensionPerpReinforcementReport));
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.HiddenIfNotDetailedReport = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrtMemberInfos = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrMemberInfosHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosDimensionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosWidthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosDepthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosThicknessHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosMaterialHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosGradeHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrMemberInfosUnits = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosThicknessUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrMemberInfosBeam = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosThicknessBeam = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrMemberInfosJoist = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosDepthJoist = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosThicknessJoist = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageBreak6 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigB = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigBSideMemberBothSidesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell434 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigBOuterHoleSpacingHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell436 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigBTopHoleDistToBotHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell438 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigBScrewPositionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell446 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigBTappingDirectionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell448 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigBTappingDepthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell450 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNotIsTappingDepthVisible = new DevExpress.XtraReports.UI.FormattingRule();
            this.VisibleIfConfigB = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigA = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigASideMemberBothSidesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigANbHorScrewRowsHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigACrossSpacingHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigAPairSpacingHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell427 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigAEdgeDistanceHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell429 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigAEndDistanceBottomHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigAScrewPositionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigATappingDirectionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigATappingDepthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell431 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VisibleIfConfigA = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCSideMemberBothSidesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell440 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCNbVertScrewRowsHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell442 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCNbHorScrewRowsHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell444 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCEdgeDistanceHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell452 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCEndDistanceTopHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell454 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCEndDistanceBottomHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell456 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCOverlapHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell464 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrGeometryConfigCScrewPosition = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCScrewPositionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell458 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryConfigCTappingDirectionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell460 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrGeometryConfigCTappingDepthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell462 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VisibleIfConfigC = new DevExpress.XtraReports.UI.FormattingRule();
            this.imgMainView = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageBreak2 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrMemberInfosHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGeometryHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryScrewModelHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryNumberOfScrewsHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNotBothSide = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a2cg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.HiddenIfNotDesignLoad = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotPermVarLoads = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotPL = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotLL = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotAL = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotCharacLoads = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.DetailedReport = new DevExpress.XtraReports.Parameters.Parameter();
            this.pPrintMode = new DevExpress.XtraReports.Parameters.Parameter();
            this.srDetailedCalculations = new DevExpress.XtraReports.UI.XRSubreport();
            this.srNotes = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyDesignProperties = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyScrewInformation = new DevExpress.XtraReports.UI.XRSubreport();
            this.srSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyLoadCases = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectCustomer = new DevExpress.XtraReports.UI.XRSubreport();
            this.srHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.srFooter = new DevExpress.XtraReports.UI.XRSubreport();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrtMemberInfos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srDetailedCalculations,
            this.srNotes,
            this.srAssemblyDesignProperties,
            this.srAssemblyScrewInformation,
            this.srSummary,
            this.xrPageBreak1,
            this.xrtMemberInfos,
            this.srAssemblyLoads,
            this.srAssemblyLoadCases,
            this.srProjectDetails,
            this.srProjectCustomer,
            this.xrPageBreak6,
            this.xrTable5,
            this.imgMainView,
            this.xrPageBreak2,
            this.xrMemberInfosHeader,
            this.xrGeometryHeader,
            this.xrTable4,
            this.xrTable3,
            this.xrPictureBox3,
            this.xrPictureBox4});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new System.Drawing.Font("Verdana", 9F);
            this.Detail.HeightF = 3273.251F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.Scripts.OnBeforePrint = "Detail_BeforePrint";
            this.Detail.StylePriority.UseFont = false;
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HiddenIfNotDetailedReport
            // 
            this.HiddenIfNotDetailedReport.Condition = "?DetailedReport = False";
            this.HiddenIfNotDetailedReport.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotDetailedReport.Name = "HiddenIfNotDetailedReport";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.Dpi = 254F;
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3201.129F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // xrtMemberInfos
            // 
            this.xrtMemberInfos.Dpi = 254F;
            this.xrtMemberInfos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2310.471F);
            this.xrtMemberInfos.Name = "xrtMemberInfos";
            this.xrtMemberInfos.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtMemberInfos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrMemberInfosHeader,
            this.xrtrMemberInfosUnits,
            this.xrtrMemberInfosBeam,
            this.xrtrMemberInfosJoist});
            this.xrtMemberInfos.SizeF = new System.Drawing.SizeF(1905F, 202.4F);
            this.xrtMemberInfos.StylePriority.UsePadding = false;
            // 
            // xrtrMemberInfosHeader
            // 
            this.xrtrMemberInfosHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosDimensionHeader,
            this.xrtcMemberInfosWidthHeader,
            this.xrtcMemberInfosDepthHeader,
            this.xrtcMemberInfosThicknessHeader,
            this.xrtcMemberInfosMaterialHeader,
            this.xrtcMemberInfosGradeHeader});
            this.xrtrMemberInfosHeader.Dpi = 254F;
            this.xrtrMemberInfosHeader.Name = "xrtrMemberInfosHeader";
            this.xrtrMemberInfosHeader.Weight = 0.7874018361602917;
            // 
            // xrtcMemberInfosDimensionHeader
            // 
            this.xrtcMemberInfosDimensionHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosDimensionHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcMemberInfosDimensionHeader.Dpi = 254F;
            this.xrtcMemberInfosDimensionHeader.Name = "xrtcMemberInfosDimensionHeader";
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosDimensionHeader.Text = "Dimension";
            this.xrtcMemberInfosDimensionHeader.Weight = 0.4893119335791598;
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
            this.xrtcMemberInfosWidthHeader.Weight = 0.48931191892367354;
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
            this.xrtcMemberInfosDepthHeader.Text = "Depth";
            this.xrtcMemberInfosDepthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosDepthHeader.Weight = 0.48931194437288256;
            // 
            // xrtcMemberInfosThicknessHeader
            // 
            this.xrtcMemberInfosThicknessHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosThicknessHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosThicknessHeader.Dpi = 254F;
            this.xrtcMemberInfosThicknessHeader.Name = "xrtcMemberInfosThicknessHeader";
            this.xrtcMemberInfosThicknessHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosThicknessHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosThicknessHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosThicknessHeader.Text = "Thickness";
            this.xrtcMemberInfosThicknessHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosThicknessHeader.Weight = 0.48931192620334124;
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
            this.xrtcMemberInfosMaterialHeader.Weight = 0.48931193860504707;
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
            this.xrtcMemberInfosGradeHeader.Weight = 0.48931192034714616;
            // 
            // xrtrMemberInfosUnits
            // 
            this.xrtrMemberInfosUnits.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrtcMemberInfosThicknessUnit,
            this.xrTableCell83,
            this.xrTableCell73});
            this.xrtrMemberInfosUnits.Dpi = 254F;
            this.xrtrMemberInfosUnits.Name = "xrtrMemberInfosUnits";
            this.xrtrMemberInfosUnits.Weight = 0.8000003604439648;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell68.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBackColor = false;
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 0.4893119335791598;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.MeasuringUnit", "[{0}]")});
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBackColor = false;
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.Text = "xrTableCell69";
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Weight = 0.48931193086968605;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.Unit", "[{0}]")});
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBackColor = false;
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.Text = "xrTableCell70";
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell70.Weight = 0.48931194351551954;
            // 
            // xrtcMemberInfosThicknessUnit
            // 
            this.xrtcMemberInfosThicknessUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosThicknessUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMemberInfosThicknessUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.ThicknessCurrentUnitAbbreviation", "[{0}]")});
            this.xrtcMemberInfosThicknessUnit.Dpi = 254F;
            this.xrtcMemberInfosThicknessUnit.Name = "xrtcMemberInfosThicknessUnit";
            this.xrtcMemberInfosThicknessUnit.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosThicknessUnit.StylePriority.UseBorders = false;
            this.xrtcMemberInfosThicknessUnit.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosThicknessUnit.Text = "[-]";
            this.xrtcMemberInfosThicknessUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosThicknessUnit.Weight = 0.4893119124608941;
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
            this.xrTableCell83.Weight = 0.48931193815138724;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell73.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell73.Weight = 0.48931192345460306;
            // 
            // xrtrMemberInfosBeam
            // 
            this.xrtrMemberInfosBeam.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember1Header,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrtcMemberInfosThicknessBeam,
            this.xrTableCell84,
            this.xrTableCell80});
            this.xrtrMemberInfosBeam.Dpi = 254F;
            this.xrtrMemberInfosBeam.Name = "xrtrMemberInfosBeam";
            this.xrtrMemberInfosBeam.Weight = 0.8000003604439677;
            // 
            // xrtcMemberInfosMember1Header
            // 
            this.xrtcMemberInfosMember1Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMember1Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcMemberInfosMember1Header.Dpi = 254F;
            this.xrtcMemberInfosMember1Header.Name = "xrtcMemberInfosMember1Header";
            this.xrtcMemberInfosMember1Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember1Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember1Header.Text = "Beam";
            this.xrtcMemberInfosMember1Header.Weight = 0.48931193992846067;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.MeasuringBeamThickness")});
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "xrTableCell76";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell76.Weight = 0.48931192452038513;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.BeamThickness")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "xrTableCell77";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell77.Weight = 0.48931194351551954;
            // 
            // xrtcMemberInfosThicknessBeam
            // 
            this.xrtcMemberInfosThicknessBeam.Dpi = 254F;
            this.xrtcMemberInfosThicknessBeam.Name = "xrtcMemberInfosThicknessBeam";
            this.xrtcMemberInfosThicknessBeam.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosThicknessBeam.Text = "[-]";
            this.xrtcMemberInfosThicknessBeam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosThicknessBeam.Weight = 0.4893119124608941;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.BeamMaterial")});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseTextAlignment = false;
            this.xrTableCell84.Text = "xrTableCell84";
            this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell84.Weight = 0.48931193815138724;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.BeamGrade")});
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.Text = "xrTableCell80";
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell80.Weight = 0.48931192345460306;
            // 
            // xrtrMemberInfosJoist
            // 
            this.xrtrMemberInfosJoist.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember2Header,
            this.xrTableCell90,
            this.xrtcMemberInfosDepthJoist,
            this.xrtcMemberInfosThicknessJoist,
            this.xrTableCell85,
            this.xrTableCell94});
            this.xrtrMemberInfosJoist.Dpi = 254F;
            this.xrtrMemberInfosJoist.Name = "xrtrMemberInfosJoist";
            this.xrtrMemberInfosJoist.Weight = 0.8000003604439624;
            // 
            // xrtcMemberInfosMember2Header
            // 
            this.xrtcMemberInfosMember2Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMember2Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcMemberInfosMember2Header.Dpi = 254F;
            this.xrtcMemberInfosMember2Header.Name = "xrtcMemberInfosMember2Header";
            this.xrtcMemberInfosMember2Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember2Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember2Header.Text = "Screw Joist";
            this.xrtcMemberInfosMember2Header.Weight = 0.48931193992846067;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.JoistWidth")});
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.StylePriority.UseTextAlignment = false;
            this.xrTableCell90.Text = "[-]";
            this.xrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell90.Weight = 0.48931192452038513;
            // 
            // xrtcMemberInfosDepthJoist
            // 
            this.xrtcMemberInfosDepthJoist.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMemberInfosDepthJoist.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.JoistDepth")});
            this.xrtcMemberInfosDepthJoist.Dpi = 254F;
            this.xrtcMemberInfosDepthJoist.Name = "xrtcMemberInfosDepthJoist";
            this.xrtcMemberInfosDepthJoist.StylePriority.UseBorders = false;
            this.xrtcMemberInfosDepthJoist.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosDepthJoist.Text = "[-]";
            this.xrtcMemberInfosDepthJoist.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosDepthJoist.Weight = 0.48931194351551954;
            // 
            // xrtcMemberInfosThicknessJoist
            // 
            this.xrtcMemberInfosThicknessJoist.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMemberInfosThicknessJoist.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.JoistDepth")});
            this.xrtcMemberInfosThicknessJoist.Dpi = 254F;
            this.xrtcMemberInfosThicknessJoist.Name = "xrtcMemberInfosThicknessJoist";
            this.xrtcMemberInfosThicknessJoist.StylePriority.UseBorders = false;
            this.xrtcMemberInfosThicknessJoist.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosThicknessJoist.Text = "[-]";
            this.xrtcMemberInfosThicknessJoist.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosThicknessJoist.Weight = 0.4893119124608941;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.JoistMaterial")});
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.StylePriority.UseTextAlignment = false;
            this.xrTableCell85.Text = "[-]";
            this.xrTableCell85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell85.Weight = 0.48931193815138724;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.JoistGrade")});
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.Text = "[-]";
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell94.Weight = 0.48931192345460306;
            // 
            // xrPageBreak6
            // 
            this.xrPageBreak6.Dpi = 254F;
            this.xrPageBreak6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3199.127F);
            this.xrPageBreak6.Name = "xrPageBreak6";
            // 
            // xrTable5
            // 
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1399.117F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow89,
            this.xrTableRow23,
            this.xrTableRow106});
            this.xrTable5.SizeF = new System.Drawing.SizeF(774.7F, 1428.749F);
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigB});
            this.xrTableRow89.Dpi = 254F;
            this.xrTableRow89.FormattingRules.Add(this.VisibleIfConfigB);
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Visible = false;
            this.xrTableRow89.Weight = 0.4494773825047217;
            // 
            // xrtcGeometryConfigB
            // 
            this.xrtcGeometryConfigB.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19});
            this.xrtcGeometryConfigB.Dpi = 254F;
            this.xrtcGeometryConfigB.Name = "xrtcGeometryConfigB";
            this.xrtcGeometryConfigB.Text = "xrtcGeometryConfigB";
            this.xrtcGeometryConfigB.Weight = 3;
            // 
            // xrTable19
            // 
            this.xrTable19.Dpi = 254F;
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.587435F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow90,
            this.xrTableRow91,
            this.xrTableRow92,
            this.xrTableRow96,
            this.xrTableRow97,
            this.xrTableRow98});
            this.xrTable19.SizeF = new System.Drawing.SizeF(774.7F, 304.8003F);
            this.xrTable19.StylePriority.UsePadding = false;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigBSideMemberBothSidesHeader,
            this.xrTableCell434});
            this.xrTableRow90.Dpi = 254F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 0.8;
            // 
            // xrtcGeometryConfigBSideMemberBothSidesHeader
            // 
            this.xrtcGeometryConfigBSideMemberBothSidesHeader.Dpi = 254F;
            this.xrtcGeometryConfigBSideMemberBothSidesHeader.Name = "xrtcGeometryConfigBSideMemberBothSidesHeader";
            this.xrtcGeometryConfigBSideMemberBothSidesHeader.Text = "Side member on both sides";
            this.xrtcGeometryConfigBSideMemberBothSidesHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell434
            // 
            this.xrTableCell434.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.SideMemberBothSides")});
            this.xrTableCell434.Dpi = 254F;
            this.xrTableCell434.Name = "xrTableCell434";
            this.xrTableCell434.Text = "xrTableCell55";
            this.xrTableCell434.Weight = 0.8999998982747396;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigBOuterHoleSpacingHeader,
            this.xrTableCell436});
            this.xrTableRow91.Dpi = 254F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 0.7999999999999999;
            // 
            // xrtcGeometryConfigBOuterHoleSpacingHeader
            // 
            this.xrtcGeometryConfigBOuterHoleSpacingHeader.Dpi = 254F;
            this.xrtcGeometryConfigBOuterHoleSpacingHeader.Name = "xrtcGeometryConfigBOuterHoleSpacingHeader";
            this.xrtcGeometryConfigBOuterHoleSpacingHeader.Text = "Outer Hole Spacing";
            this.xrtcGeometryConfigBOuterHoleSpacingHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell436
            // 
            this.xrTableCell436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBHolesSpacing")});
            this.xrTableCell436.Dpi = 254F;
            this.xrTableCell436.Name = "xrTableCell436";
            this.xrTableCell436.Text = "xrTableCell50";
            this.xrTableCell436.Weight = 0.8999998982747396;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigBTopHoleDistToBotHeader,
            this.xrTableCell438});
            this.xrTableRow92.Dpi = 254F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 0.7999999999999999;
            // 
            // xrtcGeometryConfigBTopHoleDistToBotHeader
            // 
            this.xrtcGeometryConfigBTopHoleDistToBotHeader.Dpi = 254F;
            this.xrtcGeometryConfigBTopHoleDistToBotHeader.Name = "xrtcGeometryConfigBTopHoleDistToBotHeader";
            this.xrtcGeometryConfigBTopHoleDistToBotHeader.Text = "Top Hole Distance To Bottom";
            this.xrtcGeometryConfigBTopHoleDistToBotHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell438
            // 
            this.xrTableCell438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBTopHoleToBottom")});
            this.xrTableCell438.Dpi = 254F;
            this.xrTableCell438.Name = "xrTableCell438";
            this.xrTableCell438.Text = "xrTableCell61";
            this.xrTableCell438.Weight = 0.8999998982747396;
            // 
            // xrTableRow96
            // 
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigBScrewPositionHeader,
            this.xrTableCell446});
            this.xrTableRow96.Dpi = 254F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 0.8000000000000003;
            // 
            // xrtcGeometryConfigBScrewPositionHeader
            // 
            this.xrtcGeometryConfigBScrewPositionHeader.Dpi = 254F;
            this.xrtcGeometryConfigBScrewPositionHeader.Name = "xrtcGeometryConfigBScrewPositionHeader";
            this.xrtcGeometryConfigBScrewPositionHeader.Text = "Screw Position";
            this.xrtcGeometryConfigBScrewPositionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell446
            // 
            this.xrTableCell446.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBScrewPosition")});
            this.xrTableCell446.Dpi = 254F;
            this.xrTableCell446.Name = "xrTableCell446";
            this.xrTableCell446.Text = "xrTableCell57";
            this.xrTableCell446.Weight = 0.8999998982747396;
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigBTappingDirectionHeader,
            this.xrTableCell448});
            this.xrTableRow97.Dpi = 254F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryConfigBTappingDirectionHeader
            // 
            this.xrtcGeometryConfigBTappingDirectionHeader.Dpi = 254F;
            this.xrtcGeometryConfigBTappingDirectionHeader.Name = "xrtcGeometryConfigBTappingDirectionHeader";
            this.xrtcGeometryConfigBTappingDirectionHeader.Text = "Tapping Direction";
            this.xrtcGeometryConfigBTappingDirectionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell448
            // 
            this.xrTableCell448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBTappingDirection")});
            this.xrTableCell448.Dpi = 254F;
            this.xrTableCell448.Name = "xrTableCell448";
            this.xrTableCell448.Text = "xrTableCell59";
            this.xrTableCell448.Weight = 0.8999998982747396;
            // 
            // xrTableRow98
            // 
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigBTappingDepthHeader,
            this.xrTableCell450});
            this.xrTableRow98.Dpi = 254F;
            this.xrTableRow98.FormattingRules.Add(this.HiddenIfNotIsTappingDepthVisible);
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryConfigBTappingDepthHeader
            // 
            this.xrtcGeometryConfigBTappingDepthHeader.Dpi = 254F;
            this.xrtcGeometryConfigBTappingDepthHeader.Name = "xrtcGeometryConfigBTappingDepthHeader";
            this.xrtcGeometryConfigBTappingDepthHeader.Text = "Tapping Depth";
            this.xrtcGeometryConfigBTappingDepthHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell450
            // 
            this.xrTableCell450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigTappingHoleDepth")});
            this.xrTableCell450.Dpi = 254F;
            this.xrTableCell450.Name = "xrTableCell450";
            this.xrTableCell450.Text = "xrTableCell431";
            this.xrTableCell450.Weight = 0.8999998982747396;
            // 
            // HiddenIfNotIsTappingDepthVisible
            // 
            this.HiddenIfNotIsTappingDepthVisible.Condition = "[TensionPerpReinforcementReport.IsTappingVisible] = False";
            this.HiddenIfNotIsTappingDepthVisible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotIsTappingDepthVisible.Name = "HiddenIfNotIsTappingDepthVisible";
            // 
            // VisibleIfConfigB
            // 
            this.VisibleIfConfigB.Condition = "[TensionPerpReinforcementReport.IsConfigB] = True";
            this.VisibleIfConfigB.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfConfigB.Name = "VisibleIfConfigB";
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigA});
            this.xrTableRow23.Dpi = 254F;
            this.xrTableRow23.FormattingRules.Add(this.VisibleIfConfigA);
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Visible = false;
            this.xrTableRow23.Weight = 0.6341461124065026;
            // 
            // xrtcGeometryConfigA
            // 
            this.xrtcGeometryConfigA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable18});
            this.xrtcGeometryConfigA.Dpi = 254F;
            this.xrtcGeometryConfigA.Name = "xrtcGeometryConfigA";
            this.xrtcGeometryConfigA.Text = "xrtcGeometryConfigA";
            this.xrtcGeometryConfigA.Weight = 3;
            // 
            // xrTable18
            // 
            this.xrTable18.Dpi = 254F;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.0001550293F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow30,
            this.xrTableRow29,
            this.xrTableRow33,
            this.xrTableRow86,
            this.xrTableRow87,
            this.xrTableRow34,
            this.xrTableRow31,
            this.xrTableRow32,
            this.xrTableRow88});
            this.xrTable18.SizeF = new System.Drawing.SizeF(774.7F, 457.2003F);
            this.xrTable18.StylePriority.UsePadding = false;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigASideMemberBothSidesHeader,
            this.xrTableCell55});
            this.xrTableRow30.Dpi = 254F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 0.8;
            // 
            // xrtcGeometryConfigASideMemberBothSidesHeader
            // 
            this.xrtcGeometryConfigASideMemberBothSidesHeader.Dpi = 254F;
            this.xrtcGeometryConfigASideMemberBothSidesHeader.Name = "xrtcGeometryConfigASideMemberBothSidesHeader";
            this.xrtcGeometryConfigASideMemberBothSidesHeader.Text = "Side member on both sides";
            this.xrtcGeometryConfigASideMemberBothSidesHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.SideMemberBothSides")});
            this.xrTableCell55.Dpi = 254F;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Text = "xrTableCell55";
            this.xrTableCell55.Weight = 0.8999998982747396;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigANbHorScrewRowsHeader,
            this.xrTableCell50});
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 0.7999999999999999;
            // 
            // xrtcGeometryConfigANbHorScrewRowsHeader
            // 
            this.xrtcGeometryConfigANbHorScrewRowsHeader.Dpi = 254F;
            this.xrtcGeometryConfigANbHorScrewRowsHeader.Name = "xrtcGeometryConfigANbHorScrewRowsHeader";
            this.xrtcGeometryConfigANbHorScrewRowsHeader.Text = "Number of Horizontal Screw Rows";
            this.xrtcGeometryConfigANbHorScrewRowsHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigASideRows")});
            this.xrTableCell50.Dpi = 254F;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "xrTableCell50";
            this.xrTableCell50.Weight = 0.8999998982747396;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigACrossSpacingHeader,
            this.xrTableCell61});
            this.xrTableRow33.Dpi = 254F;
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 0.7999999999999999;
            // 
            // xrtcGeometryConfigACrossSpacingHeader
            // 
            this.xrtcGeometryConfigACrossSpacingHeader.Dpi = 254F;
            this.xrtcGeometryConfigACrossSpacingHeader.Name = "xrtcGeometryConfigACrossSpacingHeader";
            this.xrtcGeometryConfigACrossSpacingHeader.Text = "Cross Spacing";
            this.xrtcGeometryConfigACrossSpacingHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigACrossSpacing")});
            this.xrTableCell61.Dpi = 254F;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Text = "xrTableCell61";
            this.xrTableCell61.Weight = 0.8999998982747396;
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigAPairSpacingHeader,
            this.xrTableCell427});
            this.xrTableRow86.Dpi = 254F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 0.8;
            // 
            // xrtcGeometryConfigAPairSpacingHeader
            // 
            this.xrtcGeometryConfigAPairSpacingHeader.Dpi = 254F;
            this.xrtcGeometryConfigAPairSpacingHeader.Name = "xrtcGeometryConfigAPairSpacingHeader";
            this.xrtcGeometryConfigAPairSpacingHeader.Text = "Pair Spacing";
            this.xrtcGeometryConfigAPairSpacingHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigAPairSpacing")});
            this.xrTableCell427.Dpi = 254F;
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.Text = "xrTableCell427";
            this.xrTableCell427.Weight = 0.8999998982747396;
            // 
            // xrTableRow87
            // 
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigAEdgeDistanceHeader,
            this.xrTableCell429});
            this.xrTableRow87.Dpi = 254F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 0.8;
            // 
            // xrtcGeometryConfigAEdgeDistanceHeader
            // 
            this.xrtcGeometryConfigAEdgeDistanceHeader.Dpi = 254F;
            this.xrtcGeometryConfigAEdgeDistanceHeader.Name = "xrtcGeometryConfigAEdgeDistanceHeader";
            this.xrtcGeometryConfigAEdgeDistanceHeader.Text = "Edge Distance";
            this.xrtcGeometryConfigAEdgeDistanceHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell429
            // 
            this.xrTableCell429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigAEdgeDistance")});
            this.xrTableCell429.Dpi = 254F;
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.Text = "xrTableCell429";
            this.xrTableCell429.Weight = 0.8999998982747396;
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigAEndDistanceBottomHeader,
            this.xrTableCell63});
            this.xrTableRow34.Dpi = 254F;
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 0.8;
            // 
            // xrtcGeometryConfigAEndDistanceBottomHeader
            // 
            this.xrtcGeometryConfigAEndDistanceBottomHeader.Dpi = 254F;
            this.xrtcGeometryConfigAEndDistanceBottomHeader.Name = "xrtcGeometryConfigAEndDistanceBottomHeader";
            this.xrtcGeometryConfigAEndDistanceBottomHeader.Text = "End Distance Bottom";
            this.xrtcGeometryConfigAEndDistanceBottomHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigAEndDistanceBottom")});
            this.xrTableCell63.Dpi = 254F;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Text = "xrTableCell63";
            this.xrTableCell63.Weight = 0.8999998982747396;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigAScrewPositionHeader,
            this.xrTableCell57});
            this.xrTableRow31.Dpi = 254F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 0.8000000000000003;
            // 
            // xrtcGeometryConfigAScrewPositionHeader
            // 
            this.xrtcGeometryConfigAScrewPositionHeader.Dpi = 254F;
            this.xrtcGeometryConfigAScrewPositionHeader.Name = "xrtcGeometryConfigAScrewPositionHeader";
            this.xrtcGeometryConfigAScrewPositionHeader.Text = "Screw Position";
            this.xrtcGeometryConfigAScrewPositionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBScrewPosition")});
            this.xrTableCell57.Dpi = 254F;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "xrTableCell57";
            this.xrTableCell57.Weight = 0.8999998982747396;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigATappingDirectionHeader,
            this.xrTableCell59});
            this.xrTableRow32.Dpi = 254F;
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryConfigATappingDirectionHeader
            // 
            this.xrtcGeometryConfigATappingDirectionHeader.Dpi = 254F;
            this.xrtcGeometryConfigATappingDirectionHeader.Name = "xrtcGeometryConfigATappingDirectionHeader";
            this.xrtcGeometryConfigATappingDirectionHeader.Text = "Tapping Direction";
            this.xrtcGeometryConfigATappingDirectionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBTappingDirection")});
            this.xrTableCell59.Dpi = 254F;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "xrTableCell59";
            this.xrTableCell59.Weight = 0.8999998982747396;
            // 
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigATappingDepthHeader,
            this.xrTableCell431});
            this.xrTableRow88.Dpi = 254F;
            this.xrTableRow88.FormattingRules.Add(this.HiddenIfNotIsTappingDepthVisible);
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryConfigATappingDepthHeader
            // 
            this.xrtcGeometryConfigATappingDepthHeader.Dpi = 254F;
            this.xrtcGeometryConfigATappingDepthHeader.Name = "xrtcGeometryConfigATappingDepthHeader";
            this.xrtcGeometryConfigATappingDepthHeader.Text = "Tapping Depth";
            this.xrtcGeometryConfigATappingDepthHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell431
            // 
            this.xrTableCell431.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigTappingHoleDepth")});
            this.xrTableCell431.Dpi = 254F;
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.Text = "xrTableCell431";
            this.xrTableCell431.Weight = 0.8999998982747396;
            // 
            // VisibleIfConfigA
            // 
            this.VisibleIfConfigA.Condition = "[TensionPerpReinforcementReport.IsConfigA] = True";
            this.VisibleIfConfigA.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfConfigA.Name = "VisibleIfConfigA";
            // 
            // xrTableRow106
            // 
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigC});
            this.xrTableRow106.Dpi = 254F;
            this.xrTableRow106.FormattingRules.Add(this.VisibleIfConfigC);
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Visible = false;
            this.xrTableRow106.Weight = 0.797908509221779;
            // 
            // xrtcGeometryConfigC
            // 
            this.xrtcGeometryConfigC.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20});
            this.xrtcGeometryConfigC.Dpi = 254F;
            this.xrtcGeometryConfigC.Name = "xrtcGeometryConfigC";
            this.xrtcGeometryConfigC.Text = "xrtcGeometryConfigC";
            this.xrtcGeometryConfigC.Weight = 3;
            // 
            // xrTable20
            // 
            this.xrTable20.Dpi = 254F;
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow93,
            this.xrTableRow94,
            this.xrTableRow95,
            this.xrTableRow99,
            this.xrTableRow100,
            this.xrTableRow101,
            this.xrTableRow105,
            this.xrtrGeometryConfigCScrewPosition,
            this.xrTableRow103,
            this.xrTableRow104});
            this.xrTable20.SizeF = new System.Drawing.SizeF(774.7F, 508.0003F);
            this.xrTable20.StylePriority.UsePadding = false;
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCSideMemberBothSidesHeader,
            this.xrTableCell440});
            this.xrTableRow93.Dpi = 254F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 0.8;
            // 
            // xrtcGeometryConfigCSideMemberBothSidesHeader
            // 
            this.xrtcGeometryConfigCSideMemberBothSidesHeader.Dpi = 254F;
            this.xrtcGeometryConfigCSideMemberBothSidesHeader.Name = "xrtcGeometryConfigCSideMemberBothSidesHeader";
            this.xrtcGeometryConfigCSideMemberBothSidesHeader.Text = "Side member on both sides";
            this.xrtcGeometryConfigCSideMemberBothSidesHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell440
            // 
            this.xrTableCell440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.SideMemberBothSides")});
            this.xrTableCell440.Dpi = 254F;
            this.xrTableCell440.Name = "xrTableCell440";
            this.xrTableCell440.Text = "xrTableCell55";
            this.xrTableCell440.Weight = 0.8999998982747396;
            // 
            // xrTableRow94
            // 
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCNbVertScrewRowsHeader,
            this.xrTableCell442});
            this.xrTableRow94.Dpi = 254F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 0.7999999999999999;
            // 
            // xrtcGeometryConfigCNbVertScrewRowsHeader
            // 
            this.xrtcGeometryConfigCNbVertScrewRowsHeader.Dpi = 254F;
            this.xrtcGeometryConfigCNbVertScrewRowsHeader.Name = "xrtcGeometryConfigCNbVertScrewRowsHeader";
            this.xrtcGeometryConfigCNbVertScrewRowsHeader.Text = "Number of Vertical Screw Rows";
            this.xrtcGeometryConfigCNbVertScrewRowsHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell442
            // 
            this.xrTableCell442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigCVertRows")});
            this.xrTableCell442.Dpi = 254F;
            this.xrTableCell442.Name = "xrTableCell442";
            this.xrTableCell442.Text = "xrTableCell50";
            this.xrTableCell442.Weight = 0.8999998982747396;
            // 
            // xrTableRow95
            // 
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCNbHorScrewRowsHeader,
            this.xrTableCell444});
            this.xrTableRow95.Dpi = 254F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 0.7999999999999999;
            // 
            // xrtcGeometryConfigCNbHorScrewRowsHeader
            // 
            this.xrtcGeometryConfigCNbHorScrewRowsHeader.Dpi = 254F;
            this.xrtcGeometryConfigCNbHorScrewRowsHeader.Name = "xrtcGeometryConfigCNbHorScrewRowsHeader";
            this.xrtcGeometryConfigCNbHorScrewRowsHeader.Text = "Number of Horizontal Screw Rows";
            this.xrtcGeometryConfigCNbHorScrewRowsHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell444
            // 
            this.xrTableCell444.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigCHorRows")});
            this.xrTableCell444.Dpi = 254F;
            this.xrTableCell444.Name = "xrTableCell444";
            this.xrTableCell444.Text = "xrTableCell61";
            this.xrTableCell444.Weight = 0.8999998982747396;
            // 
            // xrTableRow99
            // 
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCEdgeDistanceHeader,
            this.xrTableCell452});
            this.xrTableRow99.Dpi = 254F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 0.8;
            // 
            // xrtcGeometryConfigCEdgeDistanceHeader
            // 
            this.xrtcGeometryConfigCEdgeDistanceHeader.Dpi = 254F;
            this.xrtcGeometryConfigCEdgeDistanceHeader.Name = "xrtcGeometryConfigCEdgeDistanceHeader";
            this.xrtcGeometryConfigCEdgeDistanceHeader.Text = "Edge Distance";
            this.xrtcGeometryConfigCEdgeDistanceHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell452
            // 
            this.xrTableCell452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigCEdgeDistance")});
            this.xrTableCell452.Dpi = 254F;
            this.xrTableCell452.Name = "xrTableCell452";
            this.xrTableCell452.Text = "xrTableCell427";
            this.xrTableCell452.Weight = 0.8999998982747396;
            // 
            // xrTableRow100
            // 
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCEndDistanceTopHeader,
            this.xrTableCell454});
            this.xrTableRow100.Dpi = 254F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 0.8;
            // 
            // xrtcGeometryConfigCEndDistanceTopHeader
            // 
            this.xrtcGeometryConfigCEndDistanceTopHeader.Dpi = 254F;
            this.xrtcGeometryConfigCEndDistanceTopHeader.Name = "xrtcGeometryConfigCEndDistanceTopHeader";
            this.xrtcGeometryConfigCEndDistanceTopHeader.Text = "End Distance Top";
            this.xrtcGeometryConfigCEndDistanceTopHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell454
            // 
            this.xrTableCell454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigCEndDistanceTop")});
            this.xrTableCell454.Dpi = 254F;
            this.xrTableCell454.Name = "xrTableCell454";
            this.xrTableCell454.Text = "xrTableCell429";
            this.xrTableCell454.Weight = 0.8999998982747396;
            // 
            // xrTableRow101
            // 
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCEndDistanceBottomHeader,
            this.xrTableCell456});
            this.xrTableRow101.Dpi = 254F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 0.8;
            // 
            // xrtcGeometryConfigCEndDistanceBottomHeader
            // 
            this.xrtcGeometryConfigCEndDistanceBottomHeader.Dpi = 254F;
            this.xrtcGeometryConfigCEndDistanceBottomHeader.Name = "xrtcGeometryConfigCEndDistanceBottomHeader";
            this.xrtcGeometryConfigCEndDistanceBottomHeader.Text = "End Distance Bottom";
            this.xrtcGeometryConfigCEndDistanceBottomHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell456
            // 
            this.xrTableCell456.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigCEndDistanceBottom")});
            this.xrTableCell456.Dpi = 254F;
            this.xrTableCell456.Name = "xrTableCell456";
            this.xrTableCell456.Text = "xrTableCell63";
            this.xrTableCell456.Weight = 0.8999998982747396;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCOverlapHeader,
            this.xrTableCell464});
            this.xrTableRow105.Dpi = 254F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 0.8000000000000003;
            // 
            // xrtcGeometryConfigCOverlapHeader
            // 
            this.xrtcGeometryConfigCOverlapHeader.Dpi = 254F;
            this.xrtcGeometryConfigCOverlapHeader.Name = "xrtcGeometryConfigCOverlapHeader";
            this.xrtcGeometryConfigCOverlapHeader.Text = "Overlap";
            this.xrtcGeometryConfigCOverlapHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell464
            // 
            this.xrTableCell464.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigCOverlap")});
            this.xrTableCell464.Dpi = 254F;
            this.xrTableCell464.Name = "xrTableCell464";
            this.xrTableCell464.Text = "xrTableCell464";
            this.xrTableCell464.Weight = 0.8999998982747396;
            // 
            // xrtrGeometryConfigCScrewPosition
            // 
            this.xrtrGeometryConfigCScrewPosition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCScrewPositionHeader,
            this.xrTableCell458});
            this.xrtrGeometryConfigCScrewPosition.Dpi = 254F;
            this.xrtrGeometryConfigCScrewPosition.Name = "xrtrGeometryConfigCScrewPosition";
            this.xrtrGeometryConfigCScrewPosition.Weight = 0.8000000000000003;
            // 
            // xrtcGeometryConfigCScrewPositionHeader
            // 
            this.xrtcGeometryConfigCScrewPositionHeader.Dpi = 254F;
            this.xrtcGeometryConfigCScrewPositionHeader.Name = "xrtcGeometryConfigCScrewPositionHeader";
            this.xrtcGeometryConfigCScrewPositionHeader.Text = "Screw Position";
            this.xrtcGeometryConfigCScrewPositionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell458
            // 
            this.xrTableCell458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBScrewPosition")});
            this.xrTableCell458.Dpi = 254F;
            this.xrTableCell458.Name = "xrTableCell458";
            this.xrTableCell458.Text = "xrTableCell57";
            this.xrTableCell458.Weight = 0.8999998982747396;
            // 
            // xrTableRow103
            // 
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryConfigCTappingDirectionHeader,
            this.xrTableCell460});
            this.xrTableRow103.Dpi = 254F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 0.7999999999999998;
            // 
            // xrtcGeometryConfigCTappingDirectionHeader
            // 
            this.xrtcGeometryConfigCTappingDirectionHeader.Dpi = 254F;
            this.xrtcGeometryConfigCTappingDirectionHeader.Name = "xrtcGeometryConfigCTappingDirectionHeader";
            this.xrtcGeometryConfigCTappingDirectionHeader.Text = "Tapping Direction";
            this.xrtcGeometryConfigCTappingDirectionHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell460
            // 
            this.xrTableCell460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigBTappingDirection")});
            this.xrTableCell460.Dpi = 254F;
            this.xrTableCell460.Name = "xrTableCell460";
            this.xrTableCell460.Text = "xrTableCell59";
            this.xrTableCell460.Weight = 0.8999998982747396;
            // 
            // xrTableRow104
            // 
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrGeometryConfigCTappingDepthHeader,
            this.xrTableCell462});
            this.xrTableRow104.Dpi = 254F;
            this.xrTableRow104.FormattingRules.Add(this.HiddenIfNotIsTappingDepthVisible);
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 0.7999999999999998;
            // 
            // xrGeometryConfigCTappingDepthHeader
            // 
            this.xrGeometryConfigCTappingDepthHeader.Dpi = 254F;
            this.xrGeometryConfigCTappingDepthHeader.Name = "xrGeometryConfigCTappingDepthHeader";
            this.xrGeometryConfigCTappingDepthHeader.Text = "Tapping Depth";
            this.xrGeometryConfigCTappingDepthHeader.Weight = 1.1000001017252603;
            // 
            // xrTableCell462
            // 
            this.xrTableCell462.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.GeometryConfigTappingHoleDepth")});
            this.xrTableCell462.Dpi = 254F;
            this.xrTableCell462.Name = "xrTableCell462";
            this.xrTableCell462.Text = "xrTableCell431";
            this.xrTableCell462.Weight = 0.8999998982747396;
            // 
            // VisibleIfConfigC
            // 
            this.VisibleIfConfigC.Condition = "[TensionPerpReinforcementReport.IsConfigC] = True";
            this.VisibleIfConfigC.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfConfigC.Name = "VisibleIfConfigC";
            // 
            // imgMainView
            // 
            this.imgMainView.BackColor = System.Drawing.Color.Transparent;
            this.imgMainView.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.imgMainView.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "MainDrawing")});
            this.imgMainView.Dpi = 254F;
            this.imgMainView.LocationFloat = new DevExpress.Utils.PointFloat(482.6F, 696.3834F);
            this.imgMainView.Name = "imgMainView";
            this.imgMainView.SizeF = new System.Drawing.SizeF(1422.4F, 609F);
            this.imgMainView.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.imgMainView.StylePriority.UseBackColor = false;
            this.imgMainView.StylePriority.UseBorders = false;
            // 
            // xrPageBreak2
            // 
            this.xrPageBreak2.Dpi = 254F;
            this.xrPageBreak2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2857.187F);
            this.xrPageBreak2.Name = "xrPageBreak2";
            // 
            // xrMemberInfosHeader
            // 
            this.xrMemberInfosHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrMemberInfosHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrMemberInfosHeader.Dpi = 254F;
            this.xrMemberInfosHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrMemberInfosHeader.ForeColor = System.Drawing.Color.White;
            this.xrMemberInfosHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2246.971F);
            this.xrMemberInfosHeader.Name = "xrMemberInfosHeader";
            this.xrMemberInfosHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrMemberInfosHeader.SizeF = new System.Drawing.SizeF(1905F, 63.5F);
            this.xrMemberInfosHeader.StylePriority.UseBackColor = false;
            this.xrMemberInfosHeader.StylePriority.UseBorders = false;
            this.xrMemberInfosHeader.StylePriority.UseFont = false;
            this.xrMemberInfosHeader.StylePriority.UseForeColor = false;
            this.xrMemberInfosHeader.StylePriority.UsePadding = false;
            this.xrMemberInfosHeader.StylePriority.UseTextAlignment = false;
            this.xrMemberInfosHeader.Text = "Crossing member & screw joist";
            this.xrMemberInfosHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGeometryHeader
            // 
            this.xrGeometryHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrGeometryHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrGeometryHeader.Dpi = 254F;
            this.xrGeometryHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrGeometryHeader.ForeColor = System.Drawing.Color.White;
            this.xrGeometryHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1335.617F);
            this.xrGeometryHeader.Name = "xrGeometryHeader";
            this.xrGeometryHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrGeometryHeader.SizeF = new System.Drawing.SizeF(1905F, 63.5F);
            this.xrGeometryHeader.StylePriority.UseBackColor = false;
            this.xrGeometryHeader.StylePriority.UseBorders = false;
            this.xrGeometryHeader.StylePriority.UseFont = false;
            this.xrGeometryHeader.StylePriority.UseForeColor = false;
            this.xrGeometryHeader.StylePriority.UsePadding = false;
            this.xrGeometryHeader.StylePriority.UseTextAlignment = false;
            this.xrGeometryHeader.Text = "Geometry";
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
            this.xrtcSolutionSummaryHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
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
            this.xrtcSolutionSummaryScrewModelHeader,
            this.xrTableCell42});
            this.xrTableRow24.Dpi = 254F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 0.8;
            // 
            // xrtcSolutionSummaryScrewModelHeader
            // 
            this.xrtcSolutionSummaryScrewModelHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSolutionSummaryScrewModelHeader.Dpi = 254F;
            this.xrtcSolutionSummaryScrewModelHeader.Name = "xrtcSolutionSummaryScrewModelHeader";
            this.xrtcSolutionSummaryScrewModelHeader.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryScrewModelHeader.Text = "Screw model";
            this.xrtcSolutionSummaryScrewModelHeader.Weight = 0.25;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.SolutionSummaryScrewModel")});
            this.xrTableCell42.Dpi = 254F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Text = "xrTableCell42";
            this.xrTableCell42.Weight = 0.25;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryNumberOfScrewsHeader,
            this.xrTableCell46});
            this.xrTableRow25.Dpi = 254F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 0.7999999999999999;
            // 
            // xrtcSolutionSummaryNumberOfScrewsHeader
            // 
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Dpi = 254F;
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Name = "xrtcSolutionSummaryNumberOfScrewsHeader";
            this.xrtcSolutionSummaryNumberOfScrewsHeader.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Text = "Number of screws";
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Weight = 0.25;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.SolutionSummaryNumberOfScrews")});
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
            this.xrTableRow28,
            this.xrTableRow1});
            this.xrTable3.SizeF = new System.Drawing.SizeF(431.2709F, 220.9F);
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
            this.xrtcSpacingAndDistancesHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcSpacingAndDistancesHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcSpacingAndDistancesHeader.Name = "xrtcSpacingAndDistancesHeader";
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseFont = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseForeColor = false;
            this.xrtcSpacingAndDistancesHeader.Text = "Spacing and Distances";
            this.xrtcSpacingAndDistancesHeader.Weight = 3;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a1,
            this.xrTableCell40});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 0.7999999999999998;
            // 
            // xrtcSpacingAndDistancesMinDist_a1
            // 
            this.xrtcSpacingAndDistancesMinDist_a1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistancesMinDist_a1.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a1.Name = "xrtcSpacingAndDistancesMinDist_a1";
            this.xrtcSpacingAndDistancesMinDist_a1.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a1.Text = "Distance a₁";
            this.xrtcSpacingAndDistancesMinDist_a1.Weight = 1.0677403555649105;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.MinDist_a1")});
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.Weight = 1.9322596444350897;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a2,
            this.xrTableCell52});
            this.xrTableRow27.Dpi = 254F;
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Visible = false;
            this.xrTableRow27.Weight = 0.8;
            // 
            // xrtcSpacingAndDistancesMinDist_a2
            // 
            this.xrtcSpacingAndDistancesMinDist_a2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistancesMinDist_a2.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a2.Name = "xrtcSpacingAndDistancesMinDist_a2";
            this.xrtcSpacingAndDistancesMinDist_a2.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a2.Text = "Distance a₂";
            this.xrtcSpacingAndDistancesMinDist_a2.Weight = 1.067740575553573;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.MinDist_a2")});
            this.xrTableCell52.Dpi = 254F;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.Text = "xrTableCell52";
            this.xrTableCell52.Weight = 1.932259424446427;
            // 
            // HiddenIfNotBothSide
            // 
            this.HiddenIfNotBothSide.Condition = "[TensionPerpReinforcementReport.BothSide] = True";
            this.HiddenIfNotBothSide.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotBothSide.Name = "HiddenIfNotBothSide";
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
            this.xrtcSpacingAndDistancesMinDist_a2cg.Text = "Distance a₂";
            this.xrtcSpacingAndDistancesMinDist_a2cg.Weight = 1.0677407103551169;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TensionPerpReinforcementReport.MinDist_a2cg")});
            this.xrTableCell54.Dpi = 254F;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.Text = "xrTableCell54";
            this.xrTableCell54.Weight = 1.9322592896448831;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.07873981960642984;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1.0677407103551169;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 1.9322592896448831;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "FrontDrawing")});
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(791.1041F, 1399.117F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(1113.9F, 406F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "TopDrawing")});
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(791.1041F, 1805.117F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(1113.9F, 406F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // HiddenIfNotDesignLoad
            // 
            this.HiddenIfNotDesignLoad.Condition = "[TensionPerpReinforcementReport.DesignLoad] = False";
            this.HiddenIfNotDesignLoad.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotDesignLoad.Name = "HiddenIfNotDesignLoad";
            // 
            // HiddenIfNotPermVarLoads
            // 
            this.HiddenIfNotPermVarLoads.Condition = "[TensionPerpReinforcementReport.HasPermVarLoads] = True";
            this.HiddenIfNotPermVarLoads.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotPermVarLoads.Name = "HiddenIfNotPermVarLoads";
            // 
            // HiddenIfNotPL
            // 
            this.HiddenIfNotPL.Condition = "[TensionPerpReinforcementReport.PermanentLoad] = True";
            this.HiddenIfNotPL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotPL.Name = "HiddenIfNotPL";
            // 
            // HiddenIfNotLL
            // 
            this.HiddenIfNotLL.Condition = "[TensionPerpReinforcementReport.LiveLoad] = True";
            this.HiddenIfNotLL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotLL.Name = "HiddenIfNotLL";
            // 
            // HiddenIfNotAL
            // 
            this.HiddenIfNotAL.Condition = "[TensionPerpReinforcementReport.AccidentalLoad] = True";
            this.HiddenIfNotAL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotAL.Name = "HiddenIfNotAL";
            // 
            // HiddenIfNotCharacLoads
            // 
            this.HiddenIfNotCharacLoads.Condition = "[TensionPerpReinforcementReport.CharacteristicLoad] = True";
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
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srFooter});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            // 
            // DetailedReport
            // 
            this.DetailedReport.Name = "DetailedReport";
            this.DetailedReport.Type = typeof(bool);
            this.DetailedReport.ValueInfo = "True";
            this.DetailedReport.Visible = false;
            // 
            // pPrintMode
            // 
            this.pPrintMode.Name = "pPrintMode";
            this.pPrintMode.Type = typeof(bool);
            this.pPrintMode.ValueInfo = "False";
            this.pPrintMode.Visible = false;
            // 
            // srDetailedCalculations
            // 
            this.srDetailedCalculations.Dpi = 254F;
            this.srDetailedCalculations.FormattingRules.Add(this.HiddenIfNotDetailedReport);
            this.srDetailedCalculations.Id = 0;
            this.srDetailedCalculations.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3219.648F);
            this.srDetailedCalculations.Name = "srDetailedCalculations";
            this.srDetailedCalculations.ReportSource = new SOLLAVO.Reports.SubReports.Equations.DetailedCalculationsSubReport();
            this.srDetailedCalculations.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srDetailedCalculations.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srDetailedCalculations_BeforePrint);
            // 
            // srNotes
            // 
            this.srNotes.Dpi = 254F;
            this.srNotes.Id = 0;
            this.srNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3150.857F);
            this.srNotes.Name = "srNotes";
            this.srNotes.ReportSource = new SOLLAVO.Reports.SubReports.TensionPerpReinforcementNotesSubReport();
            this.srNotes.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srNotes_BeforePrint);
            // 
            // srAssemblyDesignProperties
            // 
            this.srAssemblyDesignProperties.Dpi = 254F;
            this.srAssemblyDesignProperties.Id = 0;
            this.srAssemblyDesignProperties.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2883F);
            this.srAssemblyDesignProperties.Name = "srAssemblyDesignProperties";
            this.srAssemblyDesignProperties.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyDesignPropertiesSubReport();
            this.srAssemblyDesignProperties.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyDesignProperties.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyDesignProperties_BeforePrint);
            // 
            // srAssemblyScrewInformation
            // 
            this.srAssemblyScrewInformation.Dpi = 254F;
            this.srAssemblyScrewInformation.Id = 0;
            this.srAssemblyScrewInformation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2938.667F);
            this.srAssemblyScrewInformation.Name = "srAssemblyScrewInformation";
            this.srAssemblyScrewInformation.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyScrewInformationSubReport();
            this.srAssemblyScrewInformation.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyScrewInformation.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyScrewInformation_BeforePrint);
            // 
            // srSummary
            // 
            this.srSummary.Dpi = 254F;
            this.srSummary.Id = 0;
            this.srSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3107.628F);
            this.srSummary.Name = "srSummary";
            this.srSummary.ReportSource = new SOLLAVO.Reports.SubReports.AssemblySummarySubReport();
            this.srSummary.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSummary_BeforePrint);
            // 
            // srAssemblyLoads
            // 
            this.srAssemblyLoads.Dpi = 254F;
            this.srAssemblyLoads.Id = 0;
            this.srAssemblyLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2993.212F);
            this.srAssemblyLoads.Name = "srAssemblyLoads";
            this.srAssemblyLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsSubReport();
            this.srAssemblyLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoads_BeforePrint);
            // 
            // srAssemblyLoadCases
            // 
            this.srAssemblyLoadCases.Dpi = 254F;
            this.srAssemblyLoadCases.Id = 0;
            this.srAssemblyLoadCases.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3052.317F);
            this.srAssemblyLoadCases.Name = "srAssemblyLoadCases";
            this.srAssemblyLoadCases.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadCasesSubReport();
            this.srAssemblyLoadCases.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoadCases.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoadCases_BeforePrint);
            // 
            // srProjectDetails
            // 
            this.srProjectDetails.Dpi = 254F;
            this.srProjectDetails.Id = 0;
            this.srProjectDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srProjectDetails.Name = "srProjectDetails";
            this.srProjectDetails.ReportSource = new SOLLAVO.Reports.SubReports.ProjectDetailsSubReport();
            this.srProjectDetails.SizeF = new System.Drawing.SizeF(939.8F, 469.9F);
            this.srProjectDetails.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srProjectDetails_BeforePrint);
            // 
            // srProjectCustomer
            // 
            this.srProjectCustomer.Dpi = 254F;
            this.srProjectCustomer.Id = 0;
            this.srProjectCustomer.LocationFloat = new DevExpress.Utils.PointFloat(969.1999F, 0F);
            this.srProjectCustomer.Name = "srProjectCustomer";
            this.srProjectCustomer.ReportSource = new SOLLAVO.Reports.SubReports.ProjectCustomerSubReport();
            this.srProjectCustomer.SizeF = new System.Drawing.SizeF(939.8F, 469.9F);
            this.srProjectCustomer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srProjectCustomer_BeforePrint);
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
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.TensionPerpReinforcementReportData);
            // 
            // TensionPerpReinforcementReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.HiddenIfNotDesignLoad,
            this.HiddenIfNotPermVarLoads,
            this.HiddenIfNotPL,
            this.HiddenIfNotLL,
            this.HiddenIfNotAL,
            this.HiddenIfNotCharacLoads,
            this.HiddenIfNotIsTappingDepthVisible,
            this.VisibleIfConfigC,
            this.VisibleIfConfigA,
            this.VisibleIfConfigB,
            this.HiddenIfNotDetailedReport,
            this.HiddenIfNotBothSide});
            this.Margins = new System.Drawing.Printing.Margins(95, 95, 51, 51);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.DetailedReport,
            this.pPrintMode});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ScriptsSource = resources.GetString("$this.ScriptsSource");
            this.SnapGridSize = 31.75F;
            this.Version = "14.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.TensionPerpReinforcementReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrtMemberInfos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}
