namespace SOLLAVO.Reports.SubReports {
    partial class JoistBeamConnectionNotesSubReport {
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
            this.tableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteTorsionResistanceAssumed = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteLateralPulloutSeparately = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteCrossSectionSeparately = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteScrewLength = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNotePerpendicularTension = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNoCustomPassLimit = new DevExpress.XtraReports.UI.FormattingRule();
            this.tableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ShowKm = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table11});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 507.2125F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // table11
            // 
            this.table11.BorderColor = System.Drawing.Color.Black;
            this.table11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.table11.Dpi = 254F;
            this.table11.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.table11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table11.Name = "table11";
            this.table11.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow66,
            this.tableRow65,
            this.tableRow108,
            this.tableRow110,
            this.tableRow58,
            this.tableRow61,
            this.tableRow12,
            this.tableRow69,
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.tableRow64});
            this.table11.SizeF = new System.Drawing.SizeF(1899.814F, 497.3248F);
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
            this.tableRow66.Weight = 0.70075851337181082;
            // 
            // lblNotes
            // 
            this.lblNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblNotes.BorderColor = System.Drawing.Color.Black;
            this.lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblNotes.Dpi = 254F;
            this.lblNotes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.StylePriority.UseBackColor = false;
            this.lblNotes.StylePriority.UseBorderColor = false;
            this.lblNotes.StylePriority.UseBorders = false;
            this.lblNotes.StylePriority.UseFont = false;
            this.lblNotes.StylePriority.UseForeColor = false;
            this.lblNotes.Text = "Notizen:";
            this.lblNotes.Weight = 1;
            // 
            // tableRow65
            // 
            this.tableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell41});
            this.tableRow65.Dpi = 254F;
            this.tableRow65.Name = "tableRow65";
            this.tableRow65.Weight = 0.15154813570516093;
            // 
            // tableCell41
            // 
            this.tableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.tableCell41.Dpi = 254F;
            this.tableCell41.Name = "tableCell41";
            this.tableCell41.StylePriority.UseBorders = false;
            this.tableCell41.Weight = 1;
            // 
            // tableRow108
            // 
            this.tableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteDesignAccordingTo});
            this.tableRow108.Dpi = 254F;
            this.tableRow108.Name = "tableRow108";
            this.tableRow108.Weight = 0.45464443403074856;
            // 
            // xrtcNoteDesignAccordingTo
            // 
            this.xrtcNoteDesignAccordingTo.Dpi = 254F;
            this.xrtcNoteDesignAccordingTo.Name = "xrtcNoteDesignAccordingTo";
            this.xrtcNoteDesignAccordingTo.Scripts.OnBeforePrint = "xrtcNoteDesignAccordingTo_BeforePrint";
            this.xrtcNoteDesignAccordingTo.Text = "- Design According To [{0}] / Approved [{1}]";
            this.xrtcNoteDesignAccordingTo.Weight = 1;
            this.xrtcNoteDesignAccordingTo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteDesignAccordingTo_BeforePrint);
            // 
            // tableRow110
            // 
            this.tableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteTimberMaterialCharacteristicValues});
            this.tableRow110.Dpi = 254F;
            this.tableRow110.Name = "tableRow110";
            this.tableRow110.Weight = 0.8484309247714497;
            // 
            // xrtcNoteTimberMaterialCharacteristicValues
            // 
            this.xrtcNoteTimberMaterialCharacteristicValues.Dpi = 254F;
            this.xrtcNoteTimberMaterialCharacteristicValues.Name = "xrtcNoteTimberMaterialCharacteristicValues";
            this.xrtcNoteTimberMaterialCharacteristicValues.Scripts.OnBeforePrint = "xrtcNoteTimberMaterialCharacteristicValues_BeforePrint";
            this.xrtcNoteTimberMaterialCharacteristicValues.Text = "- Timber Material Characteristic Values according to ISO 22074 (harmonized to Europ" +
    "ean Standard DIN EN 1995-1-1)";
            this.xrtcNoteTimberMaterialCharacteristicValues.Weight = 1;
            // 
            // tableRow58
            // 
            this.tableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads});
            this.tableRow58.Dpi = 254F;
            this.tableRow58.Name = "tableRow58";
            this.tableRow58.Weight = 0.4546444011696369;
            // 
            // xrtcNoteScrewsUsedOnlyForStationaryLoads
            // 
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Dpi = 254F;
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Name = "xrtcNoteScrewsUsedOnlyForStationaryLoads";
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Scripts.OnBeforePrint = "xrtcNoteScrewsUsedOnlyForStationaryLoads_BeforePrint";
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Text = "- Screws used only for stationary loads";
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Weight = 1;
            // 
            // tableRow61
            // 
            this.tableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteTorsionResistanceAssumed});
            this.tableRow61.Dpi = 254F;
            this.tableRow61.Name = "tableRow61";
            this.tableRow61.Weight = 0.45464442620487805;
            // 
            // xrtcNoteTorsionResistanceAssumed
            // 
            this.xrtcNoteTorsionResistanceAssumed.Dpi = 254F;
            this.xrtcNoteTorsionResistanceAssumed.Name = "xrtcNoteTorsionResistanceAssumed";
            this.xrtcNoteTorsionResistanceAssumed.Scripts.OnBeforePrint = "xrtcNoteTorsionResistanceAssumed_BeforePrint";
            this.xrtcNoteTorsionResistanceAssumed.Text = "- Torsion according to Annexes C to J in  Technical Approval ETA-11/0190.";
            this.xrtcNoteTorsionResistanceAssumed.Weight = 1;
            // 
            // tableRow12
            // 
            this.tableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteLateralPulloutSeparately});
            this.tableRow12.Dpi = 254F;
            this.tableRow12.Name = "tableRow12";
            this.tableRow12.Visible = false;
            this.tableRow12.Weight = 0.4546443972993649;
            // 
            // xrtcNoteLateralPulloutSeparately
            // 
            this.xrtcNoteLateralPulloutSeparately.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcNoteLateralPulloutSeparately.Dpi = 254F;
            this.xrtcNoteLateralPulloutSeparately.Name = "xrtcNoteLateralPulloutSeparately";
            this.xrtcNoteLateralPulloutSeparately.StylePriority.UseBorders = false;
            this.xrtcNoteLateralPulloutSeparately.Text = "- Lateral Pulllout Resistance Verification must be done seperately";
            this.xrtcNoteLateralPulloutSeparately.Weight = 1;
            // 
            // tableRow69
            // 
            this.tableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteCrossSectionSeparately});
            this.tableRow69.Dpi = 254F;
            this.tableRow69.Name = "tableRow69";
            this.tableRow69.Weight = 0.8484308980138375;
            // 
            // xrtcNoteCrossSectionSeparately
            // 
            this.xrtcNoteCrossSectionSeparately.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcNoteCrossSectionSeparately.Dpi = 254F;
            this.xrtcNoteCrossSectionSeparately.Name = "xrtcNoteCrossSectionSeparately";
            this.xrtcNoteCrossSectionSeparately.Scripts.OnBeforePrint = "xrtcNoteCrossSectionSeparately_BeforePrint";
            this.xrtcNoteCrossSectionSeparately.StylePriority.UseBorders = false;
            this.xrtcNoteCrossSectionSeparately.Text = "In order to check the cross-section of the beam, a stress-beam-analysis needs to b" +
    "e performed.";
            this.xrtcNoteCrossSectionSeparately.Weight = 1;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteScrewLength});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.4546444151719365;
            // 
            // xrtcNoteScrewLength
            // 
            this.xrtcNoteScrewLength.Dpi = 254F;
            this.xrtcNoteScrewLength.Name = "xrtcNoteScrewLength";
            this.xrtcNoteScrewLength.Text = "- Screw Length must be chosen sufficient";
            this.xrtcNoteScrewLength.Weight = 1;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNotePerpendicularTension});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.45464440197246303;
            // 
            // xrtcNotePerpendicularTension
            // 
            this.xrtcNotePerpendicularTension.Dpi = 254F;
            this.xrtcNotePerpendicularTension.Name = "xrtcNotePerpendicularTension";
            this.xrtcNotePerpendicularTension.Text = "- Perpendicular Tension Verification must be done seperately";
            this.xrtcNotePerpendicularTension.Weight = 1;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.FormattingRules.Add(this.HiddenIfNoCustomPassLimit);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.45464442463640653;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyReportData.WarningText")});
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1;
            // 
            // HiddenIfNoCustomPassLimit
            // 
            this.HiddenIfNoCustomPassLimit.Condition = "!?ShowKm";
            this.HiddenIfNoCustomPassLimit.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNoCustomPassLimit.Name = "HiddenIfNoCustomPassLimit";
            // 
            // tableRow64
            // 
            this.tableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell33});
            this.tableRow64.Dpi = 254F;
            this.tableRow64.Name = "tableRow64";
            this.tableRow64.Weight = 0.2028607181330706;
            // 
            // tableCell33
            // 
            this.tableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.tableCell33.Dpi = 254F;
            this.tableCell33.Name = "tableCell33";
            this.tableCell33.Weight = 1;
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
            // JoistBeamConnectionNotesSubReport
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
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.table11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSource;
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
        private DevExpress.XtraReports.UI.XRTableRow tableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteTorsionResistanceAssumed;
        private DevExpress.XtraReports.UI.XRTableRow tableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteLateralPulloutSeparately;
        private DevExpress.XtraReports.UI.XRTableRow tableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteCrossSectionSeparately;
        private DevExpress.XtraReports.UI.XRTableRow tableRow64;
        private DevExpress.XtraReports.UI.XRTableCell tableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteScrewLength;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNotePerpendicularTension;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.Parameters.Parameter ShowKm;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoCustomPassLimit;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    }
}
