namespace SOLLAVO.Reports.SubReports {
	partial class DoubledUpBeamNotesSubReport {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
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
			DevExpress.XtraPrinting.PaddingInfo paddingInfo7 = new DevExpress.XtraPrinting.PaddingInfo();
			DevExpress.XtraPrinting.PaddingInfo paddingInfo5 = new DevExpress.XtraPrinting.PaddingInfo();
			DevExpress.XtraPrinting.PaddingInfo paddingInfo8 = new DevExpress.XtraPrinting.PaddingInfo();
			DevExpress.XtraPrinting.PaddingInfo paddingInfo6 = new DevExpress.XtraPrinting.PaddingInfo();
			this.components = new System.ComponentModel.Container();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.table11 = new DevExpress.XtraReports.UI.XRTable();
			this.tableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblNotes = new DevExpress.XtraReports.UI.XRTableCell();
			this.tableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
			this.tableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcNoteDesignAccordingTo = new DevExpress.XtraReports.UI.XRTableCell();
			this.tableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcNoteTimberMaterialCharacteristicValues = new DevExpress.XtraReports.UI.XRTableCell();
			this.tableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcNoteScrewsUsedOnlyForStationaryLoads = new DevExpress.XtraReports.UI.XRTableCell();
			this.tableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ShowKm = new DevExpress.XtraReports.Parameters.Parameter();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcNotePerpendicularTension = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.HiddenIfNoCustomPassLimit = new DevExpress.XtraReports.UI.FormattingRule();
			((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table11});
			this.Detail.Dpi = 254F;
			this.Detail.HeightF = 311.2291F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			paddingInfo7.Bottom = 0;
			paddingInfo7.Dpi = 254F;
			paddingInfo7.Left = 0;
			paddingInfo7.Right = 0;
			paddingInfo7.Top = 0;
			this.Detail.Padding = paddingInfo7;
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// table11
			// 
			this.table11.BorderColor = System.Drawing.Color.Black;
			this.table11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.table11.Dpi = 254F;
			this.table11.Font = new System.Drawing.Font("Arial", 8.5F);
			this.table11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.table11.Name = "table11";
			paddingInfo5.Bottom = 0;
			paddingInfo5.Dpi = 254F;
			paddingInfo5.Left = 10;
			paddingInfo5.Right = 10;
			paddingInfo5.Top = 0;
			this.table11.Padding = paddingInfo5;
			this.table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow66,
            this.tableRow65,
            this.tableRow108,
            this.tableRow110,
            this.tableRow58,
			this.xrTableRow1,
			this.xrTableRow2,
            this.tableRow64});
			this.table11.SizeF = new System.Drawing.SizeF(1899.814F, 306.9248F);
			this.table11.StylePriority.UseBorderColor = false;
			this.table11.StylePriority.UseBorders = false;
			this.table11.StylePriority.UseFont = false;
			this.table11.StylePriority.UsePadding = false;
			this.table11.StylePriority.UseTextAlignment = false;
			this.table11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tableRow66
			// 
			this.tableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblNotes});
			this.tableRow66.Dpi = 254F;
			this.tableRow66.Name = "tableRow66";
			this.tableRow66.Weight = 0.7007585133718108D;
			// 
			// lblNotes
			// 
			this.lblNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
			this.lblNotes.BorderColor = System.Drawing.Color.Black;
			this.lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.lblNotes.Dpi = 254F;
			this.lblNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblNotes.ForeColor = System.Drawing.Color.White;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.StylePriority.UseBackColor = false;
			this.lblNotes.StylePriority.UseBorderColor = false;
			this.lblNotes.StylePriority.UseBorders = false;
			this.lblNotes.StylePriority.UseFont = false;
			this.lblNotes.StylePriority.UseForeColor = false;
			this.lblNotes.Text = "Opmerkingen";
			this.lblNotes.Weight = 1D;
			// 
			// tableRow65
			// 
			this.tableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell41});
			this.tableRow65.Dpi = 254F;
			this.tableRow65.Name = "tableRow65";
			this.tableRow65.Weight = 0.15154813570516093D;
			// 
			// tableCell41
			// 
			this.tableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.tableCell41.Dpi = 254F;
			this.tableCell41.Name = "tableCell41";
			this.tableCell41.StylePriority.UseBorders = false;
			this.tableCell41.Weight = 1D;
			// 
			// tableRow108
			// 
			this.tableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteDesignAccordingTo});
			this.tableRow108.Dpi = 254F;
			this.tableRow108.Name = "tableRow108";
			this.tableRow108.Weight = 0.45464443403074856D;
			// 
			// xrtcNoteDesignAccordingTo
			// 
			this.xrtcNoteDesignAccordingTo.Dpi = 254F;
			this.xrtcNoteDesignAccordingTo.Name = "xrtcNoteDesignAccordingTo";
			this.xrtcNoteDesignAccordingTo.Scripts.OnBeforePrint = "";
			this.xrtcNoteDesignAccordingTo.Text = "";
			this.xrtcNoteDesignAccordingTo.Weight = 1D;
			this.xrtcNoteDesignAccordingTo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteDesignAccordingTo_BeforePrint);
			// 
			// tableRow110
			// 
			this.tableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteTimberMaterialCharacteristicValues});
			this.tableRow110.Dpi = 254F;
			this.tableRow110.Name = "tableRow110";
			this.tableRow110.Weight = 0.8484309247714497D;
			// 
			// xrtcNoteTimberMaterialCharacteristicValues
			// 
			this.xrtcNoteTimberMaterialCharacteristicValues.Dpi = 254F;
			this.xrtcNoteTimberMaterialCharacteristicValues.Name = "xrtcNoteTimberMaterialCharacteristicValues";
			this.xrtcNoteTimberMaterialCharacteristicValues.Scripts.OnBeforePrint = "";
			this.xrtcNoteTimberMaterialCharacteristicValues.Text = "";
			this.xrtcNoteTimberMaterialCharacteristicValues.Weight = 1D;
			// 
			// tableRow58
			// 
			this.tableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads});
			this.tableRow58.Dpi = 254F;
			this.tableRow58.Name = "tableRow58";
			this.tableRow58.Weight = 0.4546444011696369D;
			// 
			// xrtcNoteScrewsUsedOnlyForStationaryLoads
			// 
			this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Dpi = 254F;
			this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Name = "xrtcNoteScrewsUsedOnlyForStationaryLoads";
			this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Scripts.OnBeforePrint = "";
			this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Text = "";
			this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Weight = 1D;
			// 
			// tableRow64
			// 
			this.tableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell33});
			this.tableRow64.Dpi = 254F;
			this.tableRow64.Name = "tableRow64";
			this.tableRow64.Weight = 0.14319483937764588D;
			// 
			// tableCell33
			// 
			this.tableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.tableCell33.Dpi = 254F;
			this.tableCell33.Name = "tableCell33";
			this.tableCell33.Weight = 1D;
			// 
			// TopMargin
			// 
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 0F;
			this.TopMargin.Name = "TopMargin";
			paddingInfo8.Bottom = 0;
			paddingInfo8.Dpi = 254F;
			paddingInfo8.Left = 0;
			paddingInfo8.Right = 0;
			paddingInfo8.Top = 0;
			this.TopMargin.Padding = paddingInfo8;
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 0F;
			this.BottomMargin.Name = "BottomMargin";
			paddingInfo6.Bottom = 0;
			paddingInfo6.Dpi = 254F;
			paddingInfo6.Left = 0;
			paddingInfo6.Right = 0;
			paddingInfo6.Top = 0;
			this.BottomMargin.Padding = paddingInfo6;
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ShowKm
			// 
			this.ShowKm.Name = "ShowKm";
			this.ShowKm.Type = typeof(bool);
			this.ShowKm.ValueInfo = "True";
			this.ShowKm.Visible = false;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(AssemblyReportData);
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNotePerpendicularTension});
			this.xrTableRow1.Dpi = 254F;
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 0.45464427102150906D;
			// 
			// xrtcNotePerpendicularTension
			// 
			this.xrtcNotePerpendicularTension.Dpi = 254F;
			this.xrtcNotePerpendicularTension.Name = "xrtcNotePerpendicularTension";
			this.xrtcNotePerpendicularTension.Text = "Beton-/Stahlbetonunterlagenau oder -altbeton entsprechend EC2 (A-E) Mineralischen U" +
    "ntergründen (ohne Mauerstein)";
			this.xrtcNotePerpendicularTension.Weight = 1D;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
			this.xrTableRow2.Dpi = 254F;
			this.xrTableRow2.FormattingRules.Add(this.HiddenIfNoCustomPassLimit);
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 0.45464456899751315D;
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MaterialNotes.Note6")});
			this.xrTableCell1.Dpi = 254F;
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.Text = "xrTableCell1";
			this.xrTableCell1.Weight = 1D;
			// 
			// HiddenIfNoCustomPassLimit
			// 
			this.HiddenIfNoCustomPassLimit.Condition = "isnullorempty([MaterialNotes.Note6], \'-\') = True";
			this.HiddenIfNoCustomPassLimit.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.HiddenIfNoCustomPassLimit.Name = "HiddenIfNoCustomPassLimit";
			// 
			// DoubledUpBeamNotesSubReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
			this.DataSource = this.bindingSource;
			this.Dpi = 254F;
			this.Font = new System.Drawing.Font("Arial", 9F);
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
			this.Version = "17.1";
			((System.ComponentModel.ISupportInitialize)(this.table11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private System.Windows.Forms.BindingSource bindingSource;
		private DevExpress.XtraReports.Parameters.Parameter ShowKm;
		private DevExpress.XtraReports.UI.XRTable table11;
		private DevExpress.XtraReports.UI.XRTableRow tableRow66;
		private DevExpress.XtraReports.UI.XRTableCell lblNotes;
		private DevExpress.XtraReports.UI.XRTableRow tableRow65;
		private DevExpress.XtraReports.UI.XRTableCell tableCell41;
		private DevExpress.XtraReports.UI.XRTableRow tableRow108;
		private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDesignAccordingTo;
		private DevExpress.XtraReports.UI.XRTableRow tableRow110;
		private DevExpress.XtraReports.UI.XRTableCell xrtcNoteTimberMaterialCharacteristicValues;
		private DevExpress.XtraReports.UI.XRTableRow tableRow58;
		private DevExpress.XtraReports.UI.XRTableCell xrtcNoteScrewsUsedOnlyForStationaryLoads;
		private DevExpress.XtraReports.UI.XRTableRow tableRow64;
		private DevExpress.XtraReports.UI.XRTableCell tableCell33;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrtcNotePerpendicularTension;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoCustomPassLimit;
	}
}
