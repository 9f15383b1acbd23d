/*
 * Lays out and fills a printable engineering report for one DoubledUpBeamReportData row, bound
 * through a BindingSource, using DevExpress XtraReports. InitializeComponent builds the page:
 * subreports, tables with bound cells, drawings, and formatting rules that hide rows when their
 * data condition holds. When the report prints, its BeforePrint handler reshapes the member
 * table's columns from the current row, and on the first call only it adds equation symbol images
 * to the spacing table. Each subreport's BeforePrint handler passes this report's DataSource to
 * that subreport and sets some of its parameters before it renders. Each added image sizes itself
 * in its own BeforePrint handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
namespace SOLLAVO.Reports {
    /// <summary>
    /// Tables and bindings come from InitializeComponent; everything data-dependent is decided in
    /// the BeforePrint handlers below.
    /// </summary>
    public class DoubledUpBeamReport : DevExpress.XtraReports.UI.XtraReport {

        public DoubledUpBeamReport() {
            InitializeComponent();
        }

        #region private methods

        /// <summary>
        /// Starts false and becomes true on the first report BeforePrint. Without it, every later
        /// call would add another picture box to each spacing cell.
        /// </summary>
        private bool formulaImagesCreated;

        /// <summary>
        /// Runs once before the report prints. It adjusts the member table's columns for the
        /// current assembly and adds the symbol images to the spacing rows, once per report.
        /// </summary>
        private void DoubledUpBeamReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {

            // The current row must be a DoubledUpBeamReportData, because the `as` cast gives null
            // for any other row type and the property reads below would then throw.
            DoubledUpBeamReportData temp = this.GetCurrentRow() as DoubledUpBeamReportData;
            // Only for configuration B with a non-structural third member: dropping the depth
            // cell's only binding leaves its designer text "-" in place of the bound value, and
            // the thickness column stays.
            if (temp.Assembly.Config == SOLLAVO.Data.DUBConfig.B && temp.Assembly.NonStructMbr3)
                //hide member depth
                (xrtcMemberInfosMember3Depth as XRTableCell).DataBindings.RemoveAt(0);
            else {
                // Every other case takes the fourth, thickness, cell out of the header, units and
                // three member rows, so the table shows five columns.
                this.xrtrMemberInfosHeader.Cells.Remove(this.xrtcMemberInfosThicknessHeader);
                this.xrtrMemberInfosUnits.Cells.Remove(this.xrtcMemberInfosThicknessUnit);
                this.xrtrMemberInfosMember1.Cells.Remove(this.xrtcMemberInfosMember1Thickness);
                this.xrtrMemberInfosMember2.Cells.Remove(this.xrtcMemberInfosMember2Thickness);
                this.xrtrMemberInfosMember3.Cells.Remove(this.xrtcMemberInfosMember3Thickness);
            }
            // The guard covers only the image block; the column changes above run on every call of
            // this handler.
            if (formulaImagesCreated)
                return;
            formulaImagesCreated = true;
            // Each call puts one symbol image over a label cell, keyed by the enum member's name;
            // CreateImage adds the "variable_" prefix for the resource lookup.
            CreateImage(xrtcSpacingAndDistancesMinDist_a1, Equation.EquationKeys.aTemp1.ToString());
            CreateImage(xrtcSpacingAndDistances_e1, Equation.EquationKeys.eTemp1.ToString());
            CreateImage(xrtcSpacingAndDistances_e2, Equation.EquationKeys.eTemp2.ToString());
            CreateImage(xrtcSpacingAndDistances_a1, Equation.EquationKeys.aTemp2.ToString());
            CreateImage(xrtcSpacingAndDistances_a2_1, Equation.EquationKeys.a2Temp1.ToString());
            CreateImage(xrtcSpacingAndDistances_a2_2, Equation.EquationKeys.a2Temp2.ToString());
            CreateImage(xrtcSpacingAndDistances_a2_3, Equation.EquationKeys.a2Temp3.ToString());
            // The a1cg and a2cg cells append "cg" to the aTemp1 and a2Temp3 keys, so they load
            // different resources from the a1 min. and a2_3 cells.
            CreateImage(xrtcSpacingAndDistances_a1cg, Equation.EquationKeys.aTemp1.ToString() + "cg");
            CreateImage(xrtcSpacingAndDistances_a2cg, Equation.EquationKeys.a2Temp3.ToString() + "cg");
            CreateImage(xrtcSpacingAndDistances_a2s, Equation.EquationKeys.a2TempStar.ToString());
        }

        #region subreport setup

        private void srHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // Each subreport binds to the same binding source as this report, so its bindings
            // resolve against the same DoubledUpBeamReportData row.
            srHeader.ReportSource.DataSource = this.DataSource;
        }

        private void srFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srFooter.ReportSource.DataSource = this.DataSource;
        }

        private void srProjectDetails_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srProjectDetails.ReportSource.DataSource = this.DataSource;
        }

        private void srProjectCustomer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srProjectCustomer.ReportSource.DataSource = this.DataSource;
        }

        private void srAssemblyDesignProperties_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srAssemblyDesignProperties.ReportSource.DataSource = this.DataSource;
            // The indexer names must match parameters defined inside the subreport.
            srAssemblyDesignProperties.ReportSource.Parameters["IsPSADS"].Value = true;
        }

        private void srAssemblyScrewInformation_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // The current row is read only to get the screw angle for the icon flags below.
            DoubledUpBeamReportData d = this.GetCurrentRow() as DoubledUpBeamReportData;
            srAssemblyScrewInformation.ReportSource.DataSource = this.DataSource;
            // The Pk1 icons are shown for any angle except exactly 45, and the Pk2 icons for any
            // angle except exactly 90. For example, 60 shows both pairs, 45 shows only Pk2 and 90
            // shows only Pk1. The test is exact equality.
            if (d.Assembly.ScrewAngle != 45) {
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk1kNIcon"].Value = true;
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk1kFIcon"].Value = true;
            } else {
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk1kNIcon"].Value = false;
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk1kFIcon"].Value = false;

            }
            if (d.Assembly.ScrewAngle != 90) {
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk2kNIcon"].Value = true;
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk2kFIcon"].Value = true;
            } else {
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk2kNIcon"].Value = false;
                srAssemblyScrewInformation.ReportSource.Parameters["ShowPk2kFIcon"].Value = false;

            }
            // Plot results are turned off for every row of this report.
            srAssemblyScrewInformation.ReportSource.Parameters["ShowPlotResults"].Value = false;
        }

        private void srAssemblyLoads_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srAssemblyLoads.ReportSource.DataSource = this.DataSource;
        }

        private void srAssemblyLoadCases_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srAssemblyLoadCases.ReportSource.DataSource = this.DataSource;
        }

        private void srSummary_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srSummary.ReportSource.DataSource = this.DataSource;
            // The summary subreport gets both flags set true here.
            srSummary.ReportSource.Parameters["IsPSA"].Value = true;
            srSummary.ReportSource.Parameters["IsDUB"].Value = true;
        }

        private void srNotes_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srNotes.ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// This subreport also carries the HiddenIfNotDetailedReport rule, so when the
        /// DetailedReport parameter is False it is hidden even though its data source is set.
        /// </summary>
        private void srDetailedCalculations_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            srDetailedCalculations.ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// The new picture box is a child control of the cell and is drawn over the cell's label
        /// text. Its image comes from the ReportImages resource manager under "variable_" plus the
        /// key; a missing resource or a non-Image object leaves Image null.
        /// </summary>
        public void CreateImage(XRTableCell cell, string variableID) { //the table cell
            XRPictureBox picture = new XRPictureBox();
            picture.BackColor = Color.White;
            picture.Borders = DevExpress.XtraPrinting.BorderSide.None;
            picture.Image = ReportImages.GetResourceManager().GetObject("variable_" + variableID) as Image;


            picture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // Width is set later, in pictureBox_BeforePrint, because it depends on the image's
            // pixel size and the control's height.
            picture.BeforePrint += new System.Drawing.Printing.PrintEventHandler(pictureBox_BeforePrint);
            cell.Controls.Add(picture);
        }

        /// <summary>
        /// Keeps the image's aspect ratio at the control's current height and places the control 20
        /// report units from the cell's left. For example, a 300×60 pixel image in a control 30
        /// units high gives ratio 2 and width 150.
        /// </summary>
        private void pictureBox_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            XRPictureBox pic = sender as XRPictureBox;
            // The parent cast relies on CreateImage, the only place this handler is attached,
            // having added the picture box to a table cell.
            XRTableCell cell = (XRTableCell)pic.Parent;
            // Needs a non-null Image. With a control height of zero the ratio becomes infinite in
            // double arithmetic and the width works out to 0.
            double ratio = (double)pic.Image.Size.Height / pic.Size.Height;
            double desiredWidth = pic.Image.Width / ratio;
            pic.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0);
            // The cast truncates, so 150.7 becomes 150. The height is left unchanged.
            pic.Size = new System.Drawing.Size((int)desiredWidth, pic.Size.Height);
            pic.LeftF = 20;
        }
        #endregion
        #endregion
        #region private variables and methods
        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout, in tenths of a millimetre at 254 DPI on A4 (2100 × 2970). Row
        /// visibility comes from the formatting rules. For example, an a2 row is hidden when its
        /// distance formats as "NaN", the member 3 row is hidden for assemblies named TR2 or TR3,
        /// and the detailed calculations subreport is hidden when DetailedReport is False, which it
        /// defaults to True. Changing a control's name or binding path here also affects the
        /// handlers above that use it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.HiddenIfNotDetailedReport = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrPageBreak2 = new DevExpress.XtraReports.UI.XRPageBreak();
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
            this.xrtrMemberInfosMember1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosMember1Thickness = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrMemberInfosMember2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosMember2Thickness = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrMemberInfosMember3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember3Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell451 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosMember3Depth = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosMember3Thickness = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell455 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell456 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNoMember3 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.imgMainView = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrMemberInfosHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGeometryHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtSolutionSummary = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryScrewModel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryNumberOfScrews = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtSpacingAndDistances = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfOneVRow = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_e1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfOneHRow = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_e2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell484 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNotCrossedScrews = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_a1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_a2_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell427 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfA21Null = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_a2_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell429 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfA22Null = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_a2_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell431 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfA23Null = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_a1cg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell439 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_a2cg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell441 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistances_a2s = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell443 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfa2sIsNaN = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryBeamSpanHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryBeamSpacingHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfConfigA2 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryScrewAngleHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell438 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryScrewPositionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryTappingDepthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNotIsTappingDepthVisible = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfMember3PKIsNaN = new DevExpress.XtraReports.UI.FormattingRule();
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
            this.srSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyLoadCases = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyScrewInformation = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyDesignProperties = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectCustomer = new DevExpress.XtraReports.UI.XRSubreport();
            this.srHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.srFooter = new DevExpress.XtraReports.UI.XRSubreport();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.assemblySummaryMemberDesignULS1SubReport1 = new DevExpress.XtraReports.UI.XtraReport();
            this.assemblySummaryMemberDesignSubReport1 = new DevExpress.XtraReports.UI.XtraReport();
            ((System.ComponentModel.ISupportInitialize)(this.xrtMemberInfos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtSolutionSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtSpacingAndDistances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblySummaryMemberDesignULS1SubReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblySummaryMemberDesignSubReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srDetailedCalculations,
            this.xrPageBreak1,
            this.srNotes,
            this.srSummary,
            this.srAssemblyLoads,
            this.srAssemblyLoadCases,
            this.srAssemblyScrewInformation,
            this.srAssemblyDesignProperties,
            this.xrPageBreak2,
            this.xrtMemberInfos,
            this.imgMainView,
            this.xrMemberInfosHeader,
            this.xrGeometryHeader,
            this.xrtSolutionSummary,
            this.xrtSpacingAndDistances,
            this.xrPictureBox3,
            this.xrPictureBox4,
            this.xrTable19,
            this.srProjectDetails,
            this.srProjectCustomer});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new System.Drawing.Font("Arial", 9F);
            this.Detail.HeightF = 3065.55F;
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
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3002.008F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // xrPageBreak2
            // 
            this.xrPageBreak2.Dpi = 254F;
            this.xrPageBreak2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2663.008F);
            this.xrPageBreak2.Name = "xrPageBreak2";
            // 
            // xrtMemberInfos
            // 
            this.xrtMemberInfos.Dpi = 254F;
            this.xrtMemberInfos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2293.138F);
            this.xrtMemberInfos.Name = "xrtMemberInfos";
            this.xrtMemberInfos.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtMemberInfos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrMemberInfosHeader,
            this.xrtrMemberInfosUnits,
            this.xrtrMemberInfosMember1,
            this.xrtrMemberInfosMember2,
            this.xrtrMemberInfosMember3,
            this.xrTableRow4});
            this.xrtMemberInfos.SizeF = new System.Drawing.SizeF(1905.085F, 258.2F);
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
            this.xrtrMemberInfosHeader.Weight = 0.7874018922383474D;
            // 
            // xrtcMemberInfosDimensionHeader
            // 
            this.xrtcMemberInfosDimensionHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosDimensionHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcMemberInfosDimensionHeader.Dpi = 254F;
            this.xrtcMemberInfosDimensionHeader.Name = "xrtcMemberInfosDimensionHeader";
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosDimensionHeader.Text = "Member Details";
            this.xrtcMemberInfosDimensionHeader.Weight = 0.6566569768408884D;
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
            this.xrtcMemberInfosWidthHeader.Text = "Width (b)";
            this.xrtcMemberInfosWidthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosWidthHeader.Weight = 0.4558691634547213D;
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
            this.xrtcMemberInfosDepthHeader.Text = "Depth (d)";
            this.xrtcMemberInfosDepthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosDepthHeader.Weight = 0.4558691653880009D;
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
            this.xrtcMemberInfosThicknessHeader.Text = "Thickness (t)";
            this.xrtcMemberInfosThicknessHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosThicknessHeader.Weight = 0.455869170734389D;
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
            this.xrtcMemberInfosMaterialHeader.Weight = 0.45586915962016533D;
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
            this.xrtcMemberInfosGradeHeader.Weight = 0.45586916487818774D;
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
            this.xrtrMemberInfosUnits.Weight = 0.8000002402959707D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell68.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBackColor = false;
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 0.6566569768408883D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member1.Unit", "{0:mm}")});
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBackColor = false;
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.Text = "xrTableCell69";
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Weight = 0.4558691754007338D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member2.Unit", "{0:mm}")});
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBackColor = false;
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.Text = "xrTableCell70";
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell70.Weight = 0.4558691645306378D;
            // 
            // xrtcMemberInfosThicknessUnit
            // 
            this.xrtcMemberInfosThicknessUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosThicknessUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMemberInfosThicknessUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member2.Unit", "{0:mm}")});
            this.xrtcMemberInfosThicknessUnit.Dpi = 254F;
            this.xrtcMemberInfosThicknessUnit.Name = "xrtcMemberInfosThicknessUnit";
            this.xrtcMemberInfosThicknessUnit.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosThicknessUnit.StylePriority.UseBorders = false;
            this.xrtcMemberInfosThicknessUnit.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosThicknessUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosThicknessUnit.Weight = 0.45586918050787106D;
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
            this.xrTableCell83.Weight = 0.45586915916650567D;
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
            this.xrTableCell73.Weight = 0.4558691444697155D;
            // 
            // xrtrMemberInfosMember1
            // 
            this.xrtrMemberInfosMember1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember1Header,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrtcMemberInfosMember1Thickness,
            this.xrTableCell84,
            this.xrTableCell80});
            this.xrtrMemberInfosMember1.Dpi = 254F;
            this.xrtrMemberInfosMember1.Name = "xrtrMemberInfosMember1";
            this.xrtrMemberInfosMember1.Weight = 0.8000002402959707D;
            // 
            // xrtcMemberInfosMember1Header
            // 
            this.xrtcMemberInfosMember1Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMember1Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcMemberInfosMember1Header.Dpi = 254F;
            this.xrtcMemberInfosMember1Header.Name = "xrtcMemberInfosMember1Header";
            this.xrtcMemberInfosMember1Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember1Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember1Header.Text = "Member 1";
            this.xrtcMemberInfosMember1Header.Weight = 0.6566569831901893D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member1.Width")});
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "xrTableCell76";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell76.Weight = 0.4558691690514328D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member1.TappingDepthWithoutHead")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "xrTableCell77";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell77.Weight = 0.4558691645306378D;
            // 
            // xrtcMemberInfosMember1Thickness
            // 
            this.xrtcMemberInfosMember1Thickness.Dpi = 254F;
            this.xrtcMemberInfosMember1Thickness.Name = "xrtcMemberInfosMember1Thickness";
            this.xrtcMemberInfosMember1Thickness.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosMember1Thickness.Text = "-";
            this.xrtcMemberInfosMember1Thickness.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosMember1Thickness.Weight = 0.45586918050787106D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SteelGrade")});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseTextAlignment = false;
            this.xrTableCell84.Text = "xrTableCell84";
            this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell84.Weight = 0.45586915916650567D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member1.DefaultGrade")});
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.Text = "xrTableCell80";
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell80.Weight = 0.4558691444697155D;
            // 
            // xrtrMemberInfosMember2
            // 
            this.xrtrMemberInfosMember2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember2Header,
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrtcMemberInfosMember2Thickness,
            this.xrTableCell85,
            this.xrTableCell94});
            this.xrtrMemberInfosMember2.Dpi = 254F;
            this.xrtrMemberInfosMember2.Name = "xrtrMemberInfosMember2";
            this.xrtrMemberInfosMember2.Weight = 0.8000002402959707D;
            // 
            // xrtcMemberInfosMember2Header
            // 
            this.xrtcMemberInfosMember2Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMember2Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcMemberInfosMember2Header.Dpi = 254F;
            this.xrtcMemberInfosMember2Header.Name = "xrtcMemberInfosMember2Header";
            this.xrtcMemberInfosMember2Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember2Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember2Header.Text = "Member 2";
            this.xrtcMemberInfosMember2Header.Weight = 0.6566569831901893D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member2.Width")});
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.StylePriority.UseTextAlignment = false;
            this.xrTableCell90.Text = "-";
            this.xrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell90.Weight = 0.4558691690514328D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member2.TappingDepthWithoutHead")});
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StylePriority.UseBorders = false;
            this.xrTableCell91.StylePriority.UseTextAlignment = false;
            this.xrTableCell91.Text = "-";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell91.Weight = 0.4558691645306378D;
            // 
            // xrtcMemberInfosMember2Thickness
            // 
            this.xrtcMemberInfosMember2Thickness.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosMember2Thickness.Dpi = 254F;
            this.xrtcMemberInfosMember2Thickness.Name = "xrtcMemberInfosMember2Thickness";
            this.xrtcMemberInfosMember2Thickness.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember2Thickness.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosMember2Thickness.Text = "-";
            this.xrtcMemberInfosMember2Thickness.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosMember2Thickness.Weight = 0.45586918050787106D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member2.Grade")});
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.StylePriority.UseTextAlignment = false;
            this.xrTableCell85.Text = "-";
            this.xrTableCell85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell85.Weight = 0.45586915916650567D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member2.DefaultGrade")});
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.Text = "-";
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell94.Weight = 0.4558691444697155D;
            // 
            // xrtrMemberInfosMember3
            // 
            this.xrtrMemberInfosMember3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember3Header,
            this.xrTableCell451,
            this.xrtcMemberInfosMember3Depth,
            this.xrtcMemberInfosMember3Thickness,
            this.xrTableCell455,
            this.xrTableCell456});
            this.xrtrMemberInfosMember3.Dpi = 254F;
            this.xrtrMemberInfosMember3.FormattingRules.Add(this.HiddenIfNoMember3);
            this.xrtrMemberInfosMember3.Name = "xrtrMemberInfosMember3";
            this.xrtrMemberInfosMember3.Weight = 0.8000004805919416D;
            // 
            // xrtcMemberInfosMember3Header
            // 
            this.xrtcMemberInfosMember3Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMemberInfosMember3Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcMemberInfosMember3Header.Dpi = 254F;
            this.xrtcMemberInfosMember3Header.Name = "xrtcMemberInfosMember3Header";
            this.xrtcMemberInfosMember3Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember3Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember3Header.Text = "Member 3";
            this.xrtcMemberInfosMember3Header.Weight = 0.6566569831901893D;
            // 
            // xrTableCell451
            // 
            this.xrTableCell451.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member3.Width")});
            this.xrTableCell451.Dpi = 254F;
            this.xrTableCell451.Name = "xrTableCell451";
            this.xrTableCell451.StylePriority.UseBorders = false;
            this.xrTableCell451.StylePriority.UseTextAlignment = false;
            this.xrTableCell451.Text = "xrTableCell451";
            this.xrTableCell451.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell451.Weight = 0.4558691690514328D;
            // 
            // xrtcMemberInfosMember3Depth
            // 
            this.xrtcMemberInfosMember3Depth.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosMember3Depth.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member3.TappingDepthWithoutHead")});
            this.xrtcMemberInfosMember3Depth.Dpi = 254F;
            this.xrtcMemberInfosMember3Depth.Name = "xrtcMemberInfosMember3Depth";
            this.xrtcMemberInfosMember3Depth.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember3Depth.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosMember3Depth.Text = "-";
            this.xrtcMemberInfosMember3Depth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosMember3Depth.Weight = 0.4558691645306378D;
            // 
            // xrtcMemberInfosMember3Thickness
            // 
            this.xrtcMemberInfosMember3Thickness.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosMember3Thickness.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member3.TappingDepthWithoutHead")});
            this.xrtcMemberInfosMember3Thickness.Dpi = 254F;
            this.xrtcMemberInfosMember3Thickness.Name = "xrtcMemberInfosMember3Thickness";
            this.xrtcMemberInfosMember3Thickness.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember3Thickness.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosMember3Thickness.Text = "-";
            this.xrtcMemberInfosMember3Thickness.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosMember3Thickness.Weight = 0.45586918050787106D;
            // 
            // xrTableCell455
            // 
            this.xrTableCell455.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell455.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member3.Grade")});
            this.xrTableCell455.Dpi = 254F;
            this.xrTableCell455.Name = "xrTableCell455";
            this.xrTableCell455.StylePriority.UseBorders = false;
            this.xrTableCell455.StylePriority.UseTextAlignment = false;
            this.xrTableCell455.Text = "xrTableCell455";
            this.xrTableCell455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell455.Weight = 0.45586915916650567D;
            // 
            // xrTableCell456
            // 
            this.xrTableCell456.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell456.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member3.DefaultGrade")});
            this.xrTableCell456.Dpi = 254F;
            this.xrTableCell456.Name = "xrTableCell456";
            this.xrTableCell456.StylePriority.UseBorders = false;
            this.xrTableCell456.StylePriority.UseTextAlignment = false;
            this.xrTableCell456.Text = "xrTableCell456";
            this.xrTableCell456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell456.Weight = 0.4558691444697155D;
            // 
            // HiddenIfNoMember3
            // 
            this.HiddenIfNoMember3.Condition = "Assembly[\'Assembly.Name\'] = \'TR2\' or Assembly[\'Assembly.Name\'] = \'TR3\'";
            this.HiddenIfNoMember3.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNoMember3.Name = "HiddenIfNoMember3";
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell3,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.07874043167361333D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.6566569831901893D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 0.4558691690514328D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Weight = 0.4558691645306378D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Weight = 0.45586918050787106D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.Weight = 0.45586915916650567D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Weight = 0.4558691444697155D;
            // 
            // imgMainView
            // 
            this.imgMainView.BackColor = System.Drawing.Color.Transparent;
            this.imgMainView.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.imgMainView.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "MainDrawing")});
            this.imgMainView.Dpi = 254F;
            this.imgMainView.LocationFloat = new DevExpress.Utils.PointFloat(482.6002F, 691.3034F);
            this.imgMainView.Name = "imgMainView";
            this.imgMainView.SizeF = new System.Drawing.SizeF(1422.4F, 609F);
            this.imgMainView.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.imgMainView.StylePriority.UseBackColor = false;
            this.imgMainView.StylePriority.UseBorders = false;
            // 
            // xrMemberInfosHeader
            // 
            this.xrMemberInfosHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrMemberInfosHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrMemberInfosHeader.Dpi = 254F;
            this.xrMemberInfosHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrMemberInfosHeader.ForeColor = System.Drawing.Color.White;
            this.xrMemberInfosHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2229.638F);
            this.xrMemberInfosHeader.Name = "xrMemberInfosHeader";
            this.xrMemberInfosHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrMemberInfosHeader.SizeF = new System.Drawing.SizeF(1905F, 63.5F);
            this.xrMemberInfosHeader.StylePriority.UseBackColor = false;
            this.xrMemberInfosHeader.StylePriority.UseBorders = false;
            this.xrMemberInfosHeader.StylePriority.UseFont = false;
            this.xrMemberInfosHeader.StylePriority.UseForeColor = false;
            this.xrMemberInfosHeader.StylePriority.UsePadding = false;
            this.xrMemberInfosHeader.StylePriority.UseTextAlignment = false;
            this.xrMemberInfosHeader.Text = "MEMBER & FIXING DETAILS";
            this.xrMemberInfosHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGeometryHeader
            // 
            this.xrGeometryHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrGeometryHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrGeometryHeader.Dpi = 254F;
            this.xrGeometryHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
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
            this.xrGeometryHeader.Text = "SOLUTION SUMMARY";
            this.xrGeometryHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtSolutionSummary
            // 
            this.xrtSolutionSummary.Dpi = 254F;
            this.xrtSolutionSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 497.4166F);
            this.xrtSolutionSummary.Name = "xrtSolutionSummary";
            this.xrtSolutionSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtSolutionSummary.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrTableRow24,
            this.xrTableRow25});
            this.xrtSolutionSummary.SizeF = new System.Drawing.SizeF(1905F, 165.1F);
            this.xrtSolutionSummary.StylePriority.UsePadding = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryHeader});
            this.xrTableRow22.Dpi = 254F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrtcSolutionSummaryHeader
            // 
            this.xrtcSolutionSummaryHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrtcSolutionSummaryHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcSolutionSummaryHeader.Dpi = 254F;
            this.xrtcSolutionSummaryHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcSolutionSummaryHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcSolutionSummaryHeader.Name = "xrtcSolutionSummaryHeader";
            this.xrtcSolutionSummaryHeader.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseFont = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseForeColor = false;
            this.xrtcSolutionSummaryHeader.Text = "Webbing Anchors";
            this.xrtcSolutionSummaryHeader.Weight = 0.5D;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryScrewModel,
            this.xrTableCell42});
            this.xrTableRow24.Dpi = 254F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 0.8D;
            // 
            // xrtcSolutionSummaryScrewModel
            // 
            this.xrtcSolutionSummaryScrewModel.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSolutionSummaryScrewModel.Dpi = 254F;
            this.xrtcSolutionSummaryScrewModel.Name = "xrtcSolutionSummaryScrewModel";
            this.xrtcSolutionSummaryScrewModel.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryScrewModel.Text = "Anchor Model:";
            this.xrtcSolutionSummaryScrewModel.Weight = 0.25D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Produkt.Screw.Name")});
            this.xrTableCell42.Dpi = 254F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Text = "xrTableCell42";
            this.xrTableCell42.Weight = 0.25D;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryNumberOfScrews,
            this.xrTableCell46});
            this.xrTableRow25.Dpi = 254F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 0.7999999999999999D;
            // 
            // xrtcSolutionSummaryNumberOfScrews
            // 
            this.xrtcSolutionSummaryNumberOfScrews.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcSolutionSummaryNumberOfScrews.Dpi = 254F;
            this.xrtcSolutionSummaryNumberOfScrews.Name = "xrtcSolutionSummaryNumberOfScrews";
            this.xrtcSolutionSummaryNumberOfScrews.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryNumberOfScrews.Text = "Number of Anchors:";
            this.xrtcSolutionSummaryNumberOfScrews.Weight = 0.25D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.NumberOfScrews")});
            this.xrTableCell46.Dpi = 254F;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.Text = "xrTableCell46";
            this.xrTableCell46.Weight = 0.25D;
            // 
            // xrtSpacingAndDistances
            // 
            this.xrtSpacingAndDistances.Dpi = 254F;
            this.xrtSpacingAndDistances.LocationFloat = new DevExpress.Utils.PointFloat(0F, 691.3034F);
            this.xrtSpacingAndDistances.Name = "xrtSpacingAndDistances";
            this.xrtSpacingAndDistances.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtSpacingAndDistances.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow27,
            this.xrTableRow109,
            this.xrTableRow28,
            this.xrTableRow32,
            this.xrTableRow33,
            this.xrTableRow34,
            this.xrTableRow86,
            this.xrTableRow87,
            this.xrTableRow88,
            this.xrTableRow3});
            this.xrtSpacingAndDistances.SizeF = new System.Drawing.SizeF(482.6002F, 576.4999F);
            this.xrtSpacingAndDistances.StylePriority.UsePadding = false;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesHeader});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrtcSpacingAndDistancesHeader
            // 
            this.xrtcSpacingAndDistancesHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrtcSpacingAndDistancesHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcSpacingAndDistancesHeader.Dpi = 254F;
            this.xrtcSpacingAndDistancesHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcSpacingAndDistancesHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcSpacingAndDistancesHeader.Name = "xrtcSpacingAndDistancesHeader";
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseFont = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseForeColor = false;
            this.xrtcSpacingAndDistancesHeader.Text = "SPACINGS & DISTANCES";
            this.xrtcSpacingAndDistancesHeader.Weight = 3.357055976608924D;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a1,
            this.xrTableCell40});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.FormattingRules.Add(this.HiddenIfOneVRow);
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 0.7999999999999998D;
            // 
            // xrtcSpacingAndDistancesMinDist_a1
            // 
            this.xrtcSpacingAndDistancesMinDist_a1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistancesMinDist_a1.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a1.Name = "xrtcSpacingAndDistancesMinDist_a1";
            this.xrtcSpacingAndDistancesMinDist_a1.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a1.Text = "a1 min.";
            this.xrtcSpacingAndDistancesMinDist_a1.Weight = 1.380623668725186D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.MinDistanceBetweenScrewsV")});
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.Weight = 1.9764323078837378D;
            // 
            // HiddenIfOneVRow
            // 
            this.HiddenIfOneVRow.Condition = "Assembly.ConfigIsOneRow = true and Assembly[\'Assembly.Name\'] <> \'TR3\'";
            this.HiddenIfOneVRow.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfOneVRow.Name = "HiddenIfOneVRow";
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_e1,
            this.xrTableCell52});
            this.xrTableRow27.Dpi = 254F;
            this.xrTableRow27.FormattingRules.Add(this.HiddenIfOneHRow);
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_e1
            // 
            this.xrtcSpacingAndDistances_e1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_e1.Dpi = 254F;
            this.xrtcSpacingAndDistances_e1.Name = "xrtcSpacingAndDistances_e1";
            this.xrtcSpacingAndDistances_e1.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_e1.Text = "e1";
            this.xrtcSpacingAndDistances_e1.Weight = 1.3806236764279431D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.Distance_e1")});
            this.xrTableCell52.Dpi = 254F;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.Text = "xrTableCell52";
            this.xrTableCell52.Weight = 1.9764323001809807D;
            // 
            // HiddenIfOneHRow
            // 
            this.HiddenIfOneHRow.Condition = "Assembly.ConfigIsOneRow = true or Assembly[\'Assembly.Name\'] = \'TR3\'";
            this.HiddenIfOneHRow.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfOneHRow.Name = "HiddenIfOneHRow";
            // 
            // xrTableRow109
            // 
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_e2,
            this.xrTableCell484});
            this.xrTableRow109.Dpi = 254F;
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_e2
            // 
            this.xrtcSpacingAndDistances_e2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_e2.Dpi = 254F;
            this.xrtcSpacingAndDistances_e2.Name = "xrtcSpacingAndDistances_e2";
            this.xrtcSpacingAndDistances_e2.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_e2.Text = "e2";
            this.xrtcSpacingAndDistances_e2.Weight = 1.3806235989435818D;
            // 
            // xrTableCell484
            // 
            this.xrTableCell484.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.Distance_e2")});
            this.xrTableCell484.Dpi = 254F;
            this.xrTableCell484.Name = "xrTableCell484";
            this.xrTableCell484.StylePriority.UseBorders = false;
            this.xrTableCell484.Text = "xrTableCell484";
            this.xrTableCell484.Weight = 1.9764323776653419D;
            // 
            // HiddenIfNotCrossedScrews
            // 
            this.HiddenIfNotCrossedScrews.Condition = "Not Assembly.CrossedScrews";
            this.HiddenIfNotCrossedScrews.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotCrossedScrews.Name = "HiddenIfNotCrossedScrews";
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_a1,
            this.xrTableCell54});
            this.xrTableRow28.Dpi = 254F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_a1
            // 
            this.xrtcSpacingAndDistances_a1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_a1.Dpi = 254F;
            this.xrtcSpacingAndDistances_a1.Name = "xrtcSpacingAndDistances_a1";
            this.xrtcSpacingAndDistances_a1.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_a1.Text = "a1";
            this.xrtcSpacingAndDistances_a1.Weight = 1.3806235989435818D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.Distance_a1")});
            this.xrTableCell54.Dpi = 254F;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.Text = "xrTableCell54";
            this.xrTableCell54.Weight = 1.9764323776653419D;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_a2_1,
            this.xrTableCell427});
            this.xrTableRow32.Dpi = 254F;
            this.xrTableRow32.FormattingRules.Add(this.HiddenIfA21Null);
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_a2_1
            // 
            this.xrtcSpacingAndDistances_a2_1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_a2_1.Dpi = 254F;
            this.xrtcSpacingAndDistances_a2_1.Name = "xrtcSpacingAndDistances_a2_1";
            this.xrtcSpacingAndDistances_a2_1.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_a2_1.Text = "a2";
            this.xrtcSpacingAndDistances_a2_1.Weight = 1.3806235989435818D;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell427.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.Distance_a21")});
            this.xrTableCell427.Dpi = 254F;
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.StylePriority.UseBorders = false;
            this.xrTableCell427.Text = "xrTableCell427";
            this.xrTableCell427.Weight = 1.9764323776653419D;
            // 
            // HiddenIfA21Null
            // 
            this.HiddenIfA21Null.Condition = "Assembly.Config.Distance_a21.ToString() = \'NaN\'";
            this.HiddenIfA21Null.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfA21Null.Name = "HiddenIfA21Null";
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_a2_2,
            this.xrTableCell429});
            this.xrTableRow33.Dpi = 254F;
            this.xrTableRow33.FormattingRules.Add(this.HiddenIfA22Null);
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_a2_2
            // 
            this.xrtcSpacingAndDistances_a2_2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_a2_2.Dpi = 254F;
            this.xrtcSpacingAndDistances_a2_2.Name = "xrtcSpacingAndDistances_a2_2";
            this.xrtcSpacingAndDistances_a2_2.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_a2_2.Text = "a2";
            this.xrtcSpacingAndDistances_a2_2.Weight = 1.3806235989435818D;
            // 
            // xrTableCell429
            // 
            this.xrTableCell429.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.Distance_a22")});
            this.xrTableCell429.Dpi = 254F;
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.StylePriority.UseBorders = false;
            this.xrTableCell429.Text = "xrTableCell429";
            this.xrTableCell429.Weight = 1.9764323776653419D;
            // 
            // HiddenIfA22Null
            // 
            this.HiddenIfA22Null.Condition = "Assembly.Config.Distance_a22.ToString() = \'NaN\'";
            this.HiddenIfA22Null.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfA22Null.Name = "HiddenIfA22Null";
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_a2_3,
            this.xrTableCell431});
            this.xrTableRow34.Dpi = 254F;
            this.xrTableRow34.FormattingRules.Add(this.HiddenIfA23Null);
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_a2_3
            // 
            this.xrtcSpacingAndDistances_a2_3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_a2_3.Dpi = 254F;
            this.xrtcSpacingAndDistances_a2_3.Name = "xrtcSpacingAndDistances_a2_3";
            this.xrtcSpacingAndDistances_a2_3.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_a2_3.Text = "a2";
            this.xrtcSpacingAndDistances_a2_3.Weight = 1.3806235989435818D;
            // 
            // xrTableCell431
            // 
            this.xrTableCell431.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell431.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.Distance_a23")});
            this.xrTableCell431.Dpi = 254F;
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.StylePriority.UseBorders = false;
            this.xrTableCell431.Text = "xrTableCell431";
            this.xrTableCell431.Weight = 1.9764323776653419D;
            // 
            // HiddenIfA23Null
            // 
            this.HiddenIfA23Null.Condition = "Assembly.Config.Distance_a23.ToString() = \'NaN\'";
            this.HiddenIfA23Null.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfA23Null.Name = "HiddenIfA23Null";
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_a1cg,
            this.xrTableCell439});
            this.xrTableRow86.Dpi = 254F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_a1cg
            // 
            this.xrtcSpacingAndDistances_a1cg.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_a1cg.Dpi = 254F;
            this.xrtcSpacingAndDistances_a1cg.Name = "xrtcSpacingAndDistances_a1cg";
            this.xrtcSpacingAndDistances_a1cg.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_a1cg.Text = "a1";
            this.xrtcSpacingAndDistances_a1cg.Weight = 1.3806235989435818D;
            // 
            // xrTableCell439
            // 
            this.xrTableCell439.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell439.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VectorScrewSpacingX1")});
            this.xrTableCell439.Dpi = 254F;
            this.xrTableCell439.Name = "xrTableCell439";
            this.xrTableCell439.StylePriority.UseBorders = false;
            this.xrTableCell439.Text = "xrTableCell439";
            this.xrTableCell439.Weight = 1.9764323776653419D;
            // 
            // xrTableRow87
            // 
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_a2cg,
            this.xrTableCell441});
            this.xrTableRow87.Dpi = 254F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_a2cg
            // 
            this.xrtcSpacingAndDistances_a2cg.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_a2cg.Dpi = 254F;
            this.xrtcSpacingAndDistances_a2cg.Name = "xrtcSpacingAndDistances_a2cg";
            this.xrtcSpacingAndDistances_a2cg.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_a2cg.Text = "a2";
            this.xrtcSpacingAndDistances_a2cg.Weight = 1.3806235989435818D;
            // 
            // xrTableCell441
            // 
            this.xrTableCell441.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell441.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VectorScrewSpacingX2")});
            this.xrTableCell441.Dpi = 254F;
            this.xrTableCell441.Name = "xrTableCell441";
            this.xrTableCell441.StylePriority.UseBorders = false;
            this.xrTableCell441.Text = "xrTableCell441";
            this.xrTableCell441.Weight = 1.9764323776653419D;
            // 
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistances_a2s,
            this.xrTableCell443});
            this.xrTableRow88.Dpi = 254F;
            this.xrTableRow88.FormattingRules.Add(this.HiddenIfa2sIsNaN);
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 0.8D;
            // 
            // xrtcSpacingAndDistances_a2s
            // 
            this.xrtcSpacingAndDistances_a2s.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcSpacingAndDistances_a2s.Dpi = 254F;
            this.xrtcSpacingAndDistances_a2s.Name = "xrtcSpacingAndDistances_a2s";
            this.xrtcSpacingAndDistances_a2s.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistances_a2s.Text = "a2*";
            this.xrtcSpacingAndDistances_a2s.Weight = 1.3806235989435818D;
            // 
            // xrTableCell443
            // 
            this.xrTableCell443.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.Distance_a2s")});
            this.xrTableCell443.Dpi = 254F;
            this.xrTableCell443.Name = "xrTableCell443";
            this.xrTableCell443.StylePriority.UseBorders = false;
            this.xrTableCell443.Text = "xrTableCell443";
            this.xrTableCell443.Weight = 1.9764323776653419D;
            // 
            // HiddenIfa2sIsNaN
            // 
            this.HiddenIfa2sIsNaN.Condition = "Assembly.Config.Distance_a2s.ToString() = \'NaN\'";
            this.HiddenIfa2sIsNaN.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfa2sIsNaN.Name = "HiddenIfa2sIsNaN";
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.07873848394293947D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Weight = 1.3806235989435818D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Weight = 1.9764323776653419D;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "FrontDrawing")});
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(791.1042F, 1399.117F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(1113.9F, 406F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "TopDrawing")});
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(791.1042F, 1805.117F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(1113.9F, 406F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrTable19
            // 
            this.xrTable19.Dpi = 254F;
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614888F, 1399.117F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow92,
            this.xrTableRow29,
            this.xrTableRow30});
            this.xrTable19.SizeF = new System.Drawing.SizeF(774.7F, 254.0002F);
            this.xrTable19.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryBeamSpanHeader,
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.7999999999999999D;
            // 
            // xrtcGeometryBeamSpanHeader
            // 
            this.xrtcGeometryBeamSpanHeader.Dpi = 254F;
            this.xrtcGeometryBeamSpanHeader.Name = "xrtcGeometryBeamSpanHeader";
            this.xrtcGeometryBeamSpanHeader.Text = "Span - S";
            this.xrtcGeometryBeamSpanHeader.Weight = 1.1000001017252603D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Span")});
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 0.8999998982747396D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryBeamSpacingHeader,
            this.xrTableCell4});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.FormattingRules.Add(this.HiddenIfConfigA2);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.7999999999999999D;
            // 
            // xrtcGeometryBeamSpacingHeader
            // 
            this.xrtcGeometryBeamSpacingHeader.Dpi = 254F;
            this.xrtcGeometryBeamSpacingHeader.Name = "xrtcGeometryBeamSpacingHeader";
            this.xrtcGeometryBeamSpacingHeader.Text = "Spacing - a";
            this.xrtcGeometryBeamSpacingHeader.Weight = 1.1000001017252603D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.ScrewPositionBeam")});
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.8999998982747396D;
            // 
            // HiddenIfConfigA2
            // 
            this.HiddenIfConfigA2.Condition = "Assembly.Config = \'A2\'";
            this.HiddenIfConfigA2.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfConfigA2.Name = "HiddenIfConfigA2";
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryScrewAngleHeader,
            this.xrTableCell438});
            this.xrTableRow92.Dpi = 254F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 0.7999999999999999D;
            // 
            // xrtcGeometryScrewAngleHeader
            // 
            this.xrtcGeometryScrewAngleHeader.Dpi = 254F;
            this.xrtcGeometryScrewAngleHeader.Name = "xrtcGeometryScrewAngleHeader";
            this.xrtcGeometryScrewAngleHeader.Text = "Web Angle";
            this.xrtcGeometryScrewAngleHeader.Weight = 1.1000001017252603D;
            // 
            // xrTableCell438
            // 
            this.xrTableCell438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.ScrewAngle")});
            this.xrTableCell438.Dpi = 254F;
            this.xrTableCell438.Name = "xrTableCell438";
            this.xrTableCell438.Text = "xrTableCell438";
            this.xrTableCell438.Weight = 0.8999998982747396D;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryScrewPositionHeader,
            this.xrTableCell50});
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 0.7999999999999998D;
            // 
            // xrtcGeometryScrewPositionHeader
            // 
            this.xrtcGeometryScrewPositionHeader.Dpi = 254F;
            this.xrtcGeometryScrewPositionHeader.Name = "xrtcGeometryScrewPositionHeader";
            this.xrtcGeometryScrewPositionHeader.Text = "Line of Webbing";
            this.xrtcGeometryScrewPositionHeader.Weight = 1.1000001017252603D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Config.ScrewPosition")});
            this.xrTableCell50.Dpi = 254F;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "xrTableCell50";
            this.xrTableCell50.Weight = 0.8999998982747396D;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryTappingDepthHeader,
            this.xrTableCell56});
            this.xrTableRow30.Dpi = 254F;
            this.xrTableRow30.FormattingRules.Add(this.HiddenIfNotIsTappingDepthVisible);
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 0.7999999999999998D;
            // 
            // xrtcGeometryTappingDepthHeader
            // 
            this.xrtcGeometryTappingDepthHeader.Dpi = 254F;
            this.xrtcGeometryTappingDepthHeader.Name = "xrtcGeometryTappingDepthHeader";
            this.xrtcGeometryTappingDepthHeader.Text = "Embedment";
            this.xrtcGeometryTappingDepthHeader.Weight = 1.1000001017252603D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assembly.Member1.TappingDepthWithoutHead")});
            this.xrTableCell56.Dpi = 254F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Text = "xrTableCell56";
            this.xrTableCell56.Weight = 0.8999998982747396D;
            // 
            // HiddenIfNotIsTappingDepthVisible
            // 
            this.HiddenIfNotIsTappingDepthVisible.Condition = "Assembly[\'Assembly.Name\'] = \'TR2\'";
            this.HiddenIfNotIsTappingDepthVisible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotIsTappingDepthVisible.Name = "HiddenIfNotIsTappingDepthVisible";
            // 
            // HiddenIfMember3PKIsNaN
            // 
            this.HiddenIfMember3PKIsNaN.Condition = "Assembly.PKMember3.ToString() = \'NaN\'";
            this.HiddenIfMember3PKIsNaN.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfMember3PKIsNaN.Name = "HiddenIfMember3PKIsNaN";
            // 
            // HiddenIfNotDesignLoad
            // 
            this.HiddenIfNotDesignLoad.Condition = "Not Assembly.IsDesignLoad";
            this.HiddenIfNotDesignLoad.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotDesignLoad.Name = "HiddenIfNotDesignLoad";
            // 
            // HiddenIfNotPermVarLoads
            // 
            this.HiddenIfNotPermVarLoads.Condition = "Not Assembly.IsPermVarLoads";
            this.HiddenIfNotPermVarLoads.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotPermVarLoads.Name = "HiddenIfNotPermVarLoads";
            // 
            // HiddenIfNotPL
            // 
            this.HiddenIfNotPL.Condition = "Not Assembly.IsNotPermOnlyLoads";
            this.HiddenIfNotPL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotPL.Name = "HiddenIfNotPL";
            // 
            // HiddenIfNotLL
            // 
            this.HiddenIfNotLL.Condition = "Not Assembly.IsNotLiveOnlyLoads";
            this.HiddenIfNotLL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotLL.Name = "HiddenIfNotLL";
            // 
            // HiddenIfNotAL
            // 
            this.HiddenIfNotAL.Condition = "Not Assembly.IsNotAccidLoads";
            this.HiddenIfNotAL.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotAL.Name = "HiddenIfNotAL";
            // 
            // HiddenIfNotCharacLoads
            // 
            this.HiddenIfNotCharacLoads.Condition = "Not Assembly.IsNotCharacLoads";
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
            this.srDetailedCalculations.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3014.592F);
            this.srDetailedCalculations.Name = "srDetailedCalculations";
            this.srDetailedCalculations.ReportSource = new SOLLAVO.Reports.SubReports.Equations.DetailedCalculationsSubReport();
            this.srDetailedCalculations.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srDetailedCalculations.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srDetailedCalculations_BeforePrint);
            // 
            // srNotes
            // 
            this.srNotes.Dpi = 254F;
            this.srNotes.Id = 0;
            this.srNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2961.584F);
            this.srNotes.Name = "srNotes";
            this.srNotes.ReportSource = new SOLLAVO.Reports.SubReports.DoubledUpBeamNotesSubReport();
            this.srNotes.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srNotes_BeforePrint);
            // 
            // srSummary
            // 
            this.srSummary.Dpi = 254F;
            this.srSummary.Id = 0;
            this.srSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2921.001F);
            this.srSummary.Name = "srSummary";
            this.srSummary.ReportSource = new SOLLAVO.Reports.SubReports.AssemblySummarySubReport();
            this.srSummary.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSummary_BeforePrint);
            // 
            // srAssemblyLoads
            // 
            this.srAssemblyLoads.Dpi = 254F;
            this.srAssemblyLoads.Id = 0;
            this.srAssemblyLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2800.173F);
            this.srAssemblyLoads.Name = "srAssemblyLoads";
            this.srAssemblyLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsSubReport();
            this.srAssemblyLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoads_BeforePrint);
            // 
            // srAssemblyLoadCases
            // 
            this.srAssemblyLoadCases.Dpi = 254F;
            this.srAssemblyLoadCases.Id = 0;
            this.srAssemblyLoadCases.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2859.278F);
            this.srAssemblyLoadCases.Name = "srAssemblyLoadCases";
            this.srAssemblyLoadCases.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadCasesSubReport();
            this.srAssemblyLoadCases.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoadCases.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoadCases_BeforePrint);
            // 
            // srAssemblyScrewInformation
            // 
            this.srAssemblyScrewInformation.Dpi = 254F;
            this.srAssemblyScrewInformation.Id = 0;
            this.srAssemblyScrewInformation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2743.836F);
            this.srAssemblyScrewInformation.Name = "srAssemblyScrewInformation";
            this.srAssemblyScrewInformation.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyScrewInformationSubReport();
            this.srAssemblyScrewInformation.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyScrewInformation.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyScrewInformation_BeforePrint);
            // 
            // srAssemblyDesignProperties
            // 
            this.srAssemblyDesignProperties.Dpi = 254F;
            this.srAssemblyDesignProperties.Id = 0;
            this.srAssemblyDesignProperties.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2688.168F);
            this.srAssemblyDesignProperties.Name = "srAssemblyDesignProperties";
            this.srAssemblyDesignProperties.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyDesignPropertiesSubReport();
            this.srAssemblyDesignProperties.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyDesignProperties.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyDesignProperties_BeforePrint);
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
            this.srProjectCustomer.LocationFloat = new DevExpress.Utils.PointFloat(969.0001F, 0F);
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
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.DoubledUpBeamReportData);
            // 
            // assemblySummaryMemberDesignULS1SubReport1
            // 
            this.assemblySummaryMemberDesignULS1SubReport1.DataMember = "CompositeDesignULSResults";
            this.assemblySummaryMemberDesignULS1SubReport1.Dpi = 254F;
            this.assemblySummaryMemberDesignULS1SubReport1.FilterString = "[SortingName] = \'Member1\'";
            this.assemblySummaryMemberDesignULS1SubReport1.Font = new System.Drawing.Font("Arial", 9F);
            this.assemblySummaryMemberDesignULS1SubReport1.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.assemblySummaryMemberDesignULS1SubReport1.Name = "assemblySummaryMemberDesignULS1SubReport1";
            this.assemblySummaryMemberDesignULS1SubReport1.PageHeight = 2970;
            this.assemblySummaryMemberDesignULS1SubReport1.PageWidth = 2100;
            this.assemblySummaryMemberDesignULS1SubReport1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.assemblySummaryMemberDesignULS1SubReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.assemblySummaryMemberDesignULS1SubReport1.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.assemblySummaryMemberDesignULS1SubReport1.SnapGridSize = 25F;
            this.assemblySummaryMemberDesignULS1SubReport1.Version = "13.2";
            // 
            // assemblySummaryMemberDesignSubReport1
            // 
            this.assemblySummaryMemberDesignSubReport1.Dpi = 254F;
            this.assemblySummaryMemberDesignSubReport1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.assemblySummaryMemberDesignSubReport1.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.assemblySummaryMemberDesignSubReport1.Name = "assemblySummaryMemberDesignSubReport1";
            this.assemblySummaryMemberDesignSubReport1.PageHeight = 2970;
            this.assemblySummaryMemberDesignSubReport1.PageWidth = 2100;
            this.assemblySummaryMemberDesignSubReport1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.assemblySummaryMemberDesignSubReport1.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.assemblySummaryMemberDesignSubReport1.SnapGridSize = 25F;
            this.assemblySummaryMemberDesignSubReport1.Version = "13.2";
            // 
            // DoubledUpBeamReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 9F);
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
            this.HiddenIfConfigA2,
            this.HiddenIfa2sIsNaN,
            this.HiddenIfMember3PKIsNaN,
            this.HiddenIfA21Null,
            this.HiddenIfA22Null,
            this.HiddenIfA23Null,
            this.HiddenIfNoMember3});
            this.Margins = new System.Drawing.Printing.Margins(95, 95, 51, 51);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.DetailedReport,
            this.pPrintMode});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "13.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DoubledUpBeamReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrtMemberInfos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtSolutionSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtSpacingAndDistances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblySummaryMemberDesignULS1SubReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblySummaryMemberDesignSubReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion

        #region private fields

        /// <summary>
        /// Owns the components created with it, such as bindingSource, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Typed to DoubledUpBeamReportData and set as this report's DataSource. The subreport
        /// handlers pass this object on.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraReports.UI.XRTable xrtSpacingAndDistances;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistancesMinDist_a1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_e1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_a1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrtSolutionSummary;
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
        /// <summary>
        /// The member table whose fourth column and member 3 depth binding
        /// DoubledUpBeamReport_BeforePrint adjusts.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrtMemberInfos;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDimensionHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosDepthHeader;
        private DevExpress.XtraReports.UI.XRLabel xrMemberInfosHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosWidthHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosThicknessHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosGradeHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosUnits;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosThicknessUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosMember1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember1Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        /// <summary>
        /// The thickness cells for members 1 and 2 have no binding and show "-" when the column is
        /// kept.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember1Thickness;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosMember2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember2Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember2Thickness;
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
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryScrewAngleHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell438;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_e2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell484;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryScrewPositionHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryTappingDepthHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfOneVRow;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfOneHRow;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotCrossedScrews;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_a2_1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell427;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_a2_2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell429;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_a2_3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell431;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_a1cg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell439;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_a2cg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell441;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSpacingAndDistances_a2s;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell443;
        private DevExpress.XtraReports.UI.XRTableRow xrtrMemberInfosMember3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember3Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell451;
        /// <summary>
        /// Bound to Member3.TappingDepthWithoutHead. Its binding is removed in the configuration B
        /// non-structural case.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember3Depth;
        private DevExpress.XtraReports.UI.XRTableCell xrtcMemberInfosMember3Thickness;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell455;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell456;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak2;
        private DevExpress.XtraReports.UI.XRSubreport srHeader;
        private DevExpress.XtraReports.UI.XRSubreport srProjectDetails;
        private DevExpress.XtraReports.UI.XRSubreport srProjectCustomer;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyLoads;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyLoadCases;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyScrewInformation;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyDesignProperties;
        private DevExpress.XtraReports.UI.XRSubreport srFooter;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotDetailedReport;
        /// <summary>
        /// Hidden boolean parameter with a default of True. It is read by the
        /// HiddenIfNotDetailedReport condition.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DetailedReport;
        /// <summary>
        /// Hidden boolean parameter with a default of False.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pPrintMode;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryBeamSpanHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGeometryBeamSpacingHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfConfigA2;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfa2sIsNaN;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRSubreport srSummary;
        /// <summary>
        /// A standalone report set up with the CompositeDesignULSResults data member and a filter
        /// that keeps rows whose SortingName is 'Member1'.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport assemblySummaryMemberDesignULS1SubReport1;
        private DevExpress.XtraReports.UI.XtraReport assemblySummaryMemberDesignSubReport1;
        private DevExpress.XtraReports.UI.XRSubreport srNotes;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfMember3PKIsNaN;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        /// <summary>
        /// Placed last in the detail band, after the first page break.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport srDetailedCalculations;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfA21Null;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfA22Null;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfA23Null;
        /// <summary>
        /// Hides the member 3 row when the assembly name is TR2 or TR3.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoMember3;

        #endregion

    }
}
