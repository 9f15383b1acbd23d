namespace SOLLAVO.Reports.SubReports
{
    public partial class NotchReinforcementNotesSubReport : DevExpress.XtraReports.UI.XtraReport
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
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            table11 = new DevExpress.XtraReports.UI.XRTable();
            tableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            lblNotes = new DevExpress.XtraReports.UI.XRTableCell();
            tableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            tableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            tableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNoteDesignAccordingTo = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNoteDesignAccordingToWB = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNoteDINTensionPerp = new DevExpress.XtraReports.UI.XRTableCell();
            HiddenIfDINCountryCode = new DevExpress.XtraReports.UI.FormattingRule();
            tableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNoteTimberMaterialCharacteristicValues = new DevExpress.XtraReports.UI.XRTableCell();
            tableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNoteScrewsUsedOnlyForStationaryLoads = new DevExpress.XtraReports.UI.XRTableCell();
            tableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNoteSupportsPressureCarriedSeparately = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNoteScrewLength = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcNotePerpendicularTension = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            HiddenIfNoCustomPassLimit = new DevExpress.XtraReports.UI.FormattingRule();
            tableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ShowKm = new DevExpress.XtraReports.Parameters.Parameter();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            HiddenIfWB = new DevExpress.XtraReports.UI.FormattingRule();
            HiddenIfNotWB = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(table11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table11 });
            Detail.Dpi = 254F;
            Detail.HeightF = 459.3248F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // table11
            // 
            table11.BorderColor = System.Drawing.Color.Black;
            table11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            table11.Dpi = 254F;
            table11.Font = new System.Drawing.Font("Arial", 8.5F);
            table11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            table11.Name = "table11";
            table11.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tableRow66, tableRow65, tableRow108, xrTableRow5, xrTableRow4, tableRow110, tableRow58, tableRow61, xrTableRow1, xrTableRow2, xrTableRow3, tableRow64 });
            table11.SizeF = new System.Drawing.SizeF(1899.814F, 459.3248F);
            table11.StylePriority.UseBorderColor = false;
            table11.StylePriority.UseBorders = false;
            table11.StylePriority.UseFont = false;
            table11.StylePriority.UsePadding = false;
            table11.StylePriority.UseTextAlignment = false;
            table11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow66
            // 
            tableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lblNotes });
            tableRow66.Dpi = 254F;
            tableRow66.Name = "tableRow66";
            tableRow66.Weight = 0.7007585133718108D;
            // 
            // lblNotes
            // 
            lblNotes.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            lblNotes.BorderColor = System.Drawing.Color.Black;
            lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblNotes.Dpi = 254F;
            lblNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lblNotes.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lblNotes.Name = "lblNotes";
            lblNotes.StylePriority.UseBackColor = false;
            lblNotes.StylePriority.UseBorderColor = false;
            lblNotes.StylePriority.UseBorders = false;
            lblNotes.StylePriority.UseFont = false;
            lblNotes.StylePriority.UseForeColor = false;
            lblNotes.Text = "Standard notes";
            lblNotes.Weight = 1D;
            // 
            // tableRow65
            // 
            tableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { tableCell41 });
            tableRow65.Dpi = 254F;
            tableRow65.Name = "tableRow65";
            tableRow65.Weight = 0.15154813570516093D;
            // 
            // tableCell41
            // 
            tableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            tableCell41.Dpi = 254F;
            tableCell41.Name = "tableCell41";
            tableCell41.StylePriority.UseBorders = false;
            tableCell41.Weight = 1D;
            // 
            // tableRow108
            // 
            tableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNoteDesignAccordingTo });
            tableRow108.Dpi = 254F;
            tableRow108.FormattingRules.Add(HiddenIfWB);
            tableRow108.Name = "tableRow108";
            tableRow108.Weight = 0.45464443403074856D;
            // 
            // xrtcNoteDesignAccordingTo
            // 
            xrtcNoteDesignAccordingTo.Dpi = 254F;
            xrtcNoteDesignAccordingTo.Name = "xrtcNoteDesignAccordingTo";
            xrtcNoteDesignAccordingTo.Scripts.OnBeforePrint = "xrtcNoteDesignAccordingTo_BeforePrint";
            xrtcNoteDesignAccordingTo.Text = "Design according to Z-NH 10.1-550 (Approval for {0})";
            xrtcNoteDesignAccordingTo.Weight = 1D;
            xrtcNoteDesignAccordingTo.BeforePrint += xrtcNoteDesignAccordingTo_BeforePrint;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNoteDesignAccordingToWB });
            xrTableRow5.Dpi = 254F;
            xrTableRow5.FormattingRules.Add(HiddenIfNotWB);
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 0.45464443403074856D;
            // 
            // xrtcNoteDesignAccordingToWB
            // 
            xrtcNoteDesignAccordingToWB.Dpi = 254F;
            xrtcNoteDesignAccordingToWB.Name = "xrtcNoteDesignAccordingToWB";
            xrtcNoteDesignAccordingToWB.Text = "Design according to Z-NH 10.1-825 (Approval for {0})";
            xrtcNoteDesignAccordingToWB.Weight = 1D;
            xrtcNoteDesignAccordingToWB.BeforePrint += xrtcNoteDesignAccordingToWB_BeforePrint;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNoteDINTensionPerp });
            xrTableRow4.Dpi = 254F;
            xrTableRow4.FormattingRules.Add(HiddenIfDINCountryCode);
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 0.45464443403074856D;
            // 
            // xrtcNoteDINTensionPerp
            // 
            xrtcNoteDINTensionPerp.Dpi = 254F;
            xrtcNoteDINTensionPerp.Name = "xrtcNoteDINTensionPerp";
            xrtcNoteDINTensionPerp.Text = "Minimum width or height of 60 mm and a spacing (tension perp.) of min. 20·d or 5·d with given thickness";
            xrtcNoteDINTensionPerp.Weight = 1D;
            // 
            // HiddenIfDINCountryCode
            // 
            HiddenIfDINCountryCode.Condition = "[Project.CountryCode.DictId] <> \'DIN-EN-1995\'";
            HiddenIfDINCountryCode.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            HiddenIfDINCountryCode.Name = "HiddenIfDINCountryCode";
            // 
            // tableRow110
            // 
            tableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNoteTimberMaterialCharacteristicValues });
            tableRow110.Dpi = 254F;
            tableRow110.Name = "tableRow110";
            tableRow110.Weight = 0.8484309247714497D;
            // 
            // xrtcNoteTimberMaterialCharacteristicValues
            // 
            xrtcNoteTimberMaterialCharacteristicValues.Dpi = 254F;
            xrtcNoteTimberMaterialCharacteristicValues.Name = "xrtcNoteTimberMaterialCharacteristicValues";
            xrtcNoteTimberMaterialCharacteristicValues.Scripts.OnBeforePrint = "xrtcNoteTimberMaterialCharacteristicValues_BeforePrint";
            xrtcNoteTimberMaterialCharacteristicValues.Text = "Timber material characteristic values: ETA";
            xrtcNoteTimberMaterialCharacteristicValues.Weight = 1D;
            // 
            // tableRow58
            // 
            tableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNoteScrewsUsedOnlyForStationaryLoads });
            tableRow58.Dpi = 254F;
            tableRow58.Name = "tableRow58";
            tableRow58.Weight = 0.4546444011696369D;
            // 
            // xrtcNoteScrewsUsedOnlyForStationaryLoads
            // 
            xrtcNoteScrewsUsedOnlyForStationaryLoads.Dpi = 254F;
            xrtcNoteScrewsUsedOnlyForStationaryLoads.Name = "xrtcNoteScrewsUsedOnlyForStationaryLoads";
            xrtcNoteScrewsUsedOnlyForStationaryLoads.Scripts.OnBeforePrint = "xrtcNoteScrewsUsedOnlyForStationaryLoads_BeforePrint";
            xrtcNoteScrewsUsedOnlyForStationaryLoads.Text = "Screws used for fatigue loads";
            xrtcNoteScrewsUsedOnlyForStationaryLoads.Weight = 1D;
            // 
            // tableRow61
            // 
            tableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNoteSupportsPressureCarriedSeparately });
            tableRow61.Dpi = 254F;
            tableRow61.Name = "tableRow61";
            tableRow61.Weight = 0.45464442620487805D;
            // 
            // xrtcNoteSupportsPressureCarriedSeparately
            // 
            xrtcNoteSupportsPressureCarriedSeparately.Dpi = 254F;
            xrtcNoteSupportsPressureCarriedSeparately.Name = "xrtcNoteSupportsPressureCarriedSeparately";
            xrtcNoteSupportsPressureCarriedSeparately.Scripts.OnBeforePrint = "xrtcNoteSupportsPressureCarriedSeparately_BeforePrint";
            xrtcNoteSupportsPressureCarriedSeparately.Text = "Supports pressure always carried separately (friction + brittle)";
            xrtcNoteSupportsPressureCarriedSeparately.Weight = 1D;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNoteScrewLength });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.4546443530573399D;
            // 
            // xrtcNoteScrewLength
            // 
            xrtcNoteScrewLength.Dpi = 254F;
            xrtcNoteScrewLength.Name = "xrtcNoteScrewLength";
            xrtcNoteScrewLength.Text = "150 mm behind interface is not taken into account";
            xrtcNoteScrewLength.Weight = 1D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtcNotePerpendicularTension });
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.4546443876482984D;
            // 
            // xrtcNotePerpendicularTension
            // 
            xrtcNotePerpendicularTension.Dpi = 254F;
            xrtcNotePerpendicularTension.Name = "xrtcNotePerpendicularTension";
            xrtcNotePerpendicularTension.Text = "Perpendicular tension:   t in t1, 3.5·d3+50mm in t2, more than 1·d3+200mm in t3<5·d";
            xrtcNotePerpendicularTension.Weight = 1D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1 });
            xrTableRow3.Dpi = 254F;
            xrTableRow3.FormattingRules.Add(HiddenIfNoCustomPassLimit);
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.4546443821896108D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Project.CountryCode.PassLimitNote") });
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 1D;
            // 
            // HiddenIfNoCustomPassLimit
            // 
            HiddenIfNoCustomPassLimit.Condition = "[Project.CountryCode.PassLimitNote] == null";
            HiddenIfNoCustomPassLimit.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            HiddenIfNoCustomPassLimit.Name = "HiddenIfNoCustomPassLimit";
            // 
            // tableRow64
            // 
            tableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { tableCell33 });
            tableRow64.Dpi = 254F;
            tableRow64.Name = "tableRow64";
            tableRow64.Weight = 0.14319454402060572D;
            // 
            // tableCell33
            // 
            tableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            tableCell33.Dpi = 254F;
            tableCell33.Name = "tableCell33";
            tableCell33.Weight = 1D;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ShowKm
            // 
            ShowKm.Name = "ShowKm";
            ShowKm.Type = typeof(bool);
            ShowKm.ValueInfo = "False";
            ShowKm.Visible = false;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(SOLLAVO.Reports.AssemblyReportData);
            // 
            // HiddenIfWB
            // 
            HiddenIfWB.Condition = "[Result.ParentResult.Tension.HasWinkelbecherkorrektur] == True";
            HiddenIfWB.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            HiddenIfWB.Name = "HiddenIfWB";
            // 
            // HiddenIfNotWB
            // 
            HiddenIfNotWB.Condition = "[Result.ParentResult.Tension.HasWinkelbecherkorrektur] != True";
            HiddenIfNotWB.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            HiddenIfNotWB.Name = "HiddenIfNotWB";
            // 
            // NotchReinforcementNotesSubReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            DataSource = bindingSource;
            Dpi = 254F;
            Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { HiddenIfNoCustomPassLimit, HiddenIfDINCountryCode, HiddenIfWB, HiddenIfNotWB });
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ShowKm });
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "0.1";
            ((System.ComponentModel.ISupportInitialize)(table11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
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
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteSupportsPressureCarriedSeparately;
        private DevExpress.XtraReports.UI.XRTableRow tableRow64;
        private DevExpress.XtraReports.UI.XRTableCell tableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteScrewLength;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNotePerpendicularTension;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoCustomPassLimit;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDINTensionPerp;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfDINCountryCode;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDesignAccordingToWB;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfWB;
        private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotWB;

        private string noteDesignAccordingToFormat;
        private string noteDesignAccordingToWBFormat;

        void xrtcNoteDesignAccordingTo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;
            if (noteDesignAccordingToFormat == null)
                noteDesignAccordingToFormat = xrtcNoteDesignAccordingTo.Text;
            xrtcNoteDesignAccordingTo.Text = string.Format(noteDesignAccordingToFormat,
                data.Project.CountryCode.CodeOutput, data.Result.ParentResult.Screw.Model.CertificateName);
        }

        void xrtcNoteDesignAccordingToWB_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;
            if (noteDesignAccordingToWBFormat == null)
                noteDesignAccordingToWBFormat = xrtcNoteDesignAccordingToWB.Text;
            xrtcNoteDesignAccordingToWB.Text = string.Format(noteDesignAccordingToWBFormat,
                data.Project.CountryCode.CodeOutput, data.Result.ParentResult.Screw.Model.CertificateName);
        }
    }
}
