/*
 * A DevExpress sub-report that prints a block of notes as a one-column table in a single detail
 * band, bound to HoleReinforcementReportData. Each note row can carry a formatting rule that sets
 * Visible to false when the rule's condition holds, so rows appear or drop out per data row. Two
 * BeforePrint handlers fill the "design according to" cells. Each formats the cell's first-seen
 * text with the project's country code output and a list of certificate names. Each handler keeps
 * that first-seen text in its own field, so every later row formats from the text that still holds
 * the placeholders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using System.Xml;
using System.Drawing.Printing;

namespace SOLLAVO.Reports.SubReports {
  public class HoleReinforcementNotesSubReport : XtraReport {

    private System.ComponentModel.IContainer components;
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
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteSupportsPressureCarriedSeparately;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    /// <summary>
    /// Several rows can share one rule: the three DIN rows all use HiddenIfDINCountryCode, and
    /// xrTableRow9 and xrTableRow4 both use HiddenIfNoRectangularHole.
    /// </summary>
    private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoCustomPassLimit;
    private DevExpress.XtraReports.UI.FormattingRule HideIfDefaultKc90;
    private DevExpress.XtraReports.UI.FormattingRule HideIfNoPitchAngle;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteShearAndMomentBasedOnSimpleSpanBeam;
    private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoAutoCalc;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteCrossSectionsAttenuationsTreatedSeparately;
    private DevExpress.XtraReports.UI.FormattingRule HiddenIfRectangularHole;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2;
    private DevExpress.XtraReports.UI.FormattingRule HiddenIfNoRectangularHole;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDINUnreinforcedHoleDesign;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDINReinforcedHoleDesign;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDINTensionPerp;
    private DevExpress.XtraReports.UI.FormattingRule HiddenIfDINCountryCode;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole1;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
    private DevExpress.XtraReports.UI.XRTableCell xrtcNoteDesignAccordingToWB;
    private DevExpress.XtraReports.UI.FormattingRule HiddenIfWB;
    private DevExpress.XtraReports.UI.FormattingRule HiddenIfNotWB;
    /// <summary>
    /// Both fields start null and are filled on each handler's first run; after that, the cell's
    /// own Text holds a filled-in string rather than the template.
    /// </summary>
    private string noteDesignAccordingToTemplate;
    private string noteDesignAccordingToWBTemplate;

    public HoleReinforcementNotesSubReport() {
      InitializeComponent();
    }

    /// <summary>
    /// Runs before the cell prints for each row; the cell text is formatted with {0} as the country
    /// code output and {1} as the joined certificate names.
    /// </summary>
    private void xrtcNoteDesignAccordingTo_BeforePrint(object sender, PrintEventArgs e) {

      // GetCurrentRow returns the object for the row now printing; the as-cast gives null if that
      // object is of another type.
      AssemblyReportData data = this.GetCurrentRow() as AssemblyReportData;

      // Keeps distinct names in first-seen order: certificates A, B, A across three result sets
      // give the list A, B.
      List<String> lststr = new List<string>();
      foreach(var s in data.ResultSets) {
        if(!lststr.Contains(s.ActiveSolutionProduct.Screw.Model.CertificateName)) {
          lststr.Add(s.ActiveSolutionProduct.Screw.Model.CertificateName);
        }
      }

      String strMainProduct = String.Empty;
      foreach (var strResult in lststr) {
        // The separator goes before every name but the first, so A, B becomes "A; B" with no
        // trailing separator, and an empty list gives an empty string.
        if (strMainProduct != String.Empty) {
          strMainProduct += "; ";
        }
        strMainProduct += strResult;
      }

      // Capture only once: the first format call replaces Text, so reading Text again would lose
      // the placeholders and keep the first row's values.
      if (noteDesignAccordingToTemplate == null) {
        noteDesignAccordingToTemplate = this.xrtcNoteDesignAccordingTo.Text;
      }
      this.xrtcNoteDesignAccordingTo.Text = string.Format(noteDesignAccordingToTemplate
        , data.Project.CountryCode.CodeOutput, strMainProduct);
    }

    private void xrtcNoteUserSpecifiedKc90_BeforePrint(object sender, PrintEventArgs e) {
      CompressionPerpReinforcementReportData data = this.GetCurrentRow() as CompressionPerpReinforcementReportData;

      (sender as XRTableCell).Text = string.Format((sender as XRTableCell).Text, data.Assembly.UserDefinedKc90.ToString());
    }

    /// <summary>
    /// Same steps as the handler above, but for the cell in xrTableRow10, which carries
    /// HiddenIfNotWB while tableRow108 carries HiddenIfWB. Its separate template field keeps the
    /// two cells from sharing text.
    /// </summary>
    private void xrtcNoteDesignAccordingToWB_BeforePrint(object sender, PrintEventArgs e) {

      AssemblyReportData data = this.GetCurrentRow() as AssemblyReportData;

      List<String> lststr = new List<string>();
      foreach (var s in data.ResultSets) {
        if (!lststr.Contains(s.ActiveSolutionProduct.Screw.Model.CertificateName)) {
          lststr.Add(s.ActiveSolutionProduct.Screw.Model.CertificateName);
        }
      }

      String strMainProduct = String.Empty;
      foreach (var strResult in lststr) {
        if (strMainProduct != String.Empty) {
          strMainProduct += "; ";
        }
        strMainProduct += strResult;
      }

      if (noteDesignAccordingToWBTemplate == null) {
        noteDesignAccordingToWBTemplate = this.xrtcNoteDesignAccordingToWB.Text;
      }
      this.xrtcNoteDesignAccordingToWB.Text = string.Format(noteDesignAccordingToWBTemplate
        , data.Project.CountryCode.CodeOutput, strMainProduct);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Rows are added to the table in the order they print. The two BeforePrint handlers are wired
    /// here, and every rule is registered in FormattingRuleSheet. Units are tenths of a millimetre
    /// at 254 dpi, so a page of 2100 by 2970 is A4.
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
      this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteDINUnreinforcedHoleDesign = new DevExpress.XtraReports.UI.XRTableCell();
      this.HiddenIfDINCountryCode = new DevExpress.XtraReports.UI.FormattingRule();
      this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteDINReinforcedHoleDesign = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteDINTensionPerp = new DevExpress.XtraReports.UI.XRTableCell();
      this.tableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteTimberMaterialCharacteristicValues = new DevExpress.XtraReports.UI.XRTableCell();
      this.tableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteScrewsUsedOnlyForStationaryLoads = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteSupportsPressureCarriedSeparately = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteShearAndMomentBasedOnSimpleSpanBeam = new DevExpress.XtraReports.UI.XRTableCell();
      this.HiddenIfNoAutoCalc = new DevExpress.XtraReports.UI.FormattingRule();
      this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparately = new DevExpress.XtraReports.UI.XRTableCell();
      this.HiddenIfRectangularHole = new DevExpress.XtraReports.UI.FormattingRule();
      this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole1 = new DevExpress.XtraReports.UI.XRTableCell();
      this.HiddenIfNoRectangularHole = new DevExpress.XtraReports.UI.FormattingRule();
      this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
      this.HiddenIfNoCustomPassLimit = new DevExpress.XtraReports.UI.FormattingRule();
      this.tableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
      this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
      this.HideIfNoPitchAngle = new DevExpress.XtraReports.UI.FormattingRule();
      this.HideIfDefaultKc90 = new DevExpress.XtraReports.UI.FormattingRule();
      this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      this.ShowKm = new DevExpress.XtraReports.Parameters.Parameter();
      this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrtcNoteDesignAccordingToWB = new DevExpress.XtraReports.UI.XRTableCell();
      this.HiddenIfWB = new DevExpress.XtraReports.UI.FormattingRule();
      this.HiddenIfNotWB = new DevExpress.XtraReports.UI.FormattingRule();
      ((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.table11 });
      this.Detail.Dpi = 254F;
      this.Detail.HeightF = 611.7249F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

      this.table11.BorderColor = System.Drawing.Color.Black;
      this.table11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.table11.Dpi = 254F;
      this.table11.Font = new System.Drawing.Font("", 8.5F);
      this.table11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.table11.Name = "";
      this.table11.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
      this.table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.tableRow66,
        this.tableRow65,
        this.tableRow108,
        this.xrTableRow10,
        this.xrTableRow6,
        this.xrTableRow7,
        this.xrTableRow8,
        this.tableRow110,
        this.tableRow58,
        this.xrTableRow1,
        this.xrTableRow2,
        this.xrTableRow5,
        this.xrTableRow9,
        this.xrTableRow4,
        this.xrTableRow3,
        this.tableRow64 });
      this.table11.SizeF = new System.Drawing.SizeF(1899.814F, 611.7249F);
      this.table11.StylePriority.UseBorderColor = false;
      this.table11.StylePriority.UseBorders = false;
      this.table11.StylePriority.UseFont = false;
      this.table11.StylePriority.UsePadding = false;
      this.table11.StylePriority.UseTextAlignment = false;
      this.table11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

      this.tableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.lblNotes });
      this.tableRow66.Dpi = 254F;
      this.tableRow66.Name = "";
      this.tableRow66.Weight = 0.7007585133718108D;

      this.lblNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
      this.lblNotes.BorderColor = System.Drawing.Color.Black;
      this.lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.lblNotes.Dpi = 254F;
      this.lblNotes.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblNotes.Name = "";
      this.lblNotes.StylePriority.UseBackColor = false;
      this.lblNotes.StylePriority.UseBorderColor = false;
      this.lblNotes.StylePriority.UseBorders = false;
      this.lblNotes.StylePriority.UseFont = false;
      this.lblNotes.StylePriority.UseForeColor = false;
      this.lblNotes.Text = "";
      this.lblNotes.Weight = 1D;

      this.tableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.tableCell41 });
      this.tableRow65.Dpi = 254F;
      this.tableRow65.Name = "";
      this.tableRow65.Weight = 0.15154813570516093D;

      this.tableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.tableCell41.Dpi = 254F;
      this.tableCell41.Name = "";
      this.tableCell41.StylePriority.UseBorders = false;
      this.tableCell41.Weight = 1D;

      this.tableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteDesignAccordingTo });
      this.tableRow108.Dpi = 254F;
      this.tableRow108.FormattingRules.Add(this.HiddenIfWB);
      this.tableRow108.Name = "";
      this.tableRow108.Weight = 0.45464443403074856D;

      this.xrtcNoteDesignAccordingTo.Dpi = 254F;
      this.xrtcNoteDesignAccordingTo.Name = "";
      this.xrtcNoteDesignAccordingTo.Scripts.OnBeforePrint = "";
      this.xrtcNoteDesignAccordingTo.Text = "";
      this.xrtcNoteDesignAccordingTo.Weight = 1D;
      this.xrtcNoteDesignAccordingTo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteDesignAccordingTo_BeforePrint);

      this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteDINUnreinforcedHoleDesign });
      this.xrTableRow6.Dpi = 254F;
      this.xrTableRow6.FormattingRules.Add(this.HiddenIfDINCountryCode);
      this.xrTableRow6.Name = "";
      this.xrTableRow6.Weight = 0.45464443403074856D;

      this.xrtcNoteDINUnreinforcedHoleDesign.Dpi = 254F;
      this.xrtcNoteDINUnreinforcedHoleDesign.Name = "";
      this.xrtcNoteDINUnreinforcedHoleDesign.Text = "";
      this.xrtcNoteDINUnreinforcedHoleDesign.Weight = 1D;

      this.HiddenIfDINCountryCode.Condition = "";
      this.HiddenIfDINCountryCode.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfDINCountryCode.Name = "";

      this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteDINReinforcedHoleDesign });
      this.xrTableRow7.Dpi = 254F;
      this.xrTableRow7.FormattingRules.Add(this.HiddenIfDINCountryCode);
      this.xrTableRow7.Name = "";
      this.xrTableRow7.Weight = 0.45464443403074856D;

      this.xrtcNoteDINReinforcedHoleDesign.Dpi = 254F;
      this.xrtcNoteDINReinforcedHoleDesign.Name = "";
      this.xrtcNoteDINReinforcedHoleDesign.Text = "";
      this.xrtcNoteDINReinforcedHoleDesign.Weight = 1D;

      this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteDINTensionPerp });
      this.xrTableRow8.Dpi = 254F;
      this.xrTableRow8.FormattingRules.Add(this.HiddenIfDINCountryCode);
      this.xrTableRow8.Name = "";
      this.xrTableRow8.Weight = 0.45464443403074856D;

      this.xrtcNoteDINTensionPerp.Dpi = 254F;
      this.xrtcNoteDINTensionPerp.Name = "";
      this.xrtcNoteDINTensionPerp.Text = "";
      this.xrtcNoteDINTensionPerp.Weight = 1D;

      this.tableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteTimberMaterialCharacteristicValues });
      this.tableRow110.Dpi = 254F;
      this.tableRow110.Name = "";
      this.tableRow110.Weight = 0.8484309247714497D;

      this.xrtcNoteTimberMaterialCharacteristicValues.Dpi = 254F;
      this.xrtcNoteTimberMaterialCharacteristicValues.Name = "";
      this.xrtcNoteTimberMaterialCharacteristicValues.Scripts.OnBeforePrint = "";
      this.xrtcNoteTimberMaterialCharacteristicValues.Text = "";
      this.xrtcNoteTimberMaterialCharacteristicValues.Weight = 1D;

      this.tableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteScrewsUsedOnlyForStationaryLoads });
      this.tableRow58.Dpi = 254F;
      this.tableRow58.Name = "";
      this.tableRow58.Weight = 0.4546444011696369D;

      this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Dpi = 254F;
      this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Name = "";
      this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Scripts.OnBeforePrint = "";
      this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Text = "";
      this.xrtcNoteScrewsUsedOnlyForStationaryLoads.Weight = 1D;

      this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteSupportsPressureCarriedSeparately });
      this.xrTableRow1.Dpi = 254F;
      this.xrTableRow1.Name = "";
      this.xrTableRow1.Weight = 0.4546443530573399D;

      this.xrtcNoteSupportsPressureCarriedSeparately.Dpi = 254F;
      this.xrtcNoteSupportsPressureCarriedSeparately.Name = "";
      this.xrtcNoteSupportsPressureCarriedSeparately.Text = "";
      this.xrtcNoteSupportsPressureCarriedSeparately.Weight = 1D;

      this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteShearAndMomentBasedOnSimpleSpanBeam });
      this.xrTableRow2.Dpi = 254F;
      this.xrTableRow2.FormattingRules.Add(this.HiddenIfNoAutoCalc);
      this.xrTableRow2.Name = "";
      this.xrTableRow2.Weight = 0.4546443821896108D;

      this.xrtcNoteShearAndMomentBasedOnSimpleSpanBeam.Dpi = 254F;
      this.xrtcNoteShearAndMomentBasedOnSimpleSpanBeam.Name = "";
      this.xrtcNoteShearAndMomentBasedOnSimpleSpanBeam.Text = "";
      this.xrtcNoteShearAndMomentBasedOnSimpleSpanBeam.Weight = 1D;

      this.HiddenIfNoAutoCalc.Condition = "";
      this.HiddenIfNoAutoCalc.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfNoAutoCalc.Name = "";

      this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteCrossSectionsAttenuationsTreatedSeparately });
      this.xrTableRow5.Dpi = 254F;
      this.xrTableRow5.FormattingRules.Add(this.HiddenIfRectangularHole);
      this.xrTableRow5.Name = "";
      this.xrTableRow5.Weight = 0.4546443821896108D;

      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparately.Dpi = 254F;
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparately.Name = "";
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparately.Text = "";
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparately.Weight = 1D;

      this.HiddenIfRectangularHole.Condition = "";
      this.HiddenIfRectangularHole.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfRectangularHole.Name = "";

      this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole1 });
      this.xrTableRow9.Dpi = 254F;
      this.xrTableRow9.FormattingRules.Add(this.HiddenIfNoRectangularHole);
      this.xrTableRow9.Name = "";
      this.xrTableRow9.Weight = 0.4546443821896108D;

      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole1.Dpi = 254F;
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole1.Name = "";
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole1.Text = "";
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole1.Weight = 1D;

      this.HiddenIfNoRectangularHole.Condition = "";
      this.HiddenIfNoRectangularHole.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfNoRectangularHole.Name = "";

      this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2 });
      this.xrTableRow4.Dpi = 254F;
      this.xrTableRow4.FormattingRules.Add(this.HiddenIfNoRectangularHole);
      this.xrTableRow4.Name = "";
      this.xrTableRow4.Weight = 0.4546443821896108D;

      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2.Dpi = 254F;
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2.Name = "";
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2.Padding = new DevExpress.XtraPrinting.PaddingInfo(28, 11, 0, 0, 254F);
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2.StylePriority.UsePadding = false;
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2.Text = "";
      this.xrtcNoteCrossSectionsAttenuationsTreatedSeparatelyWithBendingAtRectangularHole2.Weight = 1D;

      this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1 });
      this.xrTableRow3.Dpi = 254F;
      this.xrTableRow3.FormattingRules.Add(this.HiddenIfNoCustomPassLimit);
      this.xrTableRow3.Name = "";
      this.xrTableRow3.Weight = 0.4546443821896108D;

      this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
        new DevExpress.XtraReports.UI.XRBinding("", null, "") });
      this.xrTableCell1.Dpi = 254F;
      this.xrTableCell1.Name = "";
      this.xrTableCell1.Text = "";
      this.xrTableCell1.Weight = 1D;

      this.HiddenIfNoCustomPassLimit.Condition = "";
      this.HiddenIfNoCustomPassLimit.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfNoCustomPassLimit.Name = "";

      this.tableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.tableCell33 });
      this.tableRow64.Dpi = 254F;
      this.tableRow64.Name = "";
      this.tableRow64.Weight = 0.14319454402060572D;

      this.tableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
        | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.tableCell33.Dpi = 254F;
      this.tableCell33.Name = "";
      this.tableCell33.Weight = 1D;

      this.HideIfNoPitchAngle.Condition = "";
      this.HideIfNoPitchAngle.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HideIfNoPitchAngle.Name = "";

      this.HideIfDefaultKc90.Condition = "";
      this.HideIfDefaultKc90.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HideIfDefaultKc90.Name = "";

      this.TopMargin.Dpi = 254F;
      this.TopMargin.HeightF = 0F;
      this.TopMargin.Name = "";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

      this.BottomMargin.Dpi = 254F;
      this.BottomMargin.HeightF = 3.166796F;
      this.BottomMargin.Name = "";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

      this.ShowKm.Name = "";
      this.ShowKm.Type = typeof(bool);
      this.ShowKm.ValueInfo = "";
      this.ShowKm.Visible = false;

      this.bindingSource.DataSource = typeof(HoleReinforcementReportData);

      this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrtcNoteDesignAccordingToWB });
      this.xrTableRow10.Dpi = 254F;
      this.xrTableRow10.FormattingRules.Add(this.HiddenIfNotWB);
      this.xrTableRow10.Name = "";
      this.xrTableRow10.Weight = 0.45464443403074856D;

      this.xrtcNoteDesignAccordingToWB.Dpi = 254F;
      this.xrtcNoteDesignAccordingToWB.Name = "";
      this.xrtcNoteDesignAccordingToWB.Text = "";
      this.xrtcNoteDesignAccordingToWB.Weight = 1D;
      this.xrtcNoteDesignAccordingToWB.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcNoteDesignAccordingToWB_BeforePrint);

      this.HiddenIfWB.Condition = "";
      this.HiddenIfWB.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfWB.Name = "";

      this.HiddenIfNotWB.Condition = "";
      this.HiddenIfNotWB.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfNotWB.Name = "";

      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail,
        this.TopMargin,
        this.BottomMargin });
      this.DataSource = this.bindingSource;
      this.Dpi = 254F;
      this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
        this.HiddenIfNoCustomPassLimit,
        this.HideIfDefaultKc90,
        this.HideIfNoPitchAngle,
        this.HiddenIfNoAutoCalc,
        this.HiddenIfNoRectangularHole,
        this.HiddenIfRectangularHole,
        this.HiddenIfDINCountryCode,
        this.HiddenIfWB,
        this.HiddenIfNotWB });
      this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 3);
      this.PageHeight = 2970;
      this.PageWidth = 2100;
      this.PaperKind = System.Drawing.Printing.PaperKind.A4;
      this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.ShowKm });
      this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
      this.SnapGridSize = 25F;
      this.Version = "";
      ((System.ComponentModel.ISupportInitialize)(this.table11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
