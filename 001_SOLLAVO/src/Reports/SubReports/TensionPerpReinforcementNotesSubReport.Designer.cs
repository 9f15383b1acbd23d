namespace SOLLAVO.Reports.SubReports 
{
    partial class TensionPerpReinforcementNotesSubReport
    {
        /// <summary> 
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TensionPerpReinforcementNotesSubReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.table11 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblNotes = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteDesignAccordingTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteDINTensionPerp = new DevExpress.XtraReports.UI.XRTableCell();
            this.HidenIfDINCountryCode = new DevExpress.XtraReports.UI.FormattingRule();
            this.tableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteTimberMaterialCharacteristicValues = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteTorsionAssessedSeparately = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteMultipleFastenerClearance = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSMRAlphaNote = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNoSMRAlphaNote = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNoCustomPassLimit = new DevExpress.XtraReports.UI.FormattingRule();
            this.tableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ShowKm = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteDesignAccordingToWB = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfWB = new DevExpress.XtraReports.UI.FormattingRule();
            this.HiddenIfNotWB = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {            this.table11});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 492.3248F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // table11
            // 
            this.table11.BorderColor = System.Drawing.Color.Black;
            this.table11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.table11.Dpi = 254F;
            this.table11.Font = new System.Drawing.Font("Arial", 8.5F);
            this.table11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table11.Name = "table11";
            this.table11.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow66,
            this.tableRow65,
            this.tableRow108,
            this.xrTableRow4,
            this.xrTableRow3,
            this.tableRow110,
            this.tableRow58,
            this.tableRow61,
            this.tableRow12,
            this.xrTableRow1,
            this.xrTableRow2,
            this.tableRow64});
            this.table11.SizeF = new System.Drawing.SizeF(1899.814F, 492.3248F);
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
            this.tableRow66.Weight = 0.70075851337181078;
            // 
            // lblNotes
            // 
            this.lblNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lblNotes.BorderColor = System.Drawing.Color.Black;
            this.lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblNotes.Dpi = 254F;
            this.lblNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.StylePriority.UseBackColor = false;
            this.lblNotes.StylePriority.UseBorderColor = false;
            this.lblNotes.StylePriority.UseBorders = false;
            this.lblNotes.StylePriority.UseFont = false;
            this.lblNotes.StylePriority.UseForeColor = false;
            this.lblNotes.Text = "Notes / Annahmen";
            this.lblNotes.Weight = 1;
            // 
            // tableRow65
            // 
            this.tableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell41});
            this.tableRow65.Dpi = 254F;
            this.tableRow65.Name = "tableRow65";
            this.tableRow65.Weight = 0.15154813570516095;
            // 
            // tableCell41
            // 
            this.tableCell41.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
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
            this.tableRow108.FormattingRules.Add(this.HiddenIfWB);
            this.tableRow108.Name = "tableRow108";
            this.tableRow108.Weight = 0.45464443403074851;
            // 
            // xrtcNoteDesignAccordingTo
            // 
            this.xrtcNoteDesignAccordingTo.Dpi = 254F;
            this.xrtcNoteDesignAccordingTo.Name = "xrtcNoteDesignAccordingTo";
            this.xrtcNoteDesignAccordingTo.Scripts.OnBeforePrint = "xrtcNoteDesignAccordingTo_BeforePrint";
            this.xrtcNoteDesignAccordingTo.Text = "";
            this.xrtcNoteDesignAccordingTo.Weight = 1;
            this.xrtcNoteDesignAccordingTo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteDesignAccordingTo_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteDINTensionPerp});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.FormattingRules.Add(this.HidenIfDINCountryCode);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.45464443403074851;
            // 
            // xrtcNoteDINTensionPerp
            // 
            this.xrtcNoteDINTensionPerp.Dpi = 254F;
            this.xrtcNoteDINTensionPerp.Name = "xrtcNoteDINTensionPerp";
            this.xrtcNoteDINTensionPerp.Text = "The design must be carried out according to the calculation model according to DIN " +
    "1052.";
            this.xrtcNoteDINTensionPerp.Weight = 1;
            // 
            // HidenIfDINCountryCode
            // 
            this.HidenIfDINCountryCode.Condition = "[Project.CountryCode][ID] == dstCountryCode.tblCountryCode.tseDIN";
            this.HidenIfDINCountryCode.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HidenIfDINCountryCode.Name = "HidenIfDINCountryCode";
            // 
            // tableRow110
            // 
            this.tableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteTimberMaterialCharacteristicValues});
            this.tableRow110.Dpi = 254F;
            this.tableRow110.Name = "tableRow110";
            this.tableRow110.Weight = 0.84843092477144969;
            // 
            // xrtcNoteTimberMaterialCharacteristicValues
            // 
            this.xrtcNoteTimberMaterialCharacteristicValues.Dpi = 254F;
            this.xrtcNoteTimberMaterialCharacteristicValues.Name = "xrtcNoteTimberMaterialCharacteristicValues";
            this.xrtcNoteTimberMaterialCharacteristicValues.Scripts.OnBeforePrint = "xrtcNoteTimberMaterialCharacteristicValues_BeforePrint";
            this.xrtcNoteTimberMaterialCharacteristicValues.Text = "Die Zulässigkeit ist für eine Holzstärke (bzw. Berechnungswert der Einbindetiefe)" +
    " entsprechend der eingegebenen Lastabtragung (tF(min) bzw. 2*tF(min)) nachgewies" +
    "en.";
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
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Text = "Anwendung nur bei statischen Lasten.";
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Weight = 1;
            // 
            // tableRow61
            // 
            this.tableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteTorsionAssessedSeparately});
            this.tableRow61.Dpi = 254F;
            this.tableRow61.Name = "tableRow61";
            this.tableRow61.Weight = 0.84843091771133744;
            // 
            // xrtcNoteTorsionAssessedSeparately
            // 
            this.xrtcNoteTorsionAssessedSeparately.Dpi = 254F;
            this.xrtcNoteTorsionAssessedSeparately.Name = "xrtcNoteTorsionAssessedSeparately";
            this.xrtcNoteTorsionAssessedSeparately.Scripts.OnBeforePrint = "xrtcNoteTorsionAssessedSeparately_BeforePrint";
            this.xrtcNoteTorsionAssessedSeparately.Text = resources.GetString("xrtcNoteTorsionAssessedSeparately");
            this.xrtcNoteTorsionAssessedSeparately.Weight = 1;
            // 
            // tableRow12
            // 
            this.tableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteMultipleFastenerClearance});
            this.tableRow12.Dpi = 254F;
            this.tableRow12.Name = "tableRow12";
            this.tableRow12.Weight = 0.4546443972993649;
            // 
            // xrtcNoteMultipleFastenerClearance
            // 
            this.xrtcNoteMultipleFastenerClearance.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcNoteMultipleFastenerClearance.Dpi = 254F;
            this.xrtcNoteMultipleFastenerClearance.Name = "xrtcNoteMultipleFastenerClearance";
            this.xrtcNoteMultipleFastenerClearance.StylePriority.UseBorders = false;
            this.xrtcNoteMultipleFastenerClearance.Text = "Fasterabstände nach EN1995 (empfohlene Werte): Rand n= 7 d, Rand g= 3 d, Abstand n" +
    "= 15 d, Abstand g= 3 d und Abstand a= 5 d.";
            this.xrtcNoteMultipleFastenerClearance.Weight = 1;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSMRAlphaNote});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.FormattingRules.Add(this.HiddenIfNoSMRAlphaNote);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.4546443972993649;
            // 
            // xrtcSMRAlphaNote
            // 
            this.xrtcSMRAlphaNote.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcSMRAlphaNote.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "dstTensionPerpReinforcement.SMRAlphaNote", "{0}")});
            this.xrtcSMRAlphaNote.Dpi = 254F;
            this.xrtcSMRAlphaNote.Name = "xrtcSMRAlphaNote";
            this.xrtcSMRAlphaNote.StylePriority.UseBorders = false;
            this.xrtcSMRAlphaNote.Weight = 1;
            // 
            // HiddenIfNoSMRAlphaNote
            // 
            this.HiddenIfNoSMRAlphaNote.Condition = "[dstTensionPerpReinforcement.SMRAlphaNote] = \'\' Or [dstTensionPerpReinforcement.S" +
    "MRAlphaNote] = Null";
            this.HiddenIfNoSMRAlphaNote.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNoSMRAlphaNote.Name = "HiddenIfNoSMRAlphaNote";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.FormattingRules.Add(this.HiddenIfNoCustomPassLimit);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.45464445977403929;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "dstTensionPerpReinforcement.CustomPassLimit")});
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1;
            // 
            // HiddenIfNoCustomPassLimit
            // 
            this.HiddenIfNoCustomPassLimit.Condition = "[dstTensionPerpReinforcement.CustomPassLimit] = \'\' Or [dstTensionPerpReinforcemen" +
    "t.CustomPassLimit] = Null";
            this.HiddenIfNoCustomPassLimit.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNoCustomPassLimit.Name = "HiddenIfNoCustomPassLimit";
            // 
            // tableRow64
            // 
            this.tableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell33});
            this.tableRow64.Dpi = 254F;
            this.tableRow64.Name = "tableRow64";
            this.tableRow64.Weight = 0.14319542282324259;
            // 
            // tableCell33
            // 
            this.tableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.ShowKm.ValueInfo = "false";
            this.ShowKm.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.TensionPerpReinforcementReportData);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteDesignAccordingToWB});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.FormattingRules.Add(this.HiddenIfNotWB);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.45464443403074851;
            // 
            // xrtcNoteDesignAccordingToWB
            // 
            this.xrtcNoteDesignAccordingToWB.Dpi = 254F;
            this.xrtcNoteDesignAccordingToWB.Name = "xrtcNoteDesignAccordingToWB";
            this.xrtcNoteDesignAccordingToWB.Text = "The calculation has been carried out according to the Z-19.2-224";
            this.xrtcNoteDesignAccordingToWB.Weight = 1;
            this.xrtcNoteDesignAccordingToWB.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteDesignAccordingToWB_BeforePrint);
            // 
            // HiddenIfWB
            // 
            this.HiddenIfWB.Condition = "[Project.CountryCode][code] == \'WB\'";
            this.HiddenIfWB.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfWB.Name = "HiddenIfWB";
            // 
            // HiddenIfNotWB
            // 
            this.HiddenIfNotWB.Condition = "[Project.CountryCode][code] != \'WB\'";
            this.HiddenIfNotWB.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNotWB.Name = "HiddenIfNotWB";
            // 
            // TensionPerpReinforcementNotesSubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.HiddenIfNoCustomPassLimit,
            this.HiddenIfNoSMRAlphaNote,
            this.HidenIfDINCountryCode,
            this.HiddenIfWB,
            this.HiddenIfNotWB});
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
        private DevExpress.XtraReports.UI.XRTableRow tableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteTorsionAssessedSeparately;
        private DevExpress.XtraReports.UI.XRTableRow tableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteMultipleFastenerClearance;
        private DevExpress.XtraReports.UI.XRTableRow tableRow64;
        private DevExpress.XtraReports.UI.XRTableCell tableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSMRAlphaNote;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoCustomPassLimit;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoSMRAlphaNote;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDINTensionPerp;
        private DevExpress.XtraReports.UI.FormattingRule HidenIfDINCountryCode;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDesignAccordingToWB;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfWB;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotWB;
    }
}
