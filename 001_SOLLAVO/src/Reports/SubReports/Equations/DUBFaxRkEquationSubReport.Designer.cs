namespace SOLLAVO.Reports.SubReports.Equations
{
    partial class DUBFaxRkEquationSubReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlCheckTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.table = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrHeaders = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFaxRkHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk31Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk32Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtenskHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrValues = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFaxRk = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtensk = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrpbEquation = new DevExpress.XtraReports.UI.XRPictureBox();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlCheckTitle,
            this.table,
            this.xrpbEquation});
            Detail.Dpi = 254F;
            Detail.HeightF = 361.9583F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlCheckTitle
            // 
            this.xrlCheckTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrlCheckTitle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrlCheckTitle.Dpi = 254F;
            this.xrlCheckTitle.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrlCheckTitle.ForeColor = System.Drawing.Color.White;
            this.xrlCheckTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlCheckTitle.Name = "xrlCheckTitle";
            this.xrlCheckTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrlCheckTitle.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
            this.xrlCheckTitle.StylePriority.UseBackColor = false;
            this.xrlCheckTitle.StylePriority.UseBorders = false;
            this.xrlCheckTitle.StylePriority.UseFont = false;
            this.xrlCheckTitle.StylePriority.UseForeColor = false;
            this.xrlCheckTitle.StylePriority.UsePadding = false;
            this.xrlCheckTitle.StylePriority.UseTextAlignment = false;
            this.xrlCheckTitle.Text = "Faktisk restskatt";
            this.xrlCheckTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // table
            // 
            this.table.Dpi = 254F;
            this.table.LocationFloat = new DevExpress.Utils.PointFloat(0F, 259.9583F);
            this.table.Name = "table";
            this.table.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 11, 0, 0, 254F);
            this.table.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrHeaders,
            this.xrtrValues});
            this.table.SizeF = new System.Drawing.SizeF(1905F, 102F);
            this.table.StylePriority.UsePadding = false;
            this.table.StylePriority.UseTextAlignment = false;
            this.table.Text = "table";
            this.table.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtrHeaders
            // 
            this.xrtrHeaders.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrtcFaxRkHeader,
            this.xrtcFTaxRk1Header,
            this.xrtcFTaxRk2Header,
            this.xrtcFTaxRk31Header,
            this.xrtcFTaxRk32Header,
            this.xrtcFtenskHeader,
            this.xrTableCell1});
            this.xrtrHeaders.Dpi = 254F;
            this.xrtrHeaders.Name = "xrtrHeaders";
            this.xrtrHeaders.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBackColor = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Weight = 0.071597132293317282D;
            // 
            // xrtcFaxRkHeader
            // 
            this.xrtcFaxRkHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFaxRkHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFaxRkHeader.Dpi = 254F;
            this.xrtcFaxRkHeader.Name = "xrtcFaxRkHeader";
            this.xrtcFaxRkHeader.StylePriority.UseBackColor = false;
            this.xrtcFaxRkHeader.StylePriority.UseBorders = false;
            this.xrtcFaxRkHeader.Weight = 0.1941801128388449D;
            // 
            // xrtcFTaxRk1Header
            // 
            this.xrtcFTaxRk1Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFTaxRk1Header.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk1Header.Dpi = 254F;
            this.xrtcFTaxRk1Header.Name = "xrtcFTaxRk1Header";
            this.xrtcFTaxRk1Header.StylePriority.UseBackColor = false;
            this.xrtcFTaxRk1Header.StylePriority.UseBorders = false;
            this.xrtcFTaxRk1Header.Weight = 0.19418010504184519D;
            // 
            // xrtcFTaxRk2Header
            // 
            this.xrtcFTaxRk2Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFTaxRk2Header.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk2Header.Dpi = 254F;
            this.xrtcFTaxRk2Header.Name = "xrtcFTaxRk2Header";
            this.xrtcFTaxRk2Header.StylePriority.UseBackColor = false;
            this.xrtcFTaxRk2Header.StylePriority.UseBorders = false;
            this.xrtcFTaxRk2Header.Weight = 0.1941801178046883D;
            // 
            // xrtcFTaxRk31Header
            // 
            this.xrtcFTaxRk31Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFTaxRk31Header.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk31Header.Dpi = 254F;
            this.xrtcFTaxRk31Header.Name = "xrtcFTaxRk31Header";
            this.xrtcFTaxRk31Header.StylePriority.UseBackColor = false;
            this.xrtcFTaxRk31Header.StylePriority.UseBorders = false;
            this.xrtcFTaxRk31Header.Weight = 0.19418011780468825D;
            // 
            // xrtcFTaxRk32Header
            // 
            this.xrtcFTaxRk32Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFTaxRk32Header.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk32Header.Dpi = 254F;
            this.xrtcFTaxRk32Header.Name = "xrtcFTaxRk32Header";
            this.xrtcFTaxRk32Header.StylePriority.UseBackColor = false;
            this.xrtcFTaxRk32Header.StylePriority.UseBorders = false;
            this.xrtcFTaxRk32Header.Weight = 0.19418011780468833D;
            // 
            // xrtcFtenskHeader
            // 
            this.xrtcFtenskHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFtenskHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFtenskHeader.Dpi = 254F;
            this.xrtcFtenskHeader.Name = "xrtcFtenskHeader";
            this.xrtcFtenskHeader.StylePriority.UseBackColor = false;
            this.xrtcFtenskHeader.StylePriority.UseBorders = false;
            this.xrtcFtenskHeader.Weight = 0.19409829473036033D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.0033361747027287336D;
            // 
            // xrtrValues
            // 
            this.xrtrValues.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrtcFaxRk,
            this.xrtcFTaxRk1,
            this.xrtcFTaxRk2,
            this.xrtcFTaxRk31,
            this.xrtcFTaxRk32,
            this.xrtcFtensk,
            this.xrTableCell2});
            this.xrtrValues.Dpi = 254F;
            this.xrtrValues.Name = "xrtrValues";
            this.xrtrValues.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Weight = 0.071597132290898347D;
            // 
            // xrtcFaxRk
            // 
            this.xrtcFaxRk.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFaxRk.Dpi = 254F;
            this.xrtcFaxRk.Name = "xrtcFaxRk";
            this.xrtcFaxRk.StylePriority.UseBorders = false;
            this.xrtcFaxRk.StylePriority.UseTextAlignment = false;
            this.xrtcFaxRk.Text = "xrtcFaxRk";
            this.xrtcFaxRk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrtcFaxRk.Weight = 0.19418011950146621D;
            // 
            // xrtcFTaxRk1
            // 
            this.xrtcFTaxRk1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk1.Dpi = 254F;
            this.xrtcFTaxRk1.Name = "xrtcFTaxRk1";
            this.xrtcFTaxRk1.StylePriority.UseBorders = false;
            this.xrtcFTaxRk1.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRk1.Text = "xrtcFTaxRk1";
            this.xrtcFTaxRk1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrtcFTaxRk1.Weight = 0.19418011235319874D;
            // 
            // xrtcFTaxRk2
            // 
            this.xrtcFTaxRk2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk2.Dpi = 254F;
            this.xrtcFTaxRk2.Name = "xrtcFTaxRk2";
            this.xrtcFTaxRk2.StylePriority.UseBorders = false;
            this.xrtcFTaxRk2.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRk2.Text = "xrtcFTaxRk2";
            this.xrtcFTaxRk2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrtcFTaxRk2.Weight = 0.19418011235319887D;
            // 
            // xrtcFTaxRk31
            // 
            this.xrtcFTaxRk31.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk31.Dpi = 254F;
            this.xrtcFTaxRk31.Name = "xrtcFTaxRk31";
            this.xrtcFTaxRk31.StylePriority.UseBorders = false;
            this.xrtcFTaxRk31.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRk31.Text = "xrtcFTaxRk31";
            this.xrtcFTaxRk31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrtcFTaxRk31.Weight = 0.19418011235319863D;
            // 
            // xrtcFTaxRk32
            // 
            this.xrtcFTaxRk32.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFTaxRk32.Dpi = 254F;
            this.xrtcFTaxRk32.Name = "xrtcFTaxRk32";
            this.xrtcFTaxRk32.StylePriority.UseBorders = false;
            this.xrtcFTaxRk32.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRk32.Text = "xrtcFTaxRk32";
            this.xrtcFTaxRk32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrtcFTaxRk32.Weight = 0.1941801123531988D;
            // 
            // xrtcFtensk
            // 
            this.xrtcFtensk.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcFtensk.Dpi = 254F;
            this.xrtcFtensk.Name = "xrtcFtensk";
            this.xrtcFtensk.StylePriority.UseBorders = false;
            this.xrtcFtensk.StylePriority.UseTextAlignment = false;
            this.xrtcFtensk.Text = "xrtcFtensk";
            this.xrtcFtensk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrtcFtensk.Weight = 0.19447719210883012D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 0.0029572880787927941D;
            // 
            // xrpbEquation
            // 
            this.xrpbEquation.Dpi = 254F;
            this.xrpbEquation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 113.77F);
            this.xrpbEquation.Name = "xrpbEquation";
            this.xrpbEquation.SizeF = new System.Drawing.SizeF(585.61F, 121F);
            this.xrpbEquation.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DUBFaxRkEquationSubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin});
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "14.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DUBFaxRkEquationSubReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable table;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbEquation;
        private DevExpress.XtraReports.UI.XRTableRow xrtrHeaders;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFaxRkHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk1Header;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk2Header;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk31Header;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk32Header;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFtenskHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrtrValues;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFaxRk;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk31;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTaxRk32;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFtensk;
        private DevExpress.XtraReports.UI.XRLabel xrlCheckTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    }
}
