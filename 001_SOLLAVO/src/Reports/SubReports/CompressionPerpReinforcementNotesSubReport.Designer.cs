using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports {
	public partial class CompressionPerpReinforcementNotesSubReport : XtraReport {
		#region Windows Form Designer generated code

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
            this.xrtcNoteUserSpecifiedKc90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HideIfDefaultKc90 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteCompressionPerpendicularToGrainAtAngle = new DevExpress.XtraReports.UI.XRTableCell();
            this.HideIfNoPitchAngle = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfNoCustomPassLimit = new DevExpress.XtraReports.UI.FormattingRule();
            this.tableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ShowKm = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoteOverlappingScrews = new DevExpress.XtraReports.UI.XRTableCell();
            this.HiddenIfBotOrTopOnly = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table11});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 416.1248F;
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
            this.xrTableRow2,
            this.tableRow110,
            this.tableRow58,
            this.tableRow61,
            this.xrTableRow1,
            this.xrTableRow3,
            this.tableRow64});
            this.table11.SizeF = new System.Drawing.SizeF(1899.814F, 416.1248F);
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
            this.tableRow66.Weight = 0.7007585133718108;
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
            this.lblNotes.Text = "Notes:";
            this.lblNotes.Weight = 1D;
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
            this.tableCell41.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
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
            this.tableRow108.Weight = 0.45464443403074856;
            // 
            // xrtcNoteDesignAccordingTo
            // 
            this.xrtcNoteDesignAccordingTo.Dpi = 254F;
            this.xrtcNoteDesignAccordingTo.Name = "xrtcNoteDesignAccordingTo";
            this.xrtcNoteDesignAccordingTo.Scripts.OnBeforePrint = "xrtcNoteDesignAccordingTo_BeforePrint";
            this.xrtcNoteDesignAccordingTo.Text = " Eurocode design according to {0}, {1}";
            this.xrtcNoteDesignAccordingTo.Weight = 1D;
            this.xrtcNoteDesignAccordingTo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteDesignAccordingTo_BeforePrint);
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
            this.xrtcNoteTimberMaterialCharacteristicValues.Text = "- Timber material characteristic values according to Eurocode 5";
            this.xrtcNoteTimberMaterialCharacteristicValues.Weight = 1D;
            // 
            // tableRow58
            // 
            this.tableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads});
            this.tableRow58.Dpi = 254F;
            this.tableRow58.Name = "tableRow58";
            this.tableRow58.Weight = 0.45464440116963695;
            // 
            // xrtcNoteScrewsUsedOnlyForStationaryLoads
            // 
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Dpi = 254F;
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Name = "xrtcNoteScrewsUsedOnlyForStationaryLoads";
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Scripts.OnBeforePrint = "xrtcNoteScrewsUsedOnlyForStationaryLoads_BeforePrint";
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Text = "- Screws used only for stationary loads";
            this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Weight = 1D;
            // 
            // tableRow61
            // 
            this.tableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteUserSpecifiedKc90});
            this.tableRow61.Dpi = 254F;
            this.tableRow61.FormattingRules.Add(this.HideIfDefaultKc90);
            this.tableRow61.Name = "tableRow61";
            this.tableRow61.Weight = 0.45464442620487805;
            // 
            // xrtcNoteUserSpecifiedKc90
            // 
            this.xrtcNoteUserSpecifiedKc90.Dpi = 254F;
            this.xrtcNoteUserSpecifiedKc90.Name = "xrtcNoteUserSpecifiedKc90";
            this.xrtcNoteUserSpecifiedKc90.Scripts.OnBeforePrint = "xrtcNoteUserSpecifiedKc90_BeforePrint";
            this.xrtcNoteUserSpecifiedKc90.Text = "- User-specified conservative value for kc,90, kc,90 = {0}";
            this.xrtcNoteUserSpecifiedKc90.Weight = 1D;
            this.xrtcNoteUserSpecifiedKc90.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteUserSpecifiedKc90_BeforePrint);
            // 
            // HideIfDefaultKc90
            // 
            this.HideIfDefaultKc90.Condition = "[UserDefinedKc90] == 0";
            // 
            // 
            // 
            this.HideIfDefaultKc90.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfDefaultKc90.Name = "HideIfDefaultKc90";
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteCompressionPerpendicularToGrainAtAngle});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.FormattingRules.Add(this.HideIfNoPitchAngle);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.45464435305733995;
            // 
            // xrtcNoteCompressionPerpendicularToGrainAtAngle
            // 
            this.xrtcNoteCompressionPerpendicularToGrainAtAngle.Dpi = 254F;
            this.xrtcNoteCompressionPerpendicularToGrainAtAngle.Name = "xrtcNoteCompressionPerpendicularToGrainAtAngle";
            this.xrtcNoteCompressionPerpendicularToGrainAtAngle.Text = "- Compression Perpendicular to grain at {0}° Pitch Angle";
            this.xrtcNoteCompressionPerpendicularToGrainAtAngle.Weight = 1D;
            // 
            // HideIfNoPitchAngle
            // 
            this.HideIfNoPitchAngle.Condition = "[PitchAngle] == 0";
            // 
            // 
            // 
            this.HideIfNoPitchAngle.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfNoPitchAngle.Name = "HideIfNoPitchAngle";
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.FormattingRules.Add(this.HiddenIfNoCustomPassLimit);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.45464438218961079;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustomPassLimit")});
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            // 
            // HiddenIfNoCustomPassLimit
            // 
            this.HiddenIfNoCustomPassLimit.Condition = "[Summary.CustomPassLimit] == \'\'";
            // 
            // 
            // 
            this.HiddenIfNoCustomPassLimit.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfNoCustomPassLimit.Name = "HiddenIfNoCustomPassLimit";
            // 
            // tableRow64
            // 
            this.tableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell33});
            this.tableRow64.Dpi = 254F;
            this.tableRow64.Name = "tableRow64";
            this.tableRow64.Weight = 0.14319454402060572;
            // 
            // tableCell33
            // 
            this.tableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell33.Dpi = 254F;
            this.tableCell33.Name = "tableCell33";
            this.tableCell33.Weight = 1D;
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
            this.bindingSource.DataSource = typeof(CompressionPerpReinforcementReportData);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoteOverlappingScrews});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.FormattingRules.Add(this.HiddenIfBotOrTopOnly);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.84843092477144969;
            // 
            // xrtcNoteOverlappingScrews
            // 
            this.xrtcNoteOverlappingScrews.Dpi = 254F;
            this.xrtcNoteOverlappingScrews.Name = "xrtcNoteOverlappingScrews";
            this.xrtcNoteOverlappingScrews.Text = "- For overlapping with bottom and top only half of one of the the screw\'s strength" +
                " is to be used.";
            this.xrtcNoteOverlappingScrews.Weight = 1D;
            // 
            // HiddenIfBotOrTopOnly
            // 
            this.HiddenIfBotOrTopOnly.Condition = "[Project.WithNotesSMS]";
            // 
            // 
            // 
            this.HiddenIfBotOrTopOnly.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HiddenIfBotOrTopOnly.Name = "HiddenIfBotOrTopOnly";
            // 
            // CompressionPerpReinforcementNotesSubReport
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
            this.HideIfDefaultKc90,
            this.HideIfNoPitchAngle,
            this.HiddenIfBotOrTopOnly});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ShowKm});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "19.1";
            ((System.ComponentModel.ISupportInitialize)(this.table11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private BindingSource bindingSource;

        private DevExpress.XtraReports.Parameters.Parameter ShowKm;
        private XRTable table11;
        private XRTableRow tableRow66;
        private XRTableCell lblNotes;
        private XRTableRow tableRow65;
        private XRTableCell tableCell41;
        private XRTableRow tableRow108;
        private XRTableCell xrtcNoteDesignAccordingTo;
        private XRTableRow tableRow110;
        private XRTableCell xrtcNoteTimberMaterialCharacteristicValues;
        private XRTableRow tableRow58;
        private XRTableCell xrtcNoteScrewsUsedOnlyForStationaryLoads;
        private XRTableRow tableRow61;
        private XRTableCell xrtcNoteUserSpecifiedKc90;
        private XRTableRow tableRow64;
        private XRTableCell tableCell33;
        private XRTableRow xrTableRow1;
        private XRTableCell xrtcNoteCompressionPerpendicularToGrainAtAngle;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell1;
        private FormattingRule HiddenIfNoCustomPassLimit;
        private FormattingRule HideIfDefaultKc90;
        private FormattingRule HideIfNoPitchAngle;

        private void xrtcNoteDesignAccordingTo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            AssemblyReportData currentRow = this.GetCurrentRow() as AssemblyReportData;

            List<string> countryCodeStandards = new List<string>();
            foreach (var rs in currentRow.ResultSets) {
                if (!countryCodeStandards.Contains(rs.ActiveSolutionProduct.Screw.Model.CertificateName))
                    countryCodeStandards.Add(rs.ActiveSolutionProduct.Screw.Model.CertificateName);
            }

            string countryCodStandardOutput = string.Empty;
            foreach (var val in countryCodeStandards) {
                if (countryCodStandardOutput != string.Empty) countryCodStandardOutput += " and ";
                countryCodStandardOutput += val;
            }

            if (noteDesignAccordingToFormat == null)
                noteDesignAccordingToFormat = xrtcNoteDesignAccordingTo.Text;
            (xrtcNoteDesignAccordingTo).Text = String.Format(noteDesignAccordingToFormat, currentRow.Project.CountryCode.CodeOutput, countryCodStandardOutput);
        }

        private string noteDesignAccordingToFormat;
        private string noteUserSpecifiedKc90Format;

        private void xrtcNoteUserSpecifiedKc90_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            CompressionPerpReinforcementReportData currentRow = this.GetCurrentRow() as CompressionPerpReinforcementReportData;
            if (noteUserSpecifiedKc90Format == null)
                noteUserSpecifiedKc90Format = (sender as XRTableCell).Text;
            (sender as XRTableCell).Text = String.Format(noteUserSpecifiedKc90Format, currentRow.Assembly.UserDefinedKc90.ToString());
        }

        private XRTableRow xrTableRow2;
        private XRTableCell xrtcNoteOverlappingScrews;
        private FormattingRule HiddenIfBotOrTopOnly;
    }
}
