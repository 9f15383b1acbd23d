namespace SOLLAVO.Reports.SubReports
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    
    public class AssemblyLoadsSubReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSource;
        private XRLabel xrLoadsHeader;
        private XRTable xrTable12;
        private XRTableRow xrTableRow56;
        private XRTableCell xrtcServiceClassHeader;
        private XRTableCell xrTableCell249;
        private XRTableRow xrTableRow55;
        private XRTableCell xrtcCatOfUseHeader;
        private XRTableCell xrTableCell246;
        private FormattingRule HiddenIfNotDesignLoad;
        private FormattingRule HiddenIfNotCharacteristicsLoads;
        private FormattingRule HiddenIfNotPermVarLoads;
        private XRSubreport srDesignLoad;
        private XRSubreport srCharacteristicsLoads;
        private XRSubreport srPermVarLoads;
        private XRSubreport srHolesDesignLoads;
        private FormattingRule HiddenIfNotHolesDesignLoads;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;

        public AssemblyLoadsSubReport()
        {
            InitializeComponent();
        }

        private void AssemblyLoadsSubReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {            
        }

        public void CreateImage(XRTableCell cell, string variableID)
        {
            XRPictureBox pictureBox = new XRPictureBox();
            pictureBox.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            pictureBox.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            pictureBox.Image = Properties.Resources.ResourceManager.GetObject("UniqueObjectID" + variableID) as Image;
            pictureBox.Sizing = ImageSizeMode.ZoomImage;
            pictureBox.BeforePrint += new System.Drawing.Printing.PrintEventHandler(pictureBox_BeforePrint);
            cell.Controls.Add(pictureBox);
        }

        private void pictureBox_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRPictureBox pictureBox = sender as XRPictureBox;
            XRTableCell cell = (XRTableCell)pictureBox.Parent;
            double aspectHeight = (double)pictureBox.Image.Size.Height / (double)pictureBox.Size.Height;
            double imageWidth = pictureBox.Image.Size.Width / aspectHeight;
            pictureBox.Padding = new PaddingInfo(0, 0, 0, 0);
            pictureBox.Size = new Size((int)imageWidth, pictureBox.Size.Height);            
            pictureBox.LeftF = (int)(cell.WidthF - pictureBox.WidthF) / 2;
        }

        private void srDesignLoad_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.srDesignLoad.ReportSource.DataSource = this.DataSource;
        }

        private void srHolesDesignLoads_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.srHolesDesignLoads.ReportSource.DataSource = this.DataSource;
        }

        private void srPermVarLoads_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.srPermVarLoads.ReportSource.DataSource = this.DataSource;
        }

        private void srCharacteristicsLoads_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.srCharacteristicsLoads.ReportSource.DataSource = this.DataSource;
        }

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
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLoadsHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcServiceClassHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcCatOfUseHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNotCharacteristicsLoads = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotPermVarLoads = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotDesignLoad = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotHolesDesignLoads = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.srHolesDesignLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.srDesignLoad = new DevExpress.XtraReports.UI.XRSubreport();
            this.srPermVarLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.srCharacteristicsLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLoadsHeader,
            this.xrTable12});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 254.7708F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLoadsHeader
            // 
            this.xrLoadsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrLoadsHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLoadsHeader.Dpi = 254F;
            this.xrLoadsHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLoadsHeader.ForeColor = System.Drawing.Color.White;
            this.xrLoadsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.080078F);
            this.xrLoadsHeader.Name = "xrLoadsHeader";
            this.xrLoadsHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrLoadsHeader.SizeF = new System.Drawing.SizeF(1905F, 63.5F);
            this.xrLoadsHeader.StylePriority.UseBackColor = false;
            this.xrLoadsHeader.StylePriority.UseBorders = false;
            this.xrLoadsHeader.StylePriority.UseFont = false;
            this.xrLoadsHeader.StylePriority.UseForeColor = false;
            this.xrLoadsHeader.StylePriority.UsePadding = false;
            this.xrLoadsHeader.StylePriority.UseTextAlignment = false;
            this.xrLoadsHeader.Text = "Recapitulation of File\'s Design Loads";
            this.xrLoadsHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable12
            // 
            this.xrTable12.Dpi = 254F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.7289F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow56,
            this.xrTableRow55});
            this.xrTable12.SizeF = new System.Drawing.SizeF(730.25F, 127F);
            this.xrTable12.StylePriority.UsePadding = false;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcServiceClassHeader,
            this.xrTableCell249});
            this.xrTableRow56.Dpi = 254F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1D;
            // 
            // xrtcServiceClassHeader
            // 
            this.xrtcServiceClassHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrtcServiceClassHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcServiceClassHeader.Dpi = 254F;
            this.xrtcServiceClassHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrtcServiceClassHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcServiceClassHeader.Name = "xrtcServiceClassHeader";
            this.xrtcServiceClassHeader.StylePriority.UseBackColor = false;
            this.xrtcServiceClassHeader.StylePriority.UseBorders = false;
            this.xrtcServiceClassHeader.StylePriority.UseFont = false;
            this.xrtcServiceClassHeader.StylePriority.UseForeColor = false;
            this.xrtcServiceClassHeader.StylePriority.UseTextAlignment = false;
            this.xrtcServiceClassHeader.Text = "Service Class";
            this.xrtcServiceClassHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcServiceClassHeader.Weight = 1.8749999500015888D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tabAssemblyHdr.ServiceClassValue")});
            this.xrTableCell249.Dpi = 254F;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StylePriority.UseBorders = false;
            this.xrTableCell249.StylePriority.UseTextAlignment = false;
            this.xrTableCell249.Text = "xrTableCell249";
            this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell249.Weight = 0.9999999540908401D;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcCatOfUseHeader,
            this.xrTableCell246});
            this.xrTableRow55.Dpi = 254F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            // 
            // xrtcCatOfUseHeader
            // 
            this.xrtcCatOfUseHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrtcCatOfUseHeader.BorderColor = System.Drawing.Color.Black;
            this.xrtcCatOfUseHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrtcCatOfUseHeader.Dpi = 254F;
            this.xrtcCatOfUseHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrtcCatOfUseHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcCatOfUseHeader.Name = "xrtcCatOfUseHeader";
            this.xrtcCatOfUseHeader.StylePriority.UseBackColor = false;
            this.xrtcCatOfUseHeader.StylePriority.UseBorderColor = false;
            this.xrtcCatOfUseHeader.StylePriority.UseBorders = false;
            this.xrtcCatOfUseHeader.StylePriority.UseFont = false;
            this.xrtcCatOfUseHeader.StylePriority.UseForeColor = false;
            this.xrtcCatOfUseHeader.StylePriority.UseTextAlignment = false;
            this.xrtcCatOfUseHeader.Text = "Categories of Use";
            this.xrtcCatOfUseHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcCatOfUseHeader.Weight = 1.8749998851217005D;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tabAssemblyHdr.UseCatIIIValue")});
            this.xrTableCell246.Dpi = 254F;
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.StylePriority.UseBorders = false;
            this.xrTableCell246.StylePriority.UseTextAlignment = false;
            this.xrTableCell246.Text = "xrTableCell246";
            this.xrTableCell246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell246.Weight = 1.0000000189707283D;
            // 
            // HiddenIfNotCharacteristicsLoads
            // 
            this.HiddenIfNotCharacteristicsLoads.Condition = "[tabAssemblyHdr.IsCharac] = 0";
            this.HiddenIfNotCharacteristicsLoads.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotCharacteristicsLoads.Name = "HiddenIfNotCharacteristicsLoads";
            // 
            // HiddenIfNotPermVarLoads
            // 
            this.HiddenIfNotPermVarLoads.Condition = "[tabAssemblyHdr.IsPermVar] = 0";
            this.HiddenIfNotPermVarLoads.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotPermVarLoads.Name = "HiddenIfNotPermVarLoads";
            // 
            // HiddenIfNotDesignLoad
            // 
            this.HiddenIfNotDesignLoad.Condition = "[tabAssemblyHdr.IsDesign] = 0 OR [tabAssemblyHdr.HolesDesign] <> 0";
            this.HiddenIfNotDesignLoad.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotDesignLoad.Name = "HiddenIfNotDesignLoad";
            // 
            // HiddenIfNotHolesDesignLoads
            // 
            this.HiddenIfNotHolesDesignLoads.Condition = "[tabAssemblyHdr.HolesDesign] = 0 OR [tabAssemblyHdr.IsDesign] = 0";
            this.HiddenIfNotHolesDesignLoads.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotHolesDesignLoads.Name = "HiddenIfNotHolesDesignLoads";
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
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Dpi = 254F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srHolesDesignLoads,
            this.srDesignLoad,
            this.srPermVarLoads,
            this.srCharacteristicsLoads});
            this.Detail1.Dpi = 254F;
            this.Detail1.HeightF = 115.0001F;
            this.Detail1.KeepTogether = true;
            this.Detail1.KeepTogetherWithDetailReports = true;
            this.Detail1.Name = "Detail1";
            // 
            // srHolesDesignLoads
            // 
            this.srHolesDesignLoads.CanShrink = true;
            this.srHolesDesignLoads.Dpi = 254F;
            this.srHolesDesignLoads.FormattingRules.Add(this.HiddenIfNotHolesDesignLoads);
            this.srHolesDesignLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
            this.srHolesDesignLoads.Name = "srHolesDesignLoads";
            this.srHolesDesignLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsHoleDesignLoadsSubReport();
            this.srHolesDesignLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srHolesDesignLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srHolesDesignLoads_BeforePrint);
            // 
            // srDesignLoad
            // 
            this.srDesignLoad.CanShrink = true;
            this.srDesignLoad.Dpi = 254F;
            this.srDesignLoad.FormattingRules.Add(this.HiddenIfNotDesignLoad);
            this.srDesignLoad.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srDesignLoad.Name = "srDesignLoad";
            this.srDesignLoad.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsDesignLoadSubReport();
            this.srDesignLoad.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srDesignLoad.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srDesignLoad_BeforePrint);
            // 
            // srPermVarLoads
            // 
            this.srPermVarLoads.CanShrink = true;
            this.srPermVarLoads.Dpi = 254F;
            this.srPermVarLoads.FormattingRules.Add(this.HiddenIfNotPermVarLoads);
            this.srPermVarLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.00003F);
            this.srPermVarLoads.Name = "srPermVarLoads";
            this.srPermVarLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsPermVarLoadsSubReport();
            this.srPermVarLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srPermVarLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srPermVarLoads_BeforePrint);
            // 
            // srCharacteristicsLoads
            // 
            this.srCharacteristicsLoads.CanShrink = true;
            this.srCharacteristicsLoads.Dpi = 254F;
            this.srCharacteristicsLoads.FormattingRules.Add(this.HiddenIfNotCharacteristicsLoads);
            this.srCharacteristicsLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 85.00006F);
            this.srCharacteristicsLoads.Name = "srCharacteristicsLoads";
            this.srCharacteristicsLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsCharacteristicsLoadsSubReport();
            this.srCharacteristicsLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srCharacteristicsLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srCharacteristicsLoads_BeforePrint);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.AssemblyReportData);
            // 
            // AssemblyLoadsSubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.HiddenIfNotDesignLoad,
            this.HiddenIfNotCharacteristicsLoads,
            this.HiddenIfNotPermVarLoads,
            this.HiddenIfNotHolesDesignLoads});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "14.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.AssemblyLoadsSubReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
