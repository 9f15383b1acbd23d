namespace SOLLAVO.Reports.SubReports.Equations
{
    partial class EquationSubReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbEquation;
        private DevExpress.XtraReports.UI.XRTable xrtVariables;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrlTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlCheckTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquationSubReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlCheckTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtVariables = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrpbEquation = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrtVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlCheckTitle,
            this.xrlTitle,
            this.xrtVariables,
            this.xrpbEquation});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 384.7708F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlCheckTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrlCheckTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlCheckTitle.Dpi = 254F;
            this.xrlCheckTitle.Font = new System.Drawing.Font(y.apc(65049719), 9F, System.Drawing.FontStyle.Bold);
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
            this.xrlCheckTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlTitle.CanShrink = true;
            this.xrlTitle.Dpi = 254F;
            this.xrlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 113.7708F);
            this.xrlTitle.Name = "xrlTitle";
            this.xrlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlTitle.SizeF = new System.Drawing.SizeF(1801.813F, 51F);
            this.xrlTitle.StylePriority.UseTextAlignment = false;
            this.xrlTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtVariables.Dpi = 254F;
            this.xrtVariables.LocationFloat = new DevExpress.Utils.PointFloat(0F, 333.7708F);
            this.xrtVariables.Name = "xrtVariables";
            this.xrtVariables.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 11, 0, 0, 254F);
            this.xrtVariables.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrtVariables.SizeF = new System.Drawing.SizeF(250F, 51F);
            this.xrtVariables.StylePriority.UsePadding = false;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8031496062992126D;
            this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.9842519685039371D;
            this.xrpbEquation.Dpi = 254F;
            this.xrpbEquation.Image = ((System.Drawing.Image)(resources.GetObject("xrpbEquation.Image")));
            this.xrpbEquation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 188.7708F);
            this.xrpbEquation.Name = "xrpbEquation";
            this.xrpbEquation.SizeF = new System.Drawing.SizeF(585.61F, 121F);
            this.xrpbEquation.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 1.10418F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font(y.apc(65049719), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 1);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "14.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.EquationSubReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrtVariables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
