namespace SOLLAVO.Reports.SubReports {
	partial class AssemblyLoadsHoleDesignLoadsSubReport {

		// Description: the design loads at each hole: shear and moment on the left and right of
		// the hole, with the duration of load below.

		#region Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrDesignLoadHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
			this.xrtrDesignLoadHeader = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcShearLeftHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcShearRightHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcMomentLeftHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcMomentRightHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcHoleName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcDOLHeader = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrDesignLoadHeader,
			this.xrTable14});
			this.ReportHeader.Dpi = 254F;
			this.ReportHeader.HeightF = 127F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrDesignLoadHeader
			// 
			this.xrDesignLoadHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
			this.xrDesignLoadHeader.Dpi = 254F;
			this.xrDesignLoadHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrDesignLoadHeader.ForeColor = System.Drawing.Color.White;
			this.xrDesignLoadHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrDesignLoadHeader.Name = "xrDesignLoadHeader";
			this.xrDesignLoadHeader.SizeF = new System.Drawing.SizeF(1910F, 63.5F);
			this.xrDesignLoadHeader.Text = "Design Loads at Holes";
			this.xrDesignLoadHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTable14
			// 
			this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable14.Dpi = 254F;
			this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F);
			this.xrTable14.Name = "xrTable14";
			this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrtrDesignLoadHeader});
			this.xrTable14.SizeF = new System.Drawing.SizeF(1910F, 63.5F);
			this.xrtrDesignLoadHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell254,
			this.xrtcShearLeftHeader,
			this.xrtcShearRightHeader,
			this.xrtcMomentLeftHeader,
			this.xrtcMomentRightHeader,
			this.xrTableCell16});
			this.xrtrDesignLoadHeader.Name = "xrtrDesignLoadHeader";
			this.xrTableCell254.Name = "xrTableCell254";
			this.xrtcShearLeftHeader.Name = "xrtcShearLeftHeader";
			this.xrtcShearLeftHeader.Text = "Shear Left";
			this.xrtcShearRightHeader.Name = "xrtcShearRightHeader";
			this.xrtcShearRightHeader.Text = "Shear Right";
			this.xrtcMomentLeftHeader.Name = "xrtcMomentLeftHeader";
			this.xrtcMomentLeftHeader.Text = "Moment Left";
			this.xrtcMomentRightHeader.Name = "xrtcMomentRightHeader";
			this.xrtcMomentRightHeader.Text = "Moment Right";
			this.xrTableCell16.Name = "xrTableCell16";
			// 
			// Detail: one row per hole, the hole's name and its loads
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable1});
			this.Detail.Dpi = 254F;
			this.Detail.HeightF = 127F;
			this.Detail.Name = "Detail";
			this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable1.Dpi = 254F;
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow2,
			this.xrTableRow1});
			this.xrTable1.SizeF = new System.Drawing.SizeF(1910F, 127F);
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrtcHoleName,
			this.xrTableCell8,
			this.xrTableCell9,
			this.xrTableCell10,
			this.xrTableCell11,
			this.xrTableCell13});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrtcHoleName.Name = "xrtcHoleName";
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell14,
			this.xrTableCell15,
			this.xrTableCell17,
			this.xrTableCell18});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell17.Name = "xrTableCell17";
			this.xrTableCell18.Name = "xrTableCell18";
			// 
			// ReportFooter: the duration of load
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable2});
			this.ReportFooter.Dpi = 254F;
			this.ReportFooter.HeightF = 63.5F;
			this.ReportFooter.Name = "ReportFooter";
			this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable2.Dpi = 254F;
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow6});
			this.xrTable2.SizeF = new System.Drawing.SizeF(1910F, 63.5F);
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrtcDOLHeader,
			this.xrTableCell30,
			this.xrTableCell33,
			this.xrTableCell3,
			this.xrTableCell4});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrtcDOLHeader.Name = "xrtcDOLHeader";
			this.xrtcDOLHeader.Text = "Duration of Load";
			this.xrTableCell30.Name = "xrTableCell30";
			this.xrTableCell33.Name = "xrTableCell33";
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell4.Name = "xrTableCell4";
			// 
			// TopMargin, BottomMargin
			// 
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 0F;
			this.TopMargin.Name = "TopMargin";
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 0F;
			this.BottomMargin.Name = "BottomMargin";
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(SOLLAVO.Reports.AssemblyReportData);
			// 
			// AssemblyLoadsHoleDesignLoadsSubReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.TopMargin,
			this.ReportHeader,
			this.Detail,
			this.ReportFooter,
			this.BottomMargin});
			this.DataSource = this.bindingSource;
			this.Dpi = 254F;
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.PageHeight = 2970;
			this.PageWidth = 2100;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.SnapGridSize = 25F;
			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.AssemblyLoadsSubReport_BeforePrint);
			((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
