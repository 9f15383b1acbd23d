namespace SOLLAVO.Reports.SubReports {
    partial class AssemblySolutionSummarySubReport {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSource;


        // Description: This subreport shows the sub section of the main report containing the solution summary table.


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrSolutionSummaryResultSetHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet3Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrScrewModel = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryScrewModelHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet1ScrewModel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet2ScrewModel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet3ScrewModel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrNumberOfScrews = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSolutionSummaryNumberOfScrewsHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet1NumberOfScrews = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet2NumberOfScrews = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSolutionSummaryResultSet3NumberOfScrews = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNoCustomPassLimit = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ShowKm = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 215.9F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrtrSolutionSummaryResultSetHeader,
            this.xrtrScrewModel,
            this.xrtrNumberOfScrews});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1910F, 215.9F);
            this.xrTable4.StylePriority.UsePadding = false;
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
            this.xrtcSolutionSummaryHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryHeader.Dpi = 254F;
            this.xrtcSolutionSummaryHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrtcSolutionSummaryHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcSolutionSummaryHeader.Name = "xrtcSolutionSummaryHeader";
            this.xrtcSolutionSummaryHeader.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseFont = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseForeColor = false;
            this.xrtcSolutionSummaryHeader.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryHeader.Text = "Solution Summary";
            this.xrtcSolutionSummaryHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcSolutionSummaryHeader.Weight = 0.48905161523744111;
            // 
            // xrtrSolutionSummaryResultSetHeader
            // 
            this.xrtrSolutionSummaryResultSetHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcTableCell1,
            this.xrtcSolutionSummaryResultSet1Header,
            this.xrtcSolutionSummaryResultSet2Header,
            this.xrtcSolutionSummaryResultSet3Header});
            this.xrtrSolutionSummaryResultSetHeader.Dpi = 254F;
            this.xrtrSolutionSummaryResultSetHeader.Name = "xrtrSolutionSummaryResultSetHeader";
            this.xrtrSolutionSummaryResultSetHeader.Weight = 0.80000000000000004;
            // 
            // xrtcTableCell1
            // 
            this.xrtcTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcTableCell1.Dpi = 254F;
            this.xrtcTableCell1.Name = "xrtcTableCell1";
            this.xrtcTableCell1.StylePriority.UseBackColor = false;
            this.xrtcTableCell1.StylePriority.UseBorders = false;
            this.xrtcTableCell1.Weight = 0.11848889842956482;
            // 
            // xrtcSolutionSummaryResultSet1Header
            // 
            this.xrtcSolutionSummaryResultSet1Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcSolutionSummaryResultSet1Header.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryResultSet1Header.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet1Header.Name = "xrtcSolutionSummaryResultSet1Header";
            this.xrtcSolutionSummaryResultSet1Header.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryResultSet1Header.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet1Header.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet1Header.Text = "SolutionSetName";
            this.xrtcSolutionSummaryResultSet1Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet1Header.Weight = 0.11848889842956484;
            this.xrtcSolutionSummaryResultSet1Header.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet1Header_BeforePrint);
            // 
            // xrtcSolutionSummaryResultSet2Header
            // 
            this.xrtcSolutionSummaryResultSet2Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcSolutionSummaryResultSet2Header.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryResultSet2Header.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet2Header.Name = "xrtcSolutionSummaryResultSet2Header";
            this.xrtcSolutionSummaryResultSet2Header.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryResultSet2Header.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet2Header.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet2Header.Text = "SolutionSetName";
            this.xrtcSolutionSummaryResultSet2Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet2Header.Weight = 0.11848889842956482;
            this.xrtcSolutionSummaryResultSet2Header.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet2Header_BeforePrint);
            // 
            // xrtcSolutionSummaryResultSet3Header
            // 
            this.xrtcSolutionSummaryResultSet3Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcSolutionSummaryResultSet3Header.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryResultSet3Header.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet3Header.Name = "xrtcSolutionSummaryResultSet3Header";
            this.xrtcSolutionSummaryResultSet3Header.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryResultSet3Header.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet3Header.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet3Header.Text = "SolutionSetName";
            this.xrtcSolutionSummaryResultSet3Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet3Header.Weight = 0.11848891269928313;
            this.xrtcSolutionSummaryResultSet3Header.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet3Header_BeforePrint);
            // 
            // xrtrScrewModel
            // 
            this.xrtrScrewModel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryScrewModelHeader,
            this.xrtcSolutionSummaryResultSet1ScrewModel,
            this.xrtcSolutionSummaryResultSet2ScrewModel,
            this.xrtcSolutionSummaryResultSet3ScrewModel});
            this.xrtrScrewModel.Dpi = 254F;
            this.xrtrScrewModel.Name = "xrtrScrewModel";
            this.xrtrScrewModel.Weight = 0.80000000000000004;
            // 
            // xrtcSolutionSummaryScrewModelHeader
            // 
            this.xrtcSolutionSummaryScrewModelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcSolutionSummaryScrewModelHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcSolutionSummaryScrewModelHeader.Dpi = 254F;
            this.xrtcSolutionSummaryScrewModelHeader.Name = "xrtcSolutionSummaryScrewModelHeader";
            this.xrtcSolutionSummaryScrewModelHeader.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryScrewModelHeader.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryScrewModelHeader.Text = "Screw Model";
            this.xrtcSolutionSummaryScrewModelHeader.Weight = 0.11840215002458762;
            // 
            // xrtcSolutionSummaryResultSet1ScrewModel
            // 
            this.xrtcSolutionSummaryResultSet1ScrewModel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcSolutionSummaryResultSet1ScrewModel.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet1ScrewModel.Name = "xrtcSolutionSummaryResultSet1ScrewModel";
            this.xrtcSolutionSummaryResultSet1ScrewModel.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet1ScrewModel.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet1ScrewModel.Text = "xrtcSolutionSummaryResultSet1ScrewModel";
            this.xrtcSolutionSummaryResultSet1ScrewModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet1ScrewModel.Weight = 0.11840215002458762;
            this.xrtcSolutionSummaryResultSet1ScrewModel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet1ScrewModel_BeforePrint);
            // 
            // xrtcSolutionSummaryResultSet2ScrewModel
            // 
            this.xrtcSolutionSummaryResultSet2ScrewModel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcSolutionSummaryResultSet2ScrewModel.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet2ScrewModel.Name = "xrtcSolutionSummaryResultSet2ScrewModel";
            this.xrtcSolutionSummaryResultSet2ScrewModel.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet2ScrewModel.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet2ScrewModel.Text = "xrtcSolutionSummaryResultSet2ScrewModel";
            this.xrtcSolutionSummaryResultSet2ScrewModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet2ScrewModel.Weight = 0.11840215002458761;
            this.xrtcSolutionSummaryResultSet2ScrewModel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet2ScrewModel_BeforePrint);
            // 
            // xrtcSolutionSummaryResultSet3ScrewModel
            // 
            this.xrtcSolutionSummaryResultSet3ScrewModel.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcSolutionSummaryResultSet3ScrewModel.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet3ScrewModel.Name = "xrtcSolutionSummaryResultSet3ScrewModel";
            this.xrtcSolutionSummaryResultSet3ScrewModel.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet3ScrewModel.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet3ScrewModel.Text = "xrtcSolutionSummaryResultSet3ScrewModel";
            this.xrtcSolutionSummaryResultSet3ScrewModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet3ScrewModel.Weight = 0.11840216456978582;
            this.xrtcSolutionSummaryResultSet3ScrewModel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet3ScrewModel_BeforePrint);
            // 
            // xrtrNumberOfScrews
            // 
            this.xrtrNumberOfScrews.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSolutionSummaryNumberOfScrewsHeader,
            this.xrtcSolutionSummaryResultSet1NumberOfScrews,
            this.xrtcSolutionSummaryResultSet2NumberOfScrews,
            this.xrtcSolutionSummaryResultSet3NumberOfScrews});
            this.xrtrNumberOfScrews.Dpi = 254F;
            this.xrtrNumberOfScrews.Name = "xrtrNumberOfScrews";
            this.xrtrNumberOfScrews.Weight = 0.79999999999999993;
            // 
            // xrtcSolutionSummaryNumberOfScrewsHeader
            // 
            this.xrtcSolutionSummaryNumberOfScrewsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Dpi = 254F;
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Name = "xrtcSolutionSummaryNumberOfScrewsHeader";
            this.xrtcSolutionSummaryNumberOfScrewsHeader.StylePriority.UseBackColor = false;
            this.xrtcSolutionSummaryNumberOfScrewsHeader.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Text = "Number of Screws";
            this.xrtcSolutionSummaryNumberOfScrewsHeader.Weight = 0.11683235917307723;
            // 
            // xrtcSolutionSummaryResultSet1NumberOfScrews
            // 
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.Name = "xrtcSolutionSummaryResultSet1NumberOfScrews";
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.Text = "xrtcSolutionSummaryResultSet1NumberOfScrews";
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.Weight = 0.11683235917307724;
            this.xrtcSolutionSummaryResultSet1NumberOfScrews.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet1NumberOfScrews_BeforePrint);
            // 
            // xrtcSolutionSummaryResultSet2NumberOfScrews
            // 
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.Name = "xrtcSolutionSummaryResultSet2NumberOfScrews";
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.Text = "xrtcSolutionSummaryResultSet2NumberOfScrews";
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.Weight = 0.11683235917307723;
            this.xrtcSolutionSummaryResultSet2NumberOfScrews.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet2NumberOfScrews_BeforePrint);
            // 
            // xrtcSolutionSummaryResultSet3NumberOfScrews
            // 
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.Dpi = 254F;
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.Name = "xrtcSolutionSummaryResultSet3NumberOfScrews";
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.StylePriority.UseBorders = false;
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.StylePriority.UseTextAlignment = false;
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.Text = "xrtcSolutionSummaryResultSet3NumberOfScrews";
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.Weight = 0.11683235144906658;
            this.xrtcSolutionSummaryResultSet3NumberOfScrews.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcSolutionSummaryResultSet3NumberOfScrews_BeforePrint);
            // 
            // HiddenIfNoCustomPassLimit
            // 
            this.HiddenIfNoCustomPassLimit.Condition = "?ShowKm=False";
            this.HiddenIfNoCustomPassLimit.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNoCustomPassLimit.Name = "HiddenIfNoCustomPassLimit";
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
            // ShowKm
            // 
            this.ShowKm.Name = "ShowKm";
            this.ShowKm.Type = typeof(bool);
            this.ShowKm.ValueInfo = "False";
            this.ShowKm.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.AssemblyReportData);
            // 
            // AssemblySolutionSummarySubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.HiddenIfNoCustomPassLimit});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ShowKm});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "14.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.AssemblySolutionSummarySubReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        private DevExpress.XtraReports.Parameters.Parameter ShowKm;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoCustomPassLimit;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrtrScrewModel;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryScrewModelHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet1ScrewModel;
        private DevExpress.XtraReports.UI.XRTableRow xrtrNumberOfScrews;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryNumberOfScrewsHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet1NumberOfScrews;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet2ScrewModel;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet3ScrewModel;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet2NumberOfScrews;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet3NumberOfScrews;
        private DevExpress.XtraReports.UI.XRTableRow xrtrSolutionSummaryResultSetHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet1Header;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet2Header;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSolutionSummaryResultSet3Header;



    }
}
