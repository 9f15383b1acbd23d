namespace SOLLAVO.Reports.SubReports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;

    public class AssemblySummaryScrewDesignSubReport : DevExpress.XtraReports.UI.XtraReport {
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private BindingSource bindingSource;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel xrScrewDesignHeader;
        private XRTable xrtScrewDesign;
        private XRTableRow xrtrHeader;
        private XRTableCell xrTableCell21;
        private XRTableCell xrtcCompressionHeader;
        private XRTableCell xrtcWithdrawalHeader;
        private XRTableRow xrtrMax;
        private XRTableCell xrtcMaxHeader;
        private XRTableCell xrtcCompressionMaxValue;
        private XRTableCell xrtcWithdrawalMaxValue;
        private XRTable xrTable1;
        private XRTableRow xrtrData;
        private XRTableCell xrTableCell4;
        private XRTableCell xrtcCompressionValue;
        private XRTableCell xrtcWithdrawalValue;
        private XRTable xrTable2;
        private XRTableRow xrtrFooter;
        private XRTableCell xrTableCell7;
        private XRTableCell xrtcCompressionFooter;
        private XRTableCell xrtcWithdrawalFooter;
        private DevExpress.XtraReports.Parameters.Parameter ShowCompression;
        private DevExpress.XtraReports.Parameters.Parameter ShowWithdrawal;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrtcShearValue;
        private XRTableCell xrtcShearHeader;
        private XRTableCell xrtcShearMaxValue;
        private XRTableCell xrtcShearFooter;
        private DevExpress.XtraReports.Parameters.Parameter ShowShear;
        private DevExpress.XtraReports.Parameters.Parameter ShowAxialCompression;
        private XRTableCell xrtcAxialCompressionValue;
        private XRTableCell xrtcAxialCompressionHeader;
        private XRTableCell xrtcAxialCompressionMaxValue;
        private XRTableCell xrtcAxialCompressionFooter;

        public AssemblySummaryScrewDesignSubReport() {
            InitializeComponent();
        }

        private void AssemblySummaryScrewDesignSubReport_BeforePrint(object sender, PrintEventArgs e) {
            var assemblyReport = (AssemblyReportData)this.MasterReport.GetCurrentRow();

            RestoreCells(xrtrHeader, xrTableCell21, xrtcCompressionHeader, xrtcAxialCompressionHeader, xrtcWithdrawalHeader, xrtcShearHeader, xrTableCell1);
            RestoreCells(xrtrMax, xrtcMaxHeader, xrtcCompressionMaxValue, xrtcAxialCompressionMaxValue, xrtcWithdrawalMaxValue, xrtcShearMaxValue, xrTableCell2);
            RestoreCells(xrtrData, xrTableCell4, xrtcCompressionValue, xrtcAxialCompressionValue, xrtcWithdrawalValue, xrtcShearValue, xrTableCell3);
            RestoreCells(xrtrFooter, xrTableCell7, xrtcCompressionFooter, xrtcAxialCompressionFooter, xrtcWithdrawalFooter, xrtcShearFooter, xrTableCell5);

            if (!(bool)Parameters["ShowCompression"].Value || assemblyReport.Result.ResultDetails.Compression == null) {
                xrtrHeader.Cells.Remove(xrtcCompressionHeader);
                xrtrMax.Cells.Remove(xrtcCompressionMaxValue);
                xrtrData.Cells.Remove(xrtcCompressionValue);
                xrtrFooter.Cells.Remove(xrtcCompressionFooter);
            }
            if (!(bool)Parameters["ShowAxialCompression"].Value || assemblyReport.Result.ResultDetails.AxialCompression == null) {
                xrtrHeader.Cells.Remove(xrtcAxialCompressionHeader);
                xrtrMax.Cells.Remove(xrtcAxialCompressionMaxValue);
                xrtrData.Cells.Remove(xrtcAxialCompressionValue);
                xrtrFooter.Cells.Remove(xrtcAxialCompressionFooter);
            }
            if (!(bool)Parameters["ShowWithdrawal"].Value || assemblyReport.Result.ResultDetails.Withdrawal == null) {
                xrtrHeader.Cells.Remove(xrtcWithdrawalHeader);
                xrtrMax.Cells.Remove(xrtcWithdrawalMaxValue);
                xrtrData.Cells.Remove(xrtcWithdrawalValue);
                xrtrFooter.Cells.Remove(xrtcWithdrawalFooter);
            }
            if (!(bool)Parameters["ShowShear"].Value || assemblyReport.Result.ResultDetails.ShearMbr2 == null) {
                xrtrHeader.Cells.Remove(xrtcShearHeader);
                xrtrMax.Cells.Remove(xrtcShearMaxValue);
                xrtrData.Cells.Remove(xrtcShearValue);
                xrtrFooter.Cells.Remove(xrtcShearFooter);
            }

        }

        private static void RestoreCells(XRTableRow row, params XRTableCell[] cells) {
            row.Cells.Clear();
            row.Cells.AddRange(cells);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrData = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCompressionValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAxialCompressionValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWithdrawalValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcShearValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrtScrewDesign = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCompressionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAxialCompressionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWithdrawalHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcShearHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrMax = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMaxHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCompressionMaxValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAxialCompressionMaxValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWithdrawalMaxValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcShearMaxValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrScrewDesignHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcCompressionFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcWithdrawalFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcShearFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShowCompression = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowWithdrawal = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowShear = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowAxialCompression = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xrtcAxialCompressionFooter = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtScrewDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 50.7998F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.KeepTogether = true;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614888F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrData});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1905F, 50.7998F);
            this.xrTable1.StylePriority.UsePadding = false;
            // 
            // xrtrData
            // 
            this.xrtrData.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrtcCompressionValue,
            this.xrtcAxialCompressionValue,
            this.xrtcWithdrawalValue,
            this.xrtcShearValue,
            this.xrTableCell3});
            this.xrtrData.Dpi = 254F;
            this.xrtrData.Name = "xrtrData";
            this.xrtrData.Weight = 0.8D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyResult.DetailName")});
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Weight = 0.8400714297581138D;
            // 
            // xrtcCompressionValue
            // 
            this.xrtcCompressionValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcCompressionValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.Compression")});
            this.xrtcCompressionValue.Dpi = 254F;
            this.xrtcCompressionValue.Font = new System.Drawing.Font("Arial", 9F);
            this.xrtcCompressionValue.Name = "xrtcCompressionValue";
            this.xrtcCompressionValue.StylePriority.UseBorders = false;
            this.xrtcCompressionValue.StylePriority.UseFont = false;
            this.xrtcCompressionValue.StylePriority.UseTextAlignment = false;
            this.xrtcCompressionValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcCompressionValue.Weight = 0.7749682187942493D;
            // 
            // xrtcAxialCompressionValue
            // 
            this.xrtcAxialCompressionValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.AxialCompression")});
            this.xrtcAxialCompressionValue.Dpi = 254F;
            this.xrtcAxialCompressionValue.Name = "xrtcAxialCompressionValue";
            this.xrtcAxialCompressionValue.StylePriority.UseTextAlignment = false;
            this.xrtcAxialCompressionValue.Text = "xrtcAxialCompressionValue";
            this.xrtcAxialCompressionValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAxialCompressionValue.Weight = 0.7749681656245299D;
            // 
            // xrtcWithdrawalValue
            // 
            this.xrtcWithdrawalValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcWithdrawalValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.Withdrawal")});
            this.xrtcWithdrawalValue.Dpi = 254F;
            this.xrtcWithdrawalValue.Font = new System.Drawing.Font("Arial", 9F);
            this.xrtcWithdrawalValue.Name = "xrtcWithdrawalValue";
            this.xrtcWithdrawalValue.StylePriority.UseBorders = false;
            this.xrtcWithdrawalValue.StylePriority.UseFont = false;
            this.xrtcWithdrawalValue.StylePriority.UseTextAlignment = false;
            this.xrtcWithdrawalValue.Text = "n.a.";
            this.xrtcWithdrawalValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcWithdrawalValue.Weight = 0.7749681972847072D;
            // 
            // xrtcShearValue
            // 
            this.xrtcShearValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.ShearMbr2")});
            this.xrtcShearValue.Dpi = 254F;
            this.xrtcShearValue.Name = "xrtcShearValue";
            this.xrtcShearValue.StylePriority.UseTextAlignment = false;
            this.xrtcShearValue.Text = "xrtcShearValue";
            this.xrtcShearValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcShearValue.Weight = 0.7749681675988851D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 0.012704849229261642D;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtScrewDesign,
            this.xrScrewDesignHeader});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 165.0996F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrtScrewDesign
            // 
            this.xrtScrewDesign.Dpi = 254F;
            this.xrtScrewDesign.KeepTogether = true;
            this.xrtScrewDesign.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F);
            this.xrtScrewDesign.Name = "xrtScrewDesign";
            this.xrtScrewDesign.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtScrewDesign.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrHeader,
            this.xrtrMax});
            this.xrtScrewDesign.SizeF = new System.Drawing.SizeF(1905F, 101.5996F);
            this.xrtScrewDesign.StylePriority.UsePadding = false;
            // 
            // xrtrHeader
            // 
            this.xrtrHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrtcCompressionHeader,
            this.xrtcAxialCompressionHeader,
            this.xrtcWithdrawalHeader,
            this.xrtcShearHeader,
            this.xrTableCell1});
            this.xrtrHeader.Dpi = 254F;
            this.xrtrHeader.Name = "xrtrHeader";
            this.xrtrHeader.Weight = 0.8D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBackColor = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.Weight = 0.8403145850603445D;
            // 
            // xrtcCompressionHeader
            // 
            this.xrtcCompressionHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcCompressionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcCompressionHeader.Dpi = 254F;
            this.xrtcCompressionHeader.Name = "xrtcCompressionHeader";
            this.xrtcCompressionHeader.StylePriority.UseBackColor = false;
            this.xrtcCompressionHeader.StylePriority.UseBorders = false;
            this.xrtcCompressionHeader.StylePriority.UseTextAlignment = false;
            this.xrtcCompressionHeader.Text = "Fz<sub>Dr</sub>";
            this.xrtcCompressionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcCompressionHeader.Weight = 0.7751864302781448D;
            // 
            // xrtcAxialCompressionHeader
            // 
            this.xrtcAxialCompressionHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcAxialCompressionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcAxialCompressionHeader.Dpi = 254F;
            this.xrtcAxialCompressionHeader.Name = "xrtcAxialCompressionHeader";
            this.xrtcAxialCompressionHeader.StylePriority.UseBackColor = false;
            this.xrtcAxialCompressionHeader.StylePriority.UseBorders = false;
            this.xrtcAxialCompressionHeader.StylePriority.UseTextAlignment = false;
            this.xrtcAxialCompressionHeader.Text = "Fx<sub>Dr</sub>";
            this.xrtcAxialCompressionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcAxialCompressionHeader.Weight = 0.7751864218058184D;
            // 
            // xrtcWithdrawalHeader
            // 
            this.xrtcWithdrawalHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcWithdrawalHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcWithdrawalHeader.Dpi = 254F;
            this.xrtcWithdrawalHeader.Name = "xrtcWithdrawalHeader";
            this.xrtcWithdrawalHeader.StylePriority.UseBackColor = false;
            this.xrtcWithdrawalHeader.StylePriority.UseBorders = false;
            this.xrtcWithdrawalHeader.StylePriority.UseTextAlignment = false;
            this.xrtcWithdrawalHeader.Text = "Or<sub>Dr</sub>";
            this.xrtcWithdrawalHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcWithdrawalHeader.Weight = 0.7751864534749122D;
            // 
            // xrtcShearHeader
            // 
            this.xrtcShearHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcShearHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcShearHeader.Dpi = 254F;
            this.xrtcShearHeader.Name = "xrtcShearHeader";
            this.xrtcShearHeader.StylePriority.UseBackColor = false;
            this.xrtcShearHeader.StylePriority.UseBorders = false;
            this.xrtcShearHeader.StylePriority.UseTextAlignment = false;
            this.xrtcShearHeader.Text = "Rd<sub>Dr</sub>";
            this.xrtcShearHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcShearHeader.Weight = 0.7751864245395015D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.012701903481283324D;
            // 
            // xrtrMax
            // 
            this.xrtrMax.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMaxHeader,
            this.xrtcCompressionMaxValue,
            this.xrtcAxialCompressionMaxValue,
            this.xrtcWithdrawalMaxValue,
            this.xrtcShearMaxValue,
            this.xrTableCell2});
            this.xrtrMax.Dpi = 254F;
            this.xrtrMax.Name = "xrtrMax";
            this.xrtrMax.Weight = 0.8D;
            // 
            // xrtcMaxHeader
            // 
            this.xrtcMaxHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMaxHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMaxHeader.Dpi = 254F;
            this.xrtcMaxHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcMaxHeader.Name = "xrtcMaxHeader";
            this.xrtcMaxHeader.StylePriority.UseBackColor = false;
            this.xrtcMaxHeader.StylePriority.UseBorders = false;
            this.xrtcMaxHeader.StylePriority.UseFont = false;
            this.xrtcMaxHeader.Text = "xrtcMaxHeader";
            this.xrtcMaxHeader.Weight = 0.840286899170791D;
            // 
            // xrtcCompressionMaxValue
            // 
            this.xrtcCompressionMaxValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcCompressionMaxValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.MaxResultAnchorDownloadCompression")});
            this.xrtcCompressionMaxValue.Dpi = 254F;
            this.xrtcCompressionMaxValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcCompressionMaxValue.Name = "xrtcCompressionMaxValue";
            this.xrtcCompressionMaxValue.StylePriority.UseBorders = false;
            this.xrtcCompressionMaxValue.StylePriority.UseFont = false;
            this.xrtcCompressionMaxValue.StylePriority.UseTextAlignment = false;
            this.xrtcCompressionMaxValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcCompressionMaxValue.Weight = 0.775160887010743D;
            // 
            // xrtcAxialCompressionMaxValue
            // 
            this.xrtcAxialCompressionMaxValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.MaxResultAnchorDownloadAxialCompression")});
            this.xrtcAxialCompressionMaxValue.Dpi = 254F;
            this.xrtcAxialCompressionMaxValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcAxialCompressionMaxValue.Name = "xrtcAxialCompressionMaxValue";
            this.xrtcAxialCompressionMaxValue.StylePriority.UseFont = false;
            this.xrtcAxialCompressionMaxValue.StylePriority.UseTextAlignment = false;
            this.xrtcAxialCompressionMaxValue.Text = "xrtcAxialCompressionMaxValue";
            this.xrtcAxialCompressionMaxValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAxialCompressionMaxValue.Weight = 0.7751609176660959D;
            // 
            // xrtcWithdrawalMaxValue
            // 
            this.xrtcWithdrawalMaxValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcWithdrawalMaxValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.MaxResultAnchorDownloadWithdrawal")});
            this.xrtcWithdrawalMaxValue.Dpi = 254F;
            this.xrtcWithdrawalMaxValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcWithdrawalMaxValue.Name = "xrtcWithdrawalMaxValue";
            this.xrtcWithdrawalMaxValue.StylePriority.UseBorders = false;
            this.xrtcWithdrawalMaxValue.StylePriority.UseFont = false;
            this.xrtcWithdrawalMaxValue.StylePriority.UseTextAlignment = false;
            this.xrtcWithdrawalMaxValue.Text = "n.a.";
            this.xrtcWithdrawalMaxValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcWithdrawalMaxValue.Weight = 0.7751609176660959D;
            // 
            // xrtcShearMaxValue
            // 
            this.xrtcShearMaxValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Result.ResultDetails.MaxResultAnchorShearDownload")});
            this.xrtcShearMaxValue.Dpi = 254F;
            this.xrtcShearMaxValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcShearMaxValue.Name = "xrtcShearMaxValue";
            this.xrtcShearMaxValue.StylePriority.UseFont = false;
            this.xrtcShearMaxValue.StylePriority.UseTextAlignment = false;
            this.xrtcShearMaxValue.Text = "xrtcShearMaxValue";
            this.xrtcShearMaxValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcShearMaxValue.Weight = 0.7751609328022664D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 0.012701358186035936D;
            // 
            // xrScrewDesignHeader
            // 
            this.xrScrewDesignHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrScrewDesignHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrScrewDesignHeader.Dpi = 254F;
            this.xrScrewDesignHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrScrewDesignHeader.ForeColor = System.Drawing.Color.White;
            this.xrScrewDesignHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrScrewDesignHeader.Name = "xrScrewDesignHeader";
            this.xrScrewDesignHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrScrewDesignHeader.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
            this.xrScrewDesignHeader.StylePriority.UseBackColor = false;
            this.xrScrewDesignHeader.StylePriority.UseBorders = false;
            this.xrScrewDesignHeader.StylePriority.UseFont = false;
            this.xrScrewDesignHeader.StylePriority.UseForeColor = false;
            this.xrScrewDesignHeader.StylePriority.UsePadding = false;
            this.xrScrewDesignHeader.StylePriority.UseTextAlignment = false;
            this.xrScrewDesignHeader.Text = "Screw Design";
            this.xrScrewDesignHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 29.10417F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.KeepTogether = true;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614888F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrFooter});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1905F, 7F);
            this.xrTable2.StylePriority.UsePadding = false;
            // 
            // xrtrFooter
            // 
            this.xrtrFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrtcCompressionFooter,
            this.xrtcAxialCompressionFooter,
            this.xrtcWithdrawalFooter,
            this.xrtcShearFooter,
            this.xrTableCell5});
            this.xrtrFooter.Dpi = 254F;
            this.xrtrFooter.Name = "xrtrFooter";
            this.xrtrFooter.Weight = 0.110236652581017D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Weight = 0.8379777049650695D;
            // 
            // xrtcCompressionFooter
            // 
            this.xrtcCompressionFooter.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcCompressionFooter.Dpi = 254F;
            this.xrtcCompressionFooter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrtcCompressionFooter.Name = "xrtcCompressionFooter";
            this.xrtcCompressionFooter.StylePriority.UseBorders = false;
            this.xrtcCompressionFooter.StylePriority.UseFont = false;
            this.xrtcCompressionFooter.StylePriority.UseTextAlignment = false;
            this.xrtcCompressionFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcCompressionFooter.Weight = 0.7730307305492086D;
            // 
            // xrtcWithdrawalFooter
            // 
            this.xrtcWithdrawalFooter.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcWithdrawalFooter.Dpi = 254F;
            this.xrtcWithdrawalFooter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrtcWithdrawalFooter.Name = "xrtcWithdrawalFooter";
            this.xrtcWithdrawalFooter.StylePriority.UseBorders = false;
            this.xrtcWithdrawalFooter.StylePriority.UseFont = false;
            this.xrtcWithdrawalFooter.StylePriority.UseTextAlignment = false;
            this.xrtcWithdrawalFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcWithdrawalFooter.Weight = 0.7730306980369219D;
            // 
            // xrtcShearFooter
            // 
            this.xrtcShearFooter.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcShearFooter.Dpi = 254F;
            this.xrtcShearFooter.Name = "xrtcShearFooter";
            this.xrtcShearFooter.StylePriority.UseBorders = false;
            this.xrtcShearFooter.Weight = 0.7730306851606392D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Weight = 0.012666563009351043D;
            // 
            // ShowCompression
            // 
            this.ShowCompression.Name = "ShowCompression";
            this.ShowCompression.Type = typeof(bool);
            this.ShowCompression.ValueInfo = "False";
            this.ShowCompression.Visible = false;
            // 
            // ShowWithdrawal
            // 
            this.ShowWithdrawal.Name = "ShowWithdrawal";
            this.ShowWithdrawal.Type = typeof(bool);
            this.ShowWithdrawal.ValueInfo = "true";
            this.ShowWithdrawal.Visible = false;
            // 
            // ShowShear
            // 
            this.ShowShear.Name = "ShowShear";
            this.ShowShear.Type = typeof(bool);
            this.ShowShear.ValueInfo = "true";
            this.ShowShear.Visible = false;
            // 
            // ShowAxialCompression
            // 
            this.ShowAxialCompression.Name = "ShowAxialCompression";
            this.ShowAxialCompression.Type = typeof(bool);
            this.ShowAxialCompression.ValueInfo = "False";
            this.ShowAxialCompression.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(AssemblyReportData);
            // 
            // xrtcAxialCompressionFooter
            // 
            this.xrtcAxialCompressionFooter.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcAxialCompressionFooter.Dpi = 254F;
            this.xrtcAxialCompressionFooter.Name = "xrtcAxialCompressionFooter";
            this.xrtcAxialCompressionFooter.StylePriority.UseBorders = false;
            this.xrtcAxialCompressionFooter.Weight = 0.7730306980369218D;
            // 
            // AssemblySummaryScrewDesignSubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.DataMember = "ResultData";
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.FilterString = "[SubReportFilter] = True";
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ShowCompression,
            this.ShowWithdrawal,
            this.ShowShear,
            this.ShowAxialCompression});
            this.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.AssemblySummaryScrewDesignSubReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtScrewDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
