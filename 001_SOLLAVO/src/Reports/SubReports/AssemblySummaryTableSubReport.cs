/*
 * Builds a DevExpress sub-report whose single Detail band holds a title label, a five-column
 * summary table and a vibration warning label. Table cells are bound to fields of
 * AssemblyReportData through bindingSource, and named formatting rules hide whole rows depending
 * on the six hidden bool parameters or on bound values. The constructor builds the layout in
 * InitializeComponent, then may relabel the column headers, while the three deflection header
 * cells relabel themselves in BeforePrint each time they render. With an empty data source the
 * report prints nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using iProXpress.Data;

namespace SOLLAVO.Reports.SubReports {
  public class AssemblySummaryTableSubReport : XtraReport {

    public AssemblySummaryTableSubReport() {
      // This call has to run first, because it creates the header cells the following lines assign
      // to.
      InitializeComponent();

      // When the flag is false, three of the four column captions come from Terminology lookups
      // instead of their design-time text. xrtcControlHeader keeps its design-time caption in both
      // cases.
      if (!Terminology.IncludesCapacityUtilizations) {
        this.xrtcMaxHeader.Text = Terminology.GetShortByID(1231);
        this.xrtcSFHeader.Text = Terminology.GetShortByID(1232);
        this.xrtcLCHeader.Text = Terminology.GetShortByID(1233);
      }
    }

    /// <summary>
    /// This runs on every render of the cell, so the caption is resolved at print time rather than
    /// at construction. The cell's current text is passed as the second argument of the lookup.
    /// </summary>
    private void xrtcDeflAPHeader_BeforePrint(object sender, PrintEventArgs e) {
      var xrtc = sender as XRTableCell;
      xrtc.Text = Terminology.GetShortByID(12, xrtc.Text);
    }

    /// <summary>
    /// This works the same way as the appearance-deflection handler, but looks up ID 10.
    /// </summary>
    private void xrtcDeflLTHeader_BeforePrint(object sender, PrintEventArgs e) {
      var xrtc = sender as XRTableCell;
      xrtc.Text = Terminology.GetShortByID(10, xrtc.Text);
    }

    /// <summary>
    /// This works the same way, but looks up ID 11.
    /// </summary>
    private void xrtcDeflLLHeader_BeforePrint(object sender, PrintEventArgs e) {
      var xrtc = sender as XRTableCell;
      xrtc.Text = Terminology.GetShortByID(11, xrtc.Text);
    }

    protected override void Dispose(bool disposing) {
      // The designer container is disposed only on an explicit dispose. The base report is then
      // released in both cases.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// This container owns bindingSource, which is created with it in InitializeComponent.
    /// </summary>
    private IContainer components;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    /// <summary>
    /// Its DataSource is the AssemblyReportData type, and it becomes the report's DataSource, so
    /// every XRBinding resolves its field against that type.
    /// </summary>
    private System.Windows.Forms.BindingSource bindingSource;
    /// <summary>
    /// All six Show parameters are bool and not visible in the parameter prompt, so their values
    /// have to be set by the code that hosts this sub-report.
    /// </summary>
    private Parameter ShowCompression;
    private Parameter ShowWithdrawal;
    private XRLabel xrSummaryTableHeader;
    /// <summary>
    /// Every row uses the same five cell weights, so the columns line up. For example, the weights
    /// sum to 4.7 across the 1905-wide table, which gives widths of about 426, 506, 324, 324 and
    /// 324 tenths of a millimetre.
    /// </summary>
    private XRTable xrtSummaryTable;
    private XRTableRow xrTableRow81;
    private XRTableCell xrTableCell408;
    private XRTableCell xrtcMaxHeader;
    private XRTableCell xrtcControlHeader;
    private XRTableCell xrtcSFHeader;
    private XRTableCell xrtcLCHeader;
    private XRTableRow xrtrScrewDesign;
    private XRTableCell xrtcScrewDesignHeader;
    private XRTableCell xrTableCell414;
    private XRTableCell xrTableCell415;
    private XRTableCell xrTableCell416;
    private XRTableCell xrTableCell417;
    private XRTableRow xrtrScrewDesignWithdrawal;
    private XRTableCell xrtcWithdrawalHeader;
    private XRTableCell xrTableCell419;
    private XRTableCell xrTableCell420;
    private XRTableCell xrTableCell421;
    private XRTableCell xrTableCell422;
    private XRTableRow xrtrMemberDesign;
    private XRTableCell xrtcMemberDesignHeader;
    private XRTableCell xrTableCell44;
    private XRTableCell xrTableCell57;
    private XRTableCell xrTableCell58;
    private XRTableCell xrTableCell59;
    private XRTableRow xrtrMemberDesignReaction;
    private XRTableCell xrtcReactionHeader;
    private XRTableCell xrTableCell61;
    private XRTableCell xrTableCell433;
    private XRTableCell xrTableCell434;
    private XRTableCell xrTableCell435;
    private XRTableRow xrtrMemberDesignShear;
    private XRTableCell xrtcShearHeader;
    private XRTableCell xrTableCell445;
    private XRTableCell xrTableCell446;
    private XRTableCell xrTableCell447;
    private XRTableCell xrTableCell448;
    private XRTableRow xrtrMemberDesignMember1Compression;
    private XRTableCell xrtcMember1CompressionHeader;
    private XRTableCell xrTableCell450;
    private XRTableCell xrTableCell494;
    private XRTableCell xrTableCell495;
    private XRTableCell xrTableCell496;
    private XRTableRow xrtrMemberDesignMember2Compression;
    private XRTableCell xrtcMember2CompressionHeader;
    private XRTableCell xrTableCell498;
    private XRTableCell xrTableCell499;
    private XRTableCell xrTableCell500;
    private XRTableCell xrTableCell501;
    private XRTableRow xrtrMemberDesignMember1Tension;
    private XRTableCell xrtcMember1TensionHeader;
    private XRTableCell xrTableCell503;
    private XRTableCell xrTableCell504;
    private XRTableCell xrTableCell505;
    private XRTableCell xrTableCell506;
    private XRTableRow xrtrMemberDesignMember2Tension;
    private XRTableCell xrtcMember2TensionHeader;
    private XRTableCell xrTableCell508;
    private XRTableCell xrTableCell509;
    private XRTableCell xrTableCell510;
    private XRTableCell xrTableCell511;
    private XRTableRow xrtrMemberDesignMember1Moment;
    private XRTableCell xrtcMember1MomentHeader;
    private XRTableCell xrTableCell513;
    private XRTableCell xrTableCell514;
    private XRTableCell xrTableCell515;
    private XRTableCell xrTableCell516;
    private XRTableRow xrtrMemberDesignMember2Moment;
    private XRTableCell xrtcMember2MomentHeader;
    private XRTableCell xrTableCell518;
    private XRTableCell xrTableCell519;
    private XRTableCell xrTableCell520;
    private XRTableCell xrTableCell521;
    private XRTableRow xrtrMemberDesignDeflPC;
    private XRTableCell xrtcDeflAPHeader;
    private XRTableCell xrTableCell523;
    private XRTableCell xrTableCell524;
    private XRTableCell xrTableCell525;
    private XRTableCell xrTableCell526;
    private XRTableRow xrtrMemberDesignDeflLT;
    private XRTableCell xrtcDeflLTHeader;
    private XRTableCell xrTableCell528;
    private XRTableCell xrTableCell529;
    private XRTableCell xrTableCell530;
    private XRTableCell xrTableCell531;
    private XRTableRow xrtrMemberDesignDeflLL;
    private XRTableCell xrtcDeflLLHeader;
    private XRTableCell xrTableCell533;
    private XRTableCell xrTableCell534;
    private XRTableCell xrTableCell535;
    private XRTableCell xrTableCell536;
    /// <summary>
    /// This is the last row. Its weight of about 0.11 makes it a thin strip whose bottom borders
    /// close the table below whichever rows remain visible.
    /// </summary>
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell2;
    private XRTableCell xrTableCell3;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell6;
    private XRTableRow xrtrScrewDesignCompression;
    private XRTableCell xrtcCompressionHeader;
    private XRTableCell xrTableCell11;
    private XRTableCell xrTableCell12;
    private XRTableCell xrTableCell13;
    private XRTableCell xrTableCell14;
    private Parameter ShowScrewDesign;
    private Parameter ShowMemberDesign;
    /// <summary>
    /// Each rule sets Visible to false when its condition holds. Several rules can be added to one
    /// row, as the screw-design sub-rows do with three each, and any one of them can hide the row.
    /// </summary>
    private FormattingRule HiddenIfScrewDesignNotShown;
    private FormattingRule HiddenIfCompressionNotShown;
    private FormattingRule HiddenIfWithdrawalNotShown;
    private FormattingRule HiddenIfMemberDesignNotShown;
    private FormattingRule HiddenIfCompressionIsNull;
    private FormattingRule HiddenIfWithdrawalIsNull;
    private Parameter ShowShear;
    private XRTableRow xrtrScrewDesignShear;
    private XRTableCell xrtcSDShearHeader;
    private XRTableCell xrTableCell7;
    private XRTableCell xrTableCell8;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell10;
    private FormattingRule HiddenIfShearIsNull;
    private FormattingRule HiddenIfShearNotShown;
    /// <summary>
    /// This label sits below the table at the same full width. It is shown or hidden only through
    /// HiddenIfNoVibrationWarning.
    /// </summary>
    private XRLabel xrVibrationWarning;
    private FormattingRule HiddenIfNoVibrationWarning;
    private XRTableRow xrtrScrewDesignAxialCompression;
    private XRTableCell xrtcAxialCompressionHeader;
    private XRTableCell xrTableCell15;
    private XRTableCell xrTableCell16;
    private XRTableCell xrTableCell17;
    private XRTableCell xrTableCell18;
    private FormattingRule HiddenIfAxialCompressionIsNull;
    private FormattingRule HiddenIfAxialCompressionNotShown;
    private Parameter ShowAxialCompression;
    private FormattingRule HiddenIfAppearanceDeflectionNotUsed;
    private FormattingRule HiddenIfLiveLoadDeflectionNotUsed;

    /// <summary>
    /// The Dpi of 254 together with TenthsOfAMillimeter units means every size and location here is
    /// in tenths of a millimetre. The table's row order sets the printed order: heading, screw
    /// design, member design, closing strip. Rules take effect only after they are registered in
    /// FormattingRuleSheet.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      this.Detail = new DetailBand();
      this.xrtSummaryTable = new XRTable();
      this.xrTableRow81 = new XRTableRow();
      this.xrTableCell408 = new XRTableCell();
      this.xrtcMaxHeader = new XRTableCell();
      this.xrtcControlHeader = new XRTableCell();
      this.xrtcSFHeader = new XRTableCell();
      this.xrtcLCHeader = new XRTableCell();
      this.xrtrScrewDesign = new XRTableRow();
      this.xrtcScrewDesignHeader = new XRTableCell();
      this.xrTableCell414 = new XRTableCell();
      this.xrTableCell415 = new XRTableCell();
      this.xrTableCell416 = new XRTableCell();
      this.xrTableCell417 = new XRTableCell();
      this.HiddenIfScrewDesignNotShown = new FormattingRule();
      this.xrtrScrewDesignCompression = new XRTableRow();
      this.xrtcCompressionHeader = new XRTableCell();
      this.xrTableCell11 = new XRTableCell();
      this.xrTableCell12 = new XRTableCell();
      this.xrTableCell13 = new XRTableCell();
      this.xrTableCell14 = new XRTableCell();
      this.HiddenIfCompressionNotShown = new FormattingRule();
      this.HiddenIfCompressionIsNull = new FormattingRule();
      this.xrtrScrewDesignAxialCompression = new XRTableRow();
      this.xrtcAxialCompressionHeader = new XRTableCell();
      this.xrTableCell15 = new XRTableCell();
      this.xrTableCell16 = new XRTableCell();
      this.xrTableCell17 = new XRTableCell();
      this.xrTableCell18 = new XRTableCell();
      this.HiddenIfAxialCompressionIsNull = new FormattingRule();
      this.HiddenIfAxialCompressionNotShown = new FormattingRule();
      this.xrtrScrewDesignWithdrawal = new XRTableRow();
      this.xrtcWithdrawalHeader = new XRTableCell();
      this.xrTableCell419 = new XRTableCell();
      this.xrTableCell420 = new XRTableCell();
      this.xrTableCell421 = new XRTableCell();
      this.xrTableCell422 = new XRTableCell();
      this.HiddenIfWithdrawalNotShown = new FormattingRule();
      this.HiddenIfWithdrawalIsNull = new FormattingRule();
      this.xrtrScrewDesignShear = new XRTableRow();
      this.xrtcSDShearHeader = new XRTableCell();
      this.xrTableCell7 = new XRTableCell();
      this.xrTableCell8 = new XRTableCell();
      this.xrTableCell9 = new XRTableCell();
      this.xrTableCell10 = new XRTableCell();
      this.HiddenIfShearIsNull = new FormattingRule();
      this.HiddenIfShearNotShown = new FormattingRule();
      this.xrtrMemberDesign = new XRTableRow();
      this.xrtcMemberDesignHeader = new XRTableCell();
      this.xrTableCell44 = new XRTableCell();
      this.xrTableCell57 = new XRTableCell();
      this.xrTableCell58 = new XRTableCell();
      this.xrTableCell59 = new XRTableCell();
      this.HiddenIfMemberDesignNotShown = new FormattingRule();
      this.xrtrMemberDesignReaction = new XRTableRow();
      this.xrtcReactionHeader = new XRTableCell();
      this.xrTableCell61 = new XRTableCell();
      this.xrTableCell433 = new XRTableCell();
      this.xrTableCell434 = new XRTableCell();
      this.xrTableCell435 = new XRTableCell();
      this.xrtrMemberDesignShear = new XRTableRow();
      this.xrtcShearHeader = new XRTableCell();
      this.xrTableCell445 = new XRTableCell();
      this.xrTableCell446 = new XRTableCell();
      this.xrTableCell447 = new XRTableCell();
      this.xrTableCell448 = new XRTableCell();
      this.xrtrMemberDesignMember1Compression = new XRTableRow();
      this.xrtcMember1CompressionHeader = new XRTableCell();
      this.xrTableCell450 = new XRTableCell();
      this.xrTableCell494 = new XRTableCell();
      this.xrTableCell495 = new XRTableCell();
      this.xrTableCell496 = new XRTableCell();
      this.xrtrMemberDesignMember2Compression = new XRTableRow();
      this.xrtcMember2CompressionHeader = new XRTableCell();
      this.xrTableCell498 = new XRTableCell();
      this.xrTableCell499 = new XRTableCell();
      this.xrTableCell500 = new XRTableCell();
      this.xrTableCell501 = new XRTableCell();
      this.xrtrMemberDesignMember1Tension = new XRTableRow();
      this.xrtcMember1TensionHeader = new XRTableCell();
      this.xrTableCell503 = new XRTableCell();
      this.xrTableCell504 = new XRTableCell();
      this.xrTableCell505 = new XRTableCell();
      this.xrTableCell506 = new XRTableCell();
      this.xrtrMemberDesignMember2Tension = new XRTableRow();
      this.xrtcMember2TensionHeader = new XRTableCell();
      this.xrTableCell508 = new XRTableCell();
      this.xrTableCell509 = new XRTableCell();
      this.xrTableCell510 = new XRTableCell();
      this.xrTableCell511 = new XRTableCell();
      this.xrtrMemberDesignMember1Moment = new XRTableRow();
      this.xrtcMember1MomentHeader = new XRTableCell();
      this.xrTableCell513 = new XRTableCell();
      this.xrTableCell514 = new XRTableCell();
      this.xrTableCell515 = new XRTableCell();
      this.xrTableCell516 = new XRTableCell();
      this.xrtrMemberDesignMember2Moment = new XRTableRow();
      this.xrtcMember2MomentHeader = new XRTableCell();
      this.xrTableCell518 = new XRTableCell();
      this.xrTableCell519 = new XRTableCell();
      this.xrTableCell520 = new XRTableCell();
      this.xrTableCell521 = new XRTableCell();
      this.xrtrMemberDesignDeflPC = new XRTableRow();
      this.xrtcDeflAPHeader = new XRTableCell();
      this.xrTableCell523 = new XRTableCell();
      this.xrTableCell524 = new XRTableCell();
      this.xrTableCell525 = new XRTableCell();
      this.xrTableCell526 = new XRTableCell();
      this.HiddenIfAppearanceDeflectionNotUsed = new FormattingRule();
      this.xrtrMemberDesignDeflLT = new XRTableRow();
      this.xrtcDeflLTHeader = new XRTableCell();
      this.xrTableCell528 = new XRTableCell();
      this.xrTableCell529 = new XRTableCell();
      this.xrTableCell530 = new XRTableCell();
      this.xrTableCell531 = new XRTableCell();
      this.xrtrMemberDesignDeflLL = new XRTableRow();
      this.xrtcDeflLLHeader = new XRTableCell();
      this.xrTableCell533 = new XRTableCell();
      this.xrTableCell534 = new XRTableCell();
      this.xrTableCell535 = new XRTableCell();
      this.xrTableCell536 = new XRTableCell();
      this.HiddenIfLiveLoadDeflectionNotUsed = new FormattingRule();
      this.xrTableRow1 = new XRTableRow();
      this.xrTableCell1 = new XRTableCell();
      this.xrTableCell2 = new XRTableCell();
      this.xrTableCell3 = new XRTableCell();
      this.xrTableCell5 = new XRTableCell();
      this.xrTableCell6 = new XRTableCell();
      this.xrSummaryTableHeader = new XRLabel();
      this.xrVibrationWarning = new XRLabel();
      this.HiddenIfNoVibrationWarning = new FormattingRule();
      this.TopMargin = new TopMarginBand();
      this.BottomMargin = new BottomMarginBand();
      this.ShowCompression = new Parameter();
      this.ShowWithdrawal = new Parameter();
      this.ShowScrewDesign = new Parameter();
      this.ShowMemberDesign = new Parameter();
      this.ShowShear = new Parameter();
      this.ShowAxialCompression = new Parameter();
      this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
      ((ISupportInitialize)(this.xrtSummaryTable)).BeginInit();
      ((ISupportInitialize)(this.bindingSource)).BeginInit();
      ((ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new XRControl[] {
            this.xrtSummaryTable,
            this.xrSummaryTableHeader,
            this.xrVibrationWarning});
      this.Detail.Dpi = 254F;
      this.Detail.HeightF = 1046.177F;
      this.Detail.KeepTogether = true;
      this.Detail.KeepTogetherWithDetailReports = true;
      this.Detail.Name = EncodedStrings.Get(65050093);
      this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrtSummaryTable
      // 
      this.xrtSummaryTable.Dpi = 254F;
      this.xrtSummaryTable.KeepTogether = true;
      this.xrtSummaryTable.LocationFloat = new PointFloat(0F, 63.5F);
      this.xrtSummaryTable.Name = EncodedStrings.Get(65138731);
      this.xrtSummaryTable.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
      this.xrtSummaryTable.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow81,
            this.xrtrScrewDesign,
            this.xrtrScrewDesignCompression,
            this.xrtrScrewDesignAxialCompression,
            this.xrtrScrewDesignWithdrawal,
            this.xrtrScrewDesignShear,
            this.xrtrMemberDesign,
            this.xrtrMemberDesignReaction,
            this.xrtrMemberDesignShear,
            this.xrtrMemberDesignMember1Compression,
            this.xrtrMemberDesignMember2Compression,
            this.xrtrMemberDesignMember1Tension,
            this.xrtrMemberDesignMember2Tension,
            this.xrtrMemberDesignMember1Moment,
            this.xrtrMemberDesignMember2Moment,
            this.xrtrMemberDesignDeflPC,
            this.xrtrMemberDesignDeflLT,
            this.xrtrMemberDesignDeflLL,
            this.xrTableRow1});
      this.xrtSummaryTable.SizeF = new SizeF(1905F, 921.3995F);
      this.xrtSummaryTable.StylePriority.UsePadding = false;
      // 
      // xrTableRow81
      // 
      this.xrTableRow81.Borders = DevExpress.XtraPrinting.BorderSide.Top;
      this.xrTableRow81.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell408,
            this.xrtcMaxHeader,
            this.xrtcControlHeader,
            this.xrtcSFHeader,
            this.xrtcLCHeader});
      this.xrTableRow81.Dpi = 254F;
      this.xrTableRow81.Name = EncodedStrings.Get(65138885);
      this.xrTableRow81.StylePriority.UseBorders = false;
      this.xrTableRow81.Weight = 0.8D;
      // 
      // xrTableCell408
      // 
      this.xrTableCell408.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell408.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
      this.xrTableCell408.Dpi = 254F;
      this.xrTableCell408.Name = EncodedStrings.Get(65138898);
      this.xrTableCell408.StylePriority.UseBackColor = false;
      this.xrTableCell408.StylePriority.UseBorders = false;
      this.xrTableCell408.Weight = 1.0512339754680324D;
      // 
      // xrtcMaxHeader
      // 
      this.xrtcMaxHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMaxHeader.Dpi = 254F;
      this.xrtcMaxHeader.Name = EncodedStrings.Get(65113162);
      this.xrtcMaxHeader.StylePriority.UseBackColor = false;
      this.xrtcMaxHeader.StylePriority.UseTextAlignment = false;
      this.xrtcMaxHeader.Text = EncodedStrings.Get(65140980);
      this.xrtcMaxHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrtcMaxHeader.Weight = 1.2487660245319676D;
      // 
      // xrtcControlHeader
      // 
      this.xrtcControlHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcControlHeader.Dpi = 254F;
      this.xrtcControlHeader.Name = EncodedStrings.Get(65140986);
      this.xrtcControlHeader.StylePriority.UseBackColor = false;
      this.xrtcControlHeader.StylePriority.UseTextAlignment = false;
      this.xrtcControlHeader.Text = EncodedStrings.Get(65140882);
      this.xrtcControlHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrtcControlHeader.Weight = 0.8D;
      // 
      // xrtcSFHeader
      // 
      this.xrtcSFHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcSFHeader.Dpi = 254F;
      this.xrtcSFHeader.Name = EncodedStrings.Get(65140900);
      this.xrtcSFHeader.StylePriority.UseBackColor = false;
      this.xrtcSFHeader.StylePriority.UseTextAlignment = false;
      this.xrtcSFHeader.Text = EncodedStrings.Get(65140913);
      this.xrtcSFHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrtcSFHeader.Weight = 0.8D;
      // 
      // xrtcLCHeader
      // 
      this.xrtcLCHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcLCHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcLCHeader.Dpi = 254F;
      this.xrtcLCHeader.Name = EncodedStrings.Get(65140920);
      this.xrtcLCHeader.StylePriority.UseBackColor = false;
      this.xrtcLCHeader.StylePriority.UseBorders = false;
      this.xrtcLCHeader.StylePriority.UseTextAlignment = false;
      this.xrtcLCHeader.Text = EncodedStrings.Get(65142613);
      this.xrtcLCHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrtcLCHeader.Weight = 0.7999999999999998D;
      // 
      // xrtrScrewDesign
      // 
      this.xrtrScrewDesign.Cells.AddRange(new XRTableCell[] {
            this.xrtcScrewDesignHeader,
            this.xrTableCell414,
            this.xrTableCell415,
            this.xrTableCell416,
            this.xrTableCell417});
      this.xrtrScrewDesign.Dpi = 254F;
      this.xrtrScrewDesign.FormattingRules.Add(this.HiddenIfScrewDesignNotShown);
      this.xrtrScrewDesign.Name = EncodedStrings.Get(65140514);
      this.xrtrScrewDesign.Weight = 0.8D;
      // 
      // xrtcScrewDesignHeader
      // 
      this.xrtcScrewDesignHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcScrewDesignHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left;
      this.xrtcScrewDesignHeader.Dpi = 254F;
      this.xrtcScrewDesignHeader.Name = EncodedStrings.Get(65142620);
      this.xrtcScrewDesignHeader.StylePriority.UseBackColor = false;
      this.xrtcScrewDesignHeader.StylePriority.UseBorders = false;
      this.xrtcScrewDesignHeader.Text = EncodedStrings.Get(65139690);
      this.xrtcScrewDesignHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell414
      // 
      this.xrTableCell414.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell414.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell414.Dpi = 254F;
      this.xrTableCell414.Name = EncodedStrings.Get(65140734);
      this.xrTableCell414.StylePriority.UseBackColor = false;
      this.xrTableCell414.StylePriority.UseBorders = false;
      this.xrTableCell414.Weight = 1.2487660245319676D;
      // 
      // xrTableCell415
      // 
      this.xrTableCell415.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell415.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell415.Dpi = 254F;
      this.xrTableCell415.Name = EncodedStrings.Get(65140312);
      this.xrTableCell415.StylePriority.UseBackColor = false;
      this.xrTableCell415.StylePriority.UseBorders = false;
      this.xrTableCell415.Weight = 0.8D;
      // 
      // xrTableCell416
      // 
      this.xrTableCell416.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell416.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell416.Dpi = 254F;
      this.xrTableCell416.Name = EncodedStrings.Get(65140422);
      this.xrTableCell416.StylePriority.UseBackColor = false;
      this.xrTableCell416.StylePriority.UseBorders = false;
      this.xrTableCell416.Weight = 0.8D;
      // 
      // xrTableCell417
      // 
      this.xrTableCell417.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell417.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell417.Dpi = 254F;
      this.xrTableCell417.Name = EncodedStrings.Get(65142640);
      this.xrTableCell417.StylePriority.UseBackColor = false;
      this.xrTableCell417.StylePriority.UseBorders = false;
      this.xrTableCell417.Weight = 0.7999999999999998D;
      // 
      // HiddenIfScrewDesignNotShown
      // 
      this.HiddenIfScrewDesignNotShown.Condition = EncodedStrings.Get(65140942);
      this.HiddenIfScrewDesignNotShown.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfScrewDesignNotShown.Name = EncodedStrings.Get(65142539);
      // 
      // xrtrScrewDesignCompression
      // 
      this.xrtrScrewDesignCompression.Cells.AddRange(new XRTableCell[] {
            this.xrtcCompressionHeader,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14});
      this.xrtrScrewDesignCompression.Dpi = 254F;
      this.xrtrScrewDesignCompression.FormattingRules.Add(this.HiddenIfScrewDesignNotShown);
      this.xrtrScrewDesignCompression.FormattingRules.Add(this.HiddenIfCompressionNotShown);
      this.xrtrScrewDesignCompression.FormattingRules.Add(this.HiddenIfCompressionIsNull);
      this.xrtrScrewDesignCompression.Name = EncodedStrings.Get(65140047);
      this.xrtrScrewDesignCompression.Weight = 0.8D;
      // 
      // xrtcCompressionHeader
      // 
      this.xrtcCompressionHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcCompressionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcCompressionHeader.Dpi = 254F;
      this.xrtcCompressionHeader.Name = EncodedStrings.Get(65140078);
      this.xrtcCompressionHeader.StylePriority.UseBackColor = false;
      this.xrtcCompressionHeader.StylePriority.UseBorders = false;
      this.xrtcCompressionHeader.Text = EncodedStrings.Get(65133761);
      this.xrtcCompressionHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell11
      // 
      this.xrTableCell11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65130196))});
      this.xrTableCell11.Dpi = 254F;
      this.xrTableCell11.Name = EncodedStrings.Get(65045856);
      this.xrTableCell11.StylePriority.UseTextAlignment = false;
      this.xrTableCell11.Text = EncodedStrings.Get(65045856);
      this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell11.Weight = 1.2487660245319676D;
      // 
      // xrTableCell12
      // 
      this.xrTableCell12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65130233))});
      this.xrTableCell12.Dpi = 254F;
      this.xrTableCell12.Name = EncodedStrings.Get(65050795);
      this.xrTableCell12.StylePriority.UseTextAlignment = false;
      this.xrTableCell12.Text = EncodedStrings.Get(65050795);
      this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell12.Weight = 0.8D;
      // 
      // xrTableCell13
      // 
      this.xrTableCell13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65130154))});
      this.xrTableCell13.Dpi = 254F;
      this.xrTableCell13.Name = EncodedStrings.Get(65052487);
      this.xrTableCell13.StylePriority.UseTextAlignment = false;
      this.xrTableCell13.Text = EncodedStrings.Get(65052487);
      this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell13.Weight = 0.8D;
      // 
      // xrTableCell14
      // 
      this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129808))});
      this.xrTableCell14.Dpi = 254F;
      this.xrTableCell14.Name = EncodedStrings.Get(65047620);
      this.xrTableCell14.StylePriority.UseBorders = false;
      this.xrTableCell14.StylePriority.UseTextAlignment = false;
      this.xrTableCell14.Text = EncodedStrings.Get(65047620);
      this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell14.Weight = 0.7999999999999998D;
      // 
      // HiddenIfCompressionNotShown
      // 
      this.HiddenIfCompressionNotShown.Condition = EncodedStrings.Get(65128703);
      this.HiddenIfCompressionNotShown.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfCompressionNotShown.Name = EncodedStrings.Get(65128611);
      // 
      // HiddenIfCompressionIsNull
      // 
      this.HiddenIfCompressionIsNull.Condition = EncodedStrings.Get(65130305);
      this.HiddenIfCompressionIsNull.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfCompressionIsNull.Name = EncodedStrings.Get(65130352);
      // 
      // xrtrScrewDesignAxialCompression
      // 
      this.xrtrScrewDesignAxialCompression.Cells.AddRange(new XRTableCell[] {
            this.xrtcAxialCompressionHeader,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18});
      this.xrtrScrewDesignAxialCompression.Dpi = 254F;
      this.xrtrScrewDesignAxialCompression.FormattingRules.Add(this.HiddenIfAxialCompressionIsNull);
      this.xrtrScrewDesignAxialCompression.FormattingRules.Add(this.HiddenIfAxialCompressionNotShown);
      this.xrtrScrewDesignAxialCompression.FormattingRules.Add(this.HiddenIfScrewDesignNotShown);
      this.xrtrScrewDesignAxialCompression.Name = EncodedStrings.Get(65129730);
      this.xrtrScrewDesignAxialCompression.Weight = 0.8D;
      // 
      // xrtcAxialCompressionHeader
      // 
      this.xrtcAxialCompressionHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcAxialCompressionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcAxialCompressionHeader.Dpi = 254F;
      this.xrtcAxialCompressionHeader.Name = EncodedStrings.Get(65133791);
      this.xrtcAxialCompressionHeader.StylePriority.UseBackColor = false;
      this.xrtcAxialCompressionHeader.StylePriority.UseBorders = false;
      this.xrtcAxialCompressionHeader.Text = EncodedStrings.Get(65133822);
      this.xrtcAxialCompressionHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell15
      // 
      this.xrTableCell15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129772))});
      this.xrTableCell15.Dpi = 254F;
      this.xrTableCell15.Name = EncodedStrings.Get(65047500);
      this.xrTableCell15.StylePriority.UseTextAlignment = false;
      this.xrTableCell15.Text = EncodedStrings.Get(65047500);
      this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell15.Weight = 1.2487660245319676D;
      // 
      // xrTableCell16
      // 
      this.xrTableCell16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129948))});
      this.xrTableCell16.Dpi = 254F;
      this.xrTableCell16.Name = EncodedStrings.Get(65045884);
      this.xrTableCell16.StylePriority.UseTextAlignment = false;
      this.xrTableCell16.Text = EncodedStrings.Get(65045884);
      this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell16.Weight = 0.8D;
      // 
      // xrTableCell17
      // 
      this.xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129864))});
      this.xrTableCell17.Dpi = 254F;
      this.xrTableCell17.Name = EncodedStrings.Get(65052499);
      this.xrTableCell17.StylePriority.UseTextAlignment = false;
      this.xrTableCell17.Text = EncodedStrings.Get(65052499);
      this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell17.Weight = 0.8D;
      // 
      // xrTableCell18
      // 
      this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129913))});
      this.xrTableCell18.Dpi = 254F;
      this.xrTableCell18.Name = EncodedStrings.Get(65045560);
      this.xrTableCell18.StylePriority.UseBorders = false;
      this.xrTableCell18.StylePriority.UseTextAlignment = false;
      this.xrTableCell18.Text = EncodedStrings.Get(65045560);
      this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell18.Weight = 0.7999999999999998D;
      // 
      // HiddenIfAxialCompressionIsNull
      // 
      this.HiddenIfAxialCompressionIsNull.Condition = EncodedStrings.Get(65129590);
      this.HiddenIfAxialCompressionIsNull.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfAxialCompressionIsNull.Name = EncodedStrings.Get(65129504);
      // 
      // HiddenIfAxialCompressionNotShown
      // 
      this.HiddenIfAxialCompressionNotShown.Condition = EncodedStrings.Get(65129675);
      this.HiddenIfAxialCompressionNotShown.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfAxialCompressionNotShown.Name = EncodedStrings.Get(65129722);
      // 
      // xrtrScrewDesignWithdrawal
      // 
      this.xrtrScrewDesignWithdrawal.Cells.AddRange(new XRTableCell[] {
            this.xrtcWithdrawalHeader,
            this.xrTableCell419,
            this.xrTableCell420,
            this.xrTableCell421,
            this.xrTableCell422});
      this.xrtrScrewDesignWithdrawal.Dpi = 254F;
      this.xrtrScrewDesignWithdrawal.FormattingRules.Add(this.HiddenIfScrewDesignNotShown);
      this.xrtrScrewDesignWithdrawal.FormattingRules.Add(this.HiddenIfWithdrawalNotShown);
      this.xrtrScrewDesignWithdrawal.FormattingRules.Add(this.HiddenIfWithdrawalIsNull);
      this.xrtrScrewDesignWithdrawal.Name = EncodedStrings.Get(65139961);
      this.xrtrScrewDesignWithdrawal.Weight = 0.8D;
      // 
      // xrtcWithdrawalHeader
      // 
      this.xrtcWithdrawalHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcWithdrawalHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcWithdrawalHeader.Dpi = 254F;
      this.xrtcWithdrawalHeader.Name = EncodedStrings.Get(65139865);
      this.xrtcWithdrawalHeader.StylePriority.UseBackColor = false;
      this.xrtcWithdrawalHeader.StylePriority.UseBorders = false;
      this.xrtcWithdrawalHeader.Text = EncodedStrings.Get(65133718);
      this.xrtcWithdrawalHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell419
      // 
      this.xrTableCell419.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTableCell419.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129635))});
      this.xrTableCell419.Dpi = 254F;
      this.xrTableCell419.Name = EncodedStrings.Get(65141505);
      this.xrTableCell419.StylePriority.UseBorders = false;
      this.xrTableCell419.StylePriority.UseTextAlignment = false;
      this.xrTableCell419.Text = EncodedStrings.Get(65141505);
      this.xrTableCell419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell419.Weight = 1.2487660245319676D;
      // 
      // xrTableCell420
      // 
      this.xrTableCell420.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTableCell420.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090377))});
      this.xrTableCell420.Dpi = 254F;
      this.xrTableCell420.Name = EncodedStrings.Get(65141647);
      this.xrTableCell420.StylePriority.UseBorders = false;
      this.xrTableCell420.StylePriority.UseTextAlignment = false;
      this.xrTableCell420.Text = EncodedStrings.Get(65141647);
      this.xrTableCell420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell420.Weight = 0.8D;
      // 
      // xrTableCell421
      // 
      this.xrTableCell421.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTableCell421.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090427))});
      this.xrTableCell421.Dpi = 254F;
      this.xrTableCell421.Name = EncodedStrings.Get(65141261);
      this.xrTableCell421.StylePriority.UseBorders = false;
      this.xrTableCell421.StylePriority.UseTextAlignment = false;
      this.xrTableCell421.Text = EncodedStrings.Get(65141261);
      this.xrTableCell421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell421.Weight = 0.8D;
      // 
      // xrTableCell422
      // 
      this.xrTableCell422.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell422.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090338))});
      this.xrTableCell422.Dpi = 254F;
      this.xrTableCell422.Name = EncodedStrings.Get(65142208);
      this.xrTableCell422.StylePriority.UseBorders = false;
      this.xrTableCell422.StylePriority.UseTextAlignment = false;
      this.xrTableCell422.Text = EncodedStrings.Get(65142208);
      this.xrTableCell422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell422.Weight = 0.7999999999999998D;
      // 
      // HiddenIfWithdrawalNotShown
      // 
      this.HiddenIfWithdrawalNotShown.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfWithdrawalNotShown.Name = EncodedStrings.Get(65130256);
      // 
      // HiddenIfWithdrawalIsNull
      // 
      this.HiddenIfWithdrawalIsNull.Condition = EncodedStrings.Get(65130303);
      this.HiddenIfWithdrawalIsNull.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfWithdrawalIsNull.Name = EncodedStrings.Get(65130479);
      // 
      // xrtrScrewDesignShear
      // 
      this.xrtrScrewDesignShear.Cells.AddRange(new XRTableCell[] {
            this.xrtcSDShearHeader,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
      this.xrtrScrewDesignShear.Dpi = 254F;
      this.xrtrScrewDesignShear.FormattingRules.Add(this.HiddenIfScrewDesignNotShown);
      this.xrtrScrewDesignShear.FormattingRules.Add(this.HiddenIfShearIsNull);
      this.xrtrScrewDesignShear.FormattingRules.Add(this.HiddenIfShearNotShown);
      this.xrtrScrewDesignShear.Name = EncodedStrings.Get(65141390);
      this.xrtrScrewDesignShear.Weight = 0.8D;
      // 
      // xrtcSDShearHeader
      // 
      this.xrtcSDShearHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcSDShearHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcSDShearHeader.Dpi = 254F;
      this.xrtcSDShearHeader.Name = EncodedStrings.Get(65141411);
      this.xrtcSDShearHeader.StylePriority.UseBackColor = false;
      this.xrtcSDShearHeader.StylePriority.UseBorders = false;
      this.xrtcSDShearHeader.Text = EncodedStrings.Get(65133733);
      this.xrtcSDShearHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell7
      // 
      this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129032))});
      this.xrTableCell7.Dpi = 254F;
      this.xrTableCell7.Name = EncodedStrings.Get(65046720);
      this.xrTableCell7.StylePriority.UseTextAlignment = false;
      this.xrTableCell7.Text = EncodedStrings.Get(65046720);
      this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell7.Weight = 1.2487660245319676D;
      // 
      // xrTableCell8
      // 
      this.xrTableCell8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129087))});
      this.xrTableCell8.Dpi = 254F;
      this.xrTableCell8.Name = EncodedStrings.Get(65048522);
      this.xrTableCell8.StylePriority.UseTextAlignment = false;
      this.xrTableCell8.Text = EncodedStrings.Get(65048522);
      this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell8.Weight = 0.8D;
      // 
      // xrTableCell9
      // 
      this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65128994))});
      this.xrTableCell9.Dpi = 254F;
      this.xrTableCell9.Name = EncodedStrings.Get(65048291);
      this.xrTableCell9.StylePriority.UseTextAlignment = false;
      this.xrTableCell9.Text = EncodedStrings.Get(65048291);
      this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell9.Weight = 0.8D;
      // 
      // xrTableCell10
      // 
      this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65129162))});
      this.xrTableCell10.Dpi = 254F;
      this.xrTableCell10.Name = EncodedStrings.Get(65047876);
      this.xrTableCell10.StylePriority.UseBorders = false;
      this.xrTableCell10.StylePriority.UseTextAlignment = false;
      this.xrTableCell10.Text = EncodedStrings.Get(65047876);
      this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell10.Weight = 0.7999999999999998D;
      // 
      // HiddenIfShearIsNull
      // 
      this.HiddenIfShearIsNull.Condition = EncodedStrings.Get(65129214);
      this.HiddenIfShearIsNull.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfShearIsNull.Name = EncodedStrings.Get(65129135);
      // 
      // HiddenIfShearNotShown
      // 
      this.HiddenIfShearNotShown.Condition = EncodedStrings.Get(65128773);
      this.HiddenIfShearNotShown.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfShearNotShown.Name = EncodedStrings.Get(65128815);
      // 
      // xrtrMemberDesign
      // 
      this.xrtrMemberDesign.Cells.AddRange(new XRTableCell[] {
            this.xrtcMemberDesignHeader,
            this.xrTableCell44,
            this.xrTableCell57,
            this.xrTableCell58,
            this.xrTableCell59});
      this.xrtrMemberDesign.Dpi = 254F;
      this.xrtrMemberDesign.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesign.Name = EncodedStrings.Get(65141945);
      this.xrtrMemberDesign.Weight = 0.8D;
      // 
      // xrtcMemberDesignHeader
      // 
      this.xrtcMemberDesignHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMemberDesignHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left;
      this.xrtcMemberDesignHeader.Dpi = 254F;
      this.xrtcMemberDesignHeader.Name = EncodedStrings.Get(65135442);
      this.xrtcMemberDesignHeader.StylePriority.UseBackColor = false;
      this.xrtcMemberDesignHeader.StylePriority.UseBorders = false;
      this.xrtcMemberDesignHeader.Text = EncodedStrings.Get(65135477);
      this.xrtcMemberDesignHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell44
      // 
      this.xrTableCell44.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell44.Dpi = 254F;
      this.xrTableCell44.Name = EncodedStrings.Get(65065641);
      this.xrTableCell44.StylePriority.UseBackColor = false;
      this.xrTableCell44.StylePriority.UseBorders = false;
      this.xrTableCell44.Weight = 1.2487660245319676D;
      // 
      // xrTableCell57
      // 
      this.xrTableCell57.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell57.Dpi = 254F;
      this.xrTableCell57.Name = EncodedStrings.Get(65072332);
      this.xrTableCell57.StylePriority.UseBackColor = false;
      this.xrTableCell57.StylePriority.UseBorders = false;
      this.xrTableCell57.Weight = 0.8D;
      // 
      // xrTableCell58
      // 
      this.xrTableCell58.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell58.Dpi = 254F;
      this.xrTableCell58.Name = EncodedStrings.Get(65066596);
      this.xrTableCell58.StylePriority.UseBackColor = false;
      this.xrTableCell58.StylePriority.UseBorders = false;
      this.xrTableCell58.Weight = 0.8D;
      // 
      // xrTableCell59
      // 
      this.xrTableCell59.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell59.Dpi = 254F;
      this.xrTableCell59.Name = EncodedStrings.Get(65065843);
      this.xrTableCell59.StylePriority.UseBackColor = false;
      this.xrTableCell59.StylePriority.UseBorders = false;
      this.xrTableCell59.Weight = 0.7999999999999998D;
      // 
      // HiddenIfMemberDesignNotShown
      // 
      this.HiddenIfMemberDesignNotShown.Condition = EncodedStrings.Get(65135361);
      this.HiddenIfMemberDesignNotShown.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfMemberDesignNotShown.Name = EncodedStrings.Get(65135412);
      // 
      // xrtrMemberDesignReaction
      // 
      this.xrtrMemberDesignReaction.Cells.AddRange(new XRTableCell[] {
            this.xrtcReactionHeader,
            this.xrTableCell61,
            this.xrTableCell433,
            this.xrTableCell434,
            this.xrTableCell435});
      this.xrtrMemberDesignReaction.Dpi = 254F;
      this.xrtrMemberDesignReaction.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignReaction.Name = EncodedStrings.Get(65135569);
      this.xrtrMemberDesignReaction.Weight = 0.8D;
      // 
      // xrtcReactionHeader
      // 
      this.xrtcReactionHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcReactionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcReactionHeader.Dpi = 254F;
      this.xrtcReactionHeader.Name = EncodedStrings.Get(65135602);
      this.xrtcReactionHeader.StylePriority.UseBackColor = false;
      this.xrtcReactionHeader.StylePriority.UseBorders = false;
      this.xrtcReactionHeader.Text = EncodedStrings.Get(65126794);
      this.xrtcReactionHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell61
      // 
      this.xrTableCell61.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090517))});
      this.xrTableCell61.Dpi = 254F;
      this.xrTableCell61.Name = EncodedStrings.Get(65070953);
      this.xrTableCell61.StylePriority.UseTextAlignment = false;
      this.xrTableCell61.Text = EncodedStrings.Get(65070953);
      this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell61.Weight = 1.2487660245319676D;
      // 
      // xrTableCell433
      // 
      this.xrTableCell433.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090557))});
      this.xrTableCell433.Dpi = 254F;
      this.xrTableCell433.Name = EncodedStrings.Get(65135195);
      this.xrTableCell433.StylePriority.UseTextAlignment = false;
      this.xrTableCell433.Text = EncodedStrings.Get(65135195);
      this.xrTableCell433.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell433.Weight = 0.8D;
      // 
      // xrTableCell434
      // 
      this.xrTableCell434.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090465))});
      this.xrTableCell434.Dpi = 254F;
      this.xrTableCell434.Name = EncodedStrings.Get(65072404);
      this.xrTableCell434.StylePriority.UseTextAlignment = false;
      this.xrTableCell434.Text = EncodedStrings.Get(65072404);
      this.xrTableCell434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell434.Weight = 0.8D;
      // 
      // xrTableCell435
      // 
      this.xrTableCell435.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell435.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090122))});
      this.xrTableCell435.Dpi = 254F;
      this.xrTableCell435.Name = EncodedStrings.Get(65135137);
      this.xrTableCell435.StylePriority.UseBorders = false;
      this.xrTableCell435.StylePriority.UseTextAlignment = false;
      this.xrTableCell435.Text = EncodedStrings.Get(65135137);
      this.xrTableCell435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell435.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignShear
      // 
      this.xrtrMemberDesignShear.Cells.AddRange(new XRTableCell[] {
            this.xrtcShearHeader,
            this.xrTableCell445,
            this.xrTableCell446,
            this.xrTableCell447,
            this.xrTableCell448});
      this.xrtrMemberDesignShear.Dpi = 254F;
      this.xrtrMemberDesignShear.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignShear.Name = EncodedStrings.Get(65135164);
      this.xrtrMemberDesignShear.Weight = 0.8D;
      // 
      // xrtcShearHeader
      // 
      this.xrtcShearHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcShearHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcShearHeader.Dpi = 254F;
      this.xrtcShearHeader.Name = EncodedStrings.Get(65135312);
      this.xrtcShearHeader.StylePriority.UseBackColor = false;
      this.xrtcShearHeader.StylePriority.UseBorders = false;
      this.xrtcShearHeader.Text = EncodedStrings.Get(65133733);
      this.xrtcShearHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell445
      // 
      this.xrTableCell445.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090175))});
      this.xrTableCell445.Dpi = 254F;
      this.xrTableCell445.Name = EncodedStrings.Get(65135256);
      this.xrTableCell445.StylePriority.UseTextAlignment = false;
      this.xrTableCell445.Text = EncodedStrings.Get(65135256);
      this.xrTableCell445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell445.Weight = 1.2487660245319676D;
      // 
      // xrTableCell446
      // 
      this.xrTableCell446.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090074))});
      this.xrTableCell446.Dpi = 254F;
      this.xrTableCell446.Name = EncodedStrings.Get(65072177);
      this.xrTableCell446.StylePriority.UseTextAlignment = false;
      this.xrTableCell446.Text = EncodedStrings.Get(65072177);
      this.xrTableCell446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell446.Weight = 0.8D;
      // 
      // xrTableCell447
      // 
      this.xrTableCell447.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090241))});
      this.xrTableCell447.Dpi = 254F;
      this.xrTableCell447.Name = EncodedStrings.Get(65134962);
      this.xrTableCell447.StylePriority.UseTextAlignment = false;
      this.xrTableCell447.Text = EncodedStrings.Get(65134962);
      this.xrTableCell447.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell447.Weight = 0.8D;
      // 
      // xrTableCell448
      // 
      this.xrTableCell448.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell448.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090285))});
      this.xrTableCell448.Dpi = 254F;
      this.xrTableCell448.Name = EncodedStrings.Get(65065816);
      this.xrTableCell448.StylePriority.UseBorders = false;
      this.xrTableCell448.StylePriority.UseTextAlignment = false;
      this.xrTableCell448.Text = EncodedStrings.Get(65065816);
      this.xrTableCell448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell448.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignMember1Compression
      // 
      this.xrtrMemberDesignMember1Compression.Cells.AddRange(new XRTableCell[] {
            this.xrtcMember1CompressionHeader,
            this.xrTableCell450,
            this.xrTableCell494,
            this.xrTableCell495,
            this.xrTableCell496});
      this.xrtrMemberDesignMember1Compression.Dpi = 254F;
      this.xrtrMemberDesignMember1Compression.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignMember1Compression.Name = EncodedStrings.Get(65134900);
      this.xrtrMemberDesignMember1Compression.Weight = 0.8D;
      // 
      // xrtcMember1CompressionHeader
      // 
      this.xrtcMember1CompressionHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMember1CompressionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcMember1CompressionHeader.Dpi = 254F;
      this.xrtcMember1CompressionHeader.Name = EncodedStrings.Get(65135067);
      this.xrtcMember1CompressionHeader.StylePriority.UseBackColor = false;
      this.xrtcMember1CompressionHeader.StylePriority.UseBorders = false;
      this.xrtcMember1CompressionHeader.Text = EncodedStrings.Get(65126811);
      this.xrtcMember1CompressionHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell450
      // 
      this.xrTableCell450.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090197))});
      this.xrTableCell450.Dpi = 254F;
      this.xrTableCell450.Name = EncodedStrings.Get(65065556);
      this.xrTableCell450.StylePriority.UseTextAlignment = false;
      this.xrTableCell450.Text = EncodedStrings.Get(65065556);
      this.xrTableCell450.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell450.Weight = 1.2487660245319676D;
      // 
      // xrTableCell494
      // 
      this.xrTableCell494.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089862))});
      this.xrTableCell494.Dpi = 254F;
      this.xrTableCell494.Name = EncodedStrings.Get(65134666);
      this.xrTableCell494.StylePriority.UseTextAlignment = false;
      this.xrTableCell494.Text = EncodedStrings.Get(65134666);
      this.xrTableCell494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell494.Weight = 0.8D;
      // 
      // xrTableCell495
      // 
      this.xrTableCell495.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089907))});
      this.xrTableCell495.Dpi = 254F;
      this.xrTableCell495.Name = EncodedStrings.Get(65134717);
      this.xrTableCell495.StylePriority.UseTextAlignment = false;
      this.xrTableCell495.Text = EncodedStrings.Get(65134717);
      this.xrTableCell495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell495.Weight = 0.8D;
      // 
      // xrTableCell496
      // 
      this.xrTableCell496.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell496.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089829))});
      this.xrTableCell496.Dpi = 254F;
      this.xrTableCell496.Name = EncodedStrings.Get(65134635);
      this.xrTableCell496.StylePriority.UseBorders = false;
      this.xrTableCell496.StylePriority.UseTextAlignment = false;
      this.xrTableCell496.Text = EncodedStrings.Get(65134635);
      this.xrTableCell496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell496.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignMember2Compression
      // 
      this.xrtrMemberDesignMember2Compression.Cells.AddRange(new XRTableCell[] {
            this.xrtcMember2CompressionHeader,
            this.xrTableCell498,
            this.xrTableCell499,
            this.xrTableCell500,
            this.xrTableCell501});
      this.xrtrMemberDesignMember2Compression.Dpi = 254F;
      this.xrtrMemberDesignMember2Compression.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignMember2Compression.Name = EncodedStrings.Get(65134790);
      this.xrtrMemberDesignMember2Compression.Weight = 0.8D;
      // 
      // xrtcMember2CompressionHeader
      // 
      this.xrtcMember2CompressionHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMember2CompressionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcMember2CompressionHeader.Dpi = 254F;
      this.xrtcMember2CompressionHeader.Name = EncodedStrings.Get(65134829);
      this.xrtcMember2CompressionHeader.StylePriority.UseBackColor = false;
      this.xrtcMember2CompressionHeader.StylePriority.UseBorders = false;
      this.xrtcMember2CompressionHeader.Text = EncodedStrings.Get(65126836);
      this.xrtcMember2CompressionHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell498
      // 
      this.xrTableCell498.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65090003))});
      this.xrTableCell498.Dpi = 254F;
      this.xrTableCell498.Name = EncodedStrings.Get(65134776);
      this.xrTableCell498.StylePriority.UseTextAlignment = false;
      this.xrTableCell498.Text = EncodedStrings.Get(65134776);
      this.xrTableCell498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell498.Weight = 1.2487660245319676D;
      // 
      // xrTableCell499
      // 
      this.xrTableCell499.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089924))});
      this.xrTableCell499.Dpi = 254F;
      this.xrTableCell499.Name = EncodedStrings.Get(65136501);
      this.xrTableCell499.StylePriority.UseTextAlignment = false;
      this.xrTableCell499.Text = EncodedStrings.Get(65136501);
      this.xrTableCell499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell499.Weight = 0.8D;
      // 
      // xrTableCell500
      // 
      this.xrTableCell500.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089969))});
      this.xrTableCell500.Dpi = 254F;
      this.xrTableCell500.Name = EncodedStrings.Get(65136429);
      this.xrTableCell500.StylePriority.UseTextAlignment = false;
      this.xrTableCell500.Text = EncodedStrings.Get(65136429);
      this.xrTableCell500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell500.Weight = 0.8D;
      // 
      // xrTableCell501
      // 
      this.xrTableCell501.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell501.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089635))});
      this.xrTableCell501.Dpi = 254F;
      this.xrTableCell501.Name = EncodedStrings.Get(65136623);
      this.xrTableCell501.StylePriority.UseBorders = false;
      this.xrTableCell501.StylePriority.UseTextAlignment = false;
      this.xrTableCell501.Text = EncodedStrings.Get(65136623);
      this.xrTableCell501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell501.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignMember1Tension
      // 
      this.xrtrMemberDesignMember1Tension.Cells.AddRange(new XRTableCell[] {
            this.xrtcMember1TensionHeader,
            this.xrTableCell503,
            this.xrTableCell504,
            this.xrTableCell505,
            this.xrTableCell506});
      this.xrtrMemberDesignMember1Tension.Dpi = 254F;
      this.xrtrMemberDesignMember1Tension.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignMember1Tension.Name = EncodedStrings.Get(65136634);
      this.xrtrMemberDesignMember1Tension.Weight = 0.8D;
      // 
      // xrtcMember1TensionHeader
      // 
      this.xrtcMember1TensionHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMember1TensionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcMember1TensionHeader.Dpi = 254F;
      this.xrtcMember1TensionHeader.Name = EncodedStrings.Get(65136549);
      this.xrtcMember1TensionHeader.StylePriority.UseBackColor = false;
      this.xrtcMember1TensionHeader.StylePriority.UseBorders = false;
      this.xrtcMember1TensionHeader.Text = EncodedStrings.Get(65136198);
      this.xrtcMember1TensionHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell503
      // 
      this.xrTableCell503.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65136211))});
      this.xrTableCell503.Dpi = 254F;
      this.xrTableCell503.Name = EncodedStrings.Get(65136248);
      this.xrTableCell503.StylePriority.UseTextAlignment = false;
      this.xrTableCell503.Text = EncodedStrings.Get(65136248);
      this.xrTableCell503.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell503.Weight = 1.2487660245319676D;
      // 
      // xrTableCell504
      // 
      this.xrTableCell504.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65136147))});
      this.xrTableCell504.Dpi = 254F;
      this.xrTableCell504.Name = EncodedStrings.Get(65136324);
      this.xrTableCell504.StylePriority.UseTextAlignment = false;
      this.xrTableCell504.Text = EncodedStrings.Get(65136324);
      this.xrTableCell504.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell504.Weight = 0.8D;
      // 
      // xrTableCell505
      // 
      this.xrTableCell505.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65136351))});
      this.xrTableCell505.Dpi = 254F;
      this.xrTableCell505.Name = EncodedStrings.Get(65136261);
      this.xrTableCell505.StylePriority.UseTextAlignment = false;
      this.xrTableCell505.Text = EncodedStrings.Get(65136261);
      this.xrTableCell505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell505.Weight = 0.8D;
      // 
      // xrTableCell506
      // 
      this.xrTableCell506.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell506.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65136272))});
      this.xrTableCell506.Dpi = 254F;
      this.xrTableCell506.Name = EncodedStrings.Get(65135938);
      this.xrTableCell506.StylePriority.UseBorders = false;
      this.xrTableCell506.StylePriority.UseTextAlignment = false;
      this.xrTableCell506.Text = EncodedStrings.Get(65135938);
      this.xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell506.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignMember2Tension
      // 
      this.xrtrMemberDesignMember2Tension.Cells.AddRange(new XRTableCell[] {
            this.xrtcMember2TensionHeader,
            this.xrTableCell508,
            this.xrTableCell509,
            this.xrTableCell510,
            this.xrTableCell511});
      this.xrtrMemberDesignMember2Tension.Dpi = 254F;
      this.xrtrMemberDesignMember2Tension.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignMember2Tension.Name = EncodedStrings.Get(65135965);
      this.xrtrMemberDesignMember2Tension.Weight = 0.8D;
      // 
      // xrtcMember2TensionHeader
      // 
      this.xrtcMember2TensionHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMember2TensionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcMember2TensionHeader.Dpi = 254F;
      this.xrtcMember2TensionHeader.Name = EncodedStrings.Get(65135992);
      this.xrtcMember2TensionHeader.StylePriority.UseBackColor = false;
      this.xrtcMember2TensionHeader.StylePriority.UseBorders = false;
      this.xrtcMember2TensionHeader.Text = EncodedStrings.Get(65135897);
      this.xrtcMember2TensionHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell508
      // 
      this.xrTableCell508.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65135926))});
      this.xrTableCell508.Dpi = 254F;
      this.xrTableCell508.Name = EncodedStrings.Get(65136091);
      this.xrTableCell508.StylePriority.UseTextAlignment = false;
      this.xrTableCell508.Text = EncodedStrings.Get(65136091);
      this.xrTableCell508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell508.Weight = 1.2487660245319676D;
      // 
      // xrTableCell509
      // 
      this.xrTableCell509.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65136118))});
      this.xrTableCell509.Dpi = 254F;
      this.xrTableCell509.Name = EncodedStrings.Get(65136039);
      this.xrTableCell509.StylePriority.UseTextAlignment = false;
      this.xrTableCell509.Text = EncodedStrings.Get(65136039);
      this.xrTableCell509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell509.Weight = 0.8D;
      // 
      // xrTableCell510
      // 
      this.xrTableCell510.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65136050))});
      this.xrTableCell510.Dpi = 254F;
      this.xrTableCell510.Name = EncodedStrings.Get(65135704);
      this.xrTableCell510.StylePriority.UseTextAlignment = false;
      this.xrTableCell510.Text = EncodedStrings.Get(65135704);
      this.xrTableCell510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell510.Weight = 0.8D;
      // 
      // xrTableCell511
      // 
      this.xrTableCell511.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell511.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65135731))});
      this.xrTableCell511.Dpi = 254F;
      this.xrTableCell511.Name = EncodedStrings.Get(65135653);
      this.xrTableCell511.StylePriority.UseBorders = false;
      this.xrTableCell511.StylePriority.UseTextAlignment = false;
      this.xrTableCell511.Text = EncodedStrings.Get(65135653);
      this.xrTableCell511.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell511.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignMember1Moment
      // 
      this.xrtrMemberDesignMember1Moment.Cells.AddRange(new XRTableCell[] {
            this.xrtcMember1MomentHeader,
            this.xrTableCell513,
            this.xrTableCell514,
            this.xrTableCell515,
            this.xrTableCell516});
      this.xrtrMemberDesignMember1Moment.Dpi = 254F;
      this.xrtrMemberDesignMember1Moment.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignMember1Moment.Name = EncodedStrings.Get(65135664);
      this.xrtrMemberDesignMember1Moment.Weight = 0.8D;
      // 
      // xrtcMember1MomentHeader
      // 
      this.xrtcMember1MomentHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMember1MomentHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcMember1MomentHeader.Dpi = 254F;
      this.xrtcMember1MomentHeader.Name = EncodedStrings.Get(65135836);
      this.xrtcMember1MomentHeader.StylePriority.UseBackColor = false;
      this.xrtcMember1MomentHeader.StylePriority.UseBorders = false;
      this.xrtcMember1MomentHeader.Text = EncodedStrings.Get(65135870);
      this.xrtcMember1MomentHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell513
      // 
      this.xrTableCell513.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65135756))});
      this.xrTableCell513.Dpi = 254F;
      this.xrTableCell513.Name = EncodedStrings.Get(65135794);
      this.xrTableCell513.StylePriority.UseTextAlignment = false;
      this.xrTableCell513.Text = EncodedStrings.Get(65135794);
      this.xrTableCell513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell513.Weight = 1.2487660245319676D;
      // 
      // xrTableCell514
      // 
      this.xrTableCell514.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65137485))});
      this.xrTableCell514.Dpi = 254F;
      this.xrTableCell514.Name = EncodedStrings.Get(65137535);
      this.xrTableCell514.StylePriority.UseTextAlignment = false;
      this.xrTableCell514.Text = EncodedStrings.Get(65137535);
      this.xrTableCell514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell514.Weight = 0.8D;
      // 
      // xrTableCell515
      // 
      this.xrTableCell515.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65137418))});
      this.xrTableCell515.Dpi = 254F;
      this.xrTableCell515.Name = EncodedStrings.Get(65137457);
      this.xrTableCell515.StylePriority.UseTextAlignment = false;
      this.xrTableCell515.Text = EncodedStrings.Get(65137457);
      this.xrTableCell515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell515.Weight = 0.8D;
      // 
      // xrTableCell516
      // 
      this.xrTableCell516.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell516.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65137612))});
      this.xrTableCell516.Dpi = 254F;
      this.xrTableCell516.Name = EncodedStrings.Get(65137663);
      this.xrTableCell516.StylePriority.UseBorders = false;
      this.xrTableCell516.StylePriority.UseTextAlignment = false;
      this.xrTableCell516.Text = EncodedStrings.Get(65137663);
      this.xrTableCell516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell516.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignMember2Moment
      // 
      this.xrtrMemberDesignMember2Moment.Cells.AddRange(new XRTableCell[] {
            this.xrtcMember2MomentHeader,
            this.xrTableCell518,
            this.xrTableCell519,
            this.xrTableCell520,
            this.xrTableCell521});
      this.xrtrMemberDesignMember2Moment.Dpi = 254F;
      this.xrtrMemberDesignMember2Moment.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignMember2Moment.Name = EncodedStrings.Get(65137546);
      this.xrtrMemberDesignMember2Moment.Weight = 0.8D;
      // 
      // xrtcMember2MomentHeader
      // 
      this.xrtcMember2MomentHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcMember2MomentHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcMember2MomentHeader.Dpi = 254F;
      this.xrtcMember2MomentHeader.Name = EncodedStrings.Get(65137590);
      this.xrtcMember2MomentHeader.StylePriority.UseBackColor = false;
      this.xrtcMember2MomentHeader.StylePriority.UseBorders = false;
      this.xrtcMember2MomentHeader.Text = EncodedStrings.Get(65137224);
      this.xrtcMember2MomentHeader.Weight = 1.0512339754680324D;
      // 
      // xrTableCell518
      // 
      this.xrTableCell518.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65137254))});
      this.xrTableCell518.Dpi = 254F;
      this.xrTableCell518.Name = EncodedStrings.Get(65137164);
      this.xrTableCell518.StylePriority.UseTextAlignment = false;
      this.xrTableCell518.Text = EncodedStrings.Get(65137164);
      this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell518.Weight = 1.2487660245319676D;
      // 
      // xrTableCell519
      // 
      this.xrTableCell519.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65137191))});
      this.xrTableCell519.Dpi = 254F;
      this.xrTableCell519.Name = EncodedStrings.Get(65137353);
      this.xrTableCell519.StylePriority.UseTextAlignment = false;
      this.xrTableCell519.Text = EncodedStrings.Get(65137353);
      this.xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell519.Weight = 0.8D;
      // 
      // xrTableCell520
      // 
      this.xrTableCell520.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65137380))});
      this.xrTableCell520.Dpi = 254F;
      this.xrTableCell520.Name = EncodedStrings.Get(65137291);
      this.xrTableCell520.StylePriority.UseTextAlignment = false;
      this.xrTableCell520.Text = EncodedStrings.Get(65137291);
      this.xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell520.Weight = 0.8D;
      // 
      // xrTableCell521
      // 
      this.xrTableCell521.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell521.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65137318))});
      this.xrTableCell521.Dpi = 254F;
      this.xrTableCell521.Name = EncodedStrings.Get(65136969);
      this.xrTableCell521.StylePriority.UseBorders = false;
      this.xrTableCell521.StylePriority.UseTextAlignment = false;
      this.xrTableCell521.Text = EncodedStrings.Get(65136969);
      this.xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell521.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignDeflPC
      // 
      this.xrtrMemberDesignDeflPC.Cells.AddRange(new XRTableCell[] {
            this.xrtcDeflAPHeader,
            this.xrTableCell523,
            this.xrTableCell524,
            this.xrTableCell525,
            this.xrTableCell526});
      this.xrtrMemberDesignDeflPC.Dpi = 254F;
      this.xrtrMemberDesignDeflPC.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignDeflPC.FormattingRules.Add(this.HiddenIfAppearanceDeflectionNotUsed);
      this.xrtrMemberDesignDeflPC.Name = EncodedStrings.Get(65136996);
      this.xrtrMemberDesignDeflPC.Weight = 0.8D;
      // 
      // xrtcDeflAPHeader
      // 
      this.xrtcDeflAPHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcDeflAPHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcDeflAPHeader.Dpi = 254F;
      this.xrtcDeflAPHeader.Name = EncodedStrings.Get(65127751);
      this.xrtcDeflAPHeader.StylePriority.UseBackColor = false;
      this.xrtcDeflAPHeader.StylePriority.UseBorders = false;
      this.xrtcDeflAPHeader.Text = EncodedStrings.Get(65127760);
      this.xrtcDeflAPHeader.Weight = 1.0512339754680324D;
      this.xrtcDeflAPHeader.BeforePrint += new PrintEventHandler(this.xrtcDeflAPHeader_BeforePrint);
      // 
      // xrTableCell523
      // 
      this.xrTableCell523.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089553))});
      this.xrTableCell523.Dpi = 254F;
      this.xrTableCell523.Name = EncodedStrings.Get(65137117);
      this.xrTableCell523.StylePriority.UseTextAlignment = false;
      this.xrTableCell523.Text = EncodedStrings.Get(65137117);
      this.xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell523.Weight = 1.2487660245319676D;
      // 
      // xrTableCell524
      // 
      this.xrTableCell524.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089730))});
      this.xrTableCell524.Dpi = 254F;
      this.xrTableCell524.Name = EncodedStrings.Get(65137061);
      this.xrTableCell524.StylePriority.UseTextAlignment = false;
      this.xrTableCell524.Text = EncodedStrings.Get(65137061);
      this.xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell524.Weight = 0.8D;
      // 
      // xrTableCell525
      // 
      this.xrTableCell525.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089791))});
      this.xrTableCell525.Dpi = 254F;
      this.xrTableCell525.Name = EncodedStrings.Get(65136738);
      this.xrTableCell525.StylePriority.UseTextAlignment = false;
      this.xrTableCell525.Text = EncodedStrings.Get(65136738);
      this.xrTableCell525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell525.Weight = 0.8D;
      // 
      // xrTableCell526
      // 
      this.xrTableCell526.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell526.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65089697))});
      this.xrTableCell526.Dpi = 254F;
      this.xrTableCell526.Name = EncodedStrings.Get(65136683);
      this.xrTableCell526.StylePriority.UseBorders = false;
      this.xrTableCell526.StylePriority.UseTextAlignment = false;
      this.xrTableCell526.Text = EncodedStrings.Get(65136683);
      this.xrTableCell526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell526.Weight = 0.7999999999999998D;
      // 
      // HiddenIfAppearanceDeflectionNotUsed
      // 
      this.HiddenIfAppearanceDeflectionNotUsed.Condition = EncodedStrings.Get(65091423);
      this.HiddenIfAppearanceDeflectionNotUsed.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfAppearanceDeflectionNotUsed.Name = EncodedStrings.Get(65091341);
      // 
      // xrtrMemberDesignDeflLT
      // 
      this.xrtrMemberDesignDeflLT.Cells.AddRange(new XRTableCell[] {
            this.xrtcDeflLTHeader,
            this.xrTableCell528,
            this.xrTableCell529,
            this.xrTableCell530,
            this.xrTableCell531});
      this.xrtrMemberDesignDeflLT.Dpi = 254F;
      this.xrtrMemberDesignDeflLT.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignDeflLT.Name = EncodedStrings.Get(65136838);
      this.xrtrMemberDesignDeflLT.Weight = 0.8D;
      // 
      // xrtcDeflLTHeader
      // 
      this.xrtcDeflLTHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcDeflLTHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcDeflLTHeader.Dpi = 254F;
      this.xrtcDeflLTHeader.Name = EncodedStrings.Get(65136857);
      this.xrtcDeflLTHeader.StylePriority.UseBackColor = false;
      this.xrtcDeflLTHeader.StylePriority.UseBorders = false;
      this.xrtcDeflLTHeader.Text = EncodedStrings.Get(65136882);
      this.xrtcDeflLTHeader.Weight = 1.0512339754680324D;
      this.xrtcDeflLTHeader.BeforePrint += new PrintEventHandler(this.xrtcDeflLTHeader_BeforePrint);
      // 
      // xrTableCell528
      // 
      this.xrTableCell528.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65136782))});
      this.xrTableCell528.Dpi = 254F;
      this.xrTableCell528.Name = EncodedStrings.Get(65136831);
      this.xrTableCell528.StylePriority.UseTextAlignment = false;
      this.xrTableCell528.Text = EncodedStrings.Get(65136831);
      this.xrTableCell528.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell528.Weight = 1.2487660245319676D;
      // 
      // xrTableCell529
      // 
      this.xrTableCell529.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65138506))});
      this.xrTableCell529.Dpi = 254F;
      this.xrTableCell529.Name = EncodedStrings.Get(65138439);
      this.xrTableCell529.StylePriority.UseTextAlignment = false;
      this.xrTableCell529.Text = EncodedStrings.Get(65138439);
      this.xrTableCell529.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell529.Weight = 0.8D;
      // 
      // xrTableCell530
      // 
      this.xrTableCell530.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65138450))});
      this.xrTableCell530.Dpi = 254F;
      this.xrTableCell530.Name = EncodedStrings.Get(65138628);
      this.xrTableCell530.StylePriority.UseTextAlignment = false;
      this.xrTableCell530.Text = EncodedStrings.Get(65138628);
      this.xrTableCell530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell530.Weight = 0.8D;
      // 
      // xrTableCell531
      // 
      this.xrTableCell531.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell531.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65138655))});
      this.xrTableCell531.Dpi = 254F;
      this.xrTableCell531.Name = EncodedStrings.Get(65138573);
      this.xrTableCell531.StylePriority.UseBorders = false;
      this.xrTableCell531.StylePriority.UseTextAlignment = false;
      this.xrTableCell531.Text = EncodedStrings.Get(65138573);
      this.xrTableCell531.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell531.Weight = 0.7999999999999998D;
      // 
      // xrtrMemberDesignDeflLL
      // 
      this.xrtrMemberDesignDeflLL.Cells.AddRange(new XRTableCell[] {
            this.xrtcDeflLLHeader,
            this.xrTableCell533,
            this.xrTableCell534,
            this.xrTableCell535,
            this.xrTableCell536});
      this.xrtrMemberDesignDeflLL.Dpi = 254F;
      this.xrtrMemberDesignDeflLL.FormattingRules.Add(this.HiddenIfMemberDesignNotShown);
      this.xrtrMemberDesignDeflLL.FormattingRules.Add(this.HiddenIfLiveLoadDeflectionNotUsed);
      this.xrtrMemberDesignDeflLL.Name = EncodedStrings.Get(65138584);
      this.xrtrMemberDesignDeflLL.Weight = 0.8D;
      // 
      // xrtcDeflLLHeader
      // 
      this.xrtcDeflLLHeader.BackColor = Color.FromArgb(241, 242, 243);
      this.xrtcDeflLLHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrtcDeflLLHeader.Dpi = 254F;
      this.xrtcDeflLLHeader.Name = EncodedStrings.Get(65138619);
      this.xrtcDeflLLHeader.StylePriority.UseBackColor = false;
      this.xrtcDeflLLHeader.StylePriority.UseBorders = false;
      this.xrtcDeflLLHeader.Text = EncodedStrings.Get(65138260);
      this.xrtcDeflLLHeader.Weight = 1.0512339754680324D;
      this.xrtcDeflLLHeader.BeforePrint += new PrintEventHandler(this.xrtcDeflLLHeader_BeforePrint);
      // 
      // xrTableCell533
      // 
      this.xrTableCell533.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTableCell533.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65138272))});
      this.xrTableCell533.Dpi = 254F;
      this.xrTableCell533.Name = EncodedStrings.Get(65138193);
      this.xrTableCell533.StylePriority.UseBorders = false;
      this.xrTableCell533.StylePriority.UseTextAlignment = false;
      this.xrTableCell533.Text = EncodedStrings.Get(65138193);
      this.xrTableCell533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell533.Weight = 1.2487660245319676D;
      // 
      // xrTableCell534
      // 
      this.xrTableCell534.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTableCell534.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65138220))});
      this.xrTableCell534.Dpi = 254F;
      this.xrTableCell534.Name = EncodedStrings.Get(65138393);
      this.xrTableCell534.StylePriority.UseBorders = false;
      this.xrTableCell534.StylePriority.UseTextAlignment = false;
      this.xrTableCell534.Text = EncodedStrings.Get(65138393);
      this.xrTableCell534.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell534.Weight = 0.8D;
      // 
      // xrTableCell535
      // 
      this.xrTableCell535.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTableCell535.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65138420))});
      this.xrTableCell535.Dpi = 254F;
      this.xrTableCell535.Name = EncodedStrings.Get(65138342);
      this.xrTableCell535.StylePriority.UseBorders = false;
      this.xrTableCell535.StylePriority.UseTextAlignment = false;
      this.xrTableCell535.Text = EncodedStrings.Get(65138342);
      this.xrTableCell535.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell535.Weight = 0.8D;
      // 
      // xrTableCell536
      // 
      this.xrTableCell536.Borders = DevExpress.XtraPrinting.BorderSide.Right;
      this.xrTableCell536.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(EncodedStrings.Get(65051637), null, EncodedStrings.Get(65138353))});
      this.xrTableCell536.Dpi = 254F;
      this.xrTableCell536.Name = EncodedStrings.Get(65138031);
      this.xrTableCell536.StylePriority.UseBorders = false;
      this.xrTableCell536.StylePriority.UseTextAlignment = false;
      this.xrTableCell536.Text = EncodedStrings.Get(65138031);
      this.xrTableCell536.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell536.Weight = 0.7999999999999998D;
      // 
      // HiddenIfLiveLoadDeflectionNotUsed
      // 
      this.HiddenIfLiveLoadDeflectionNotUsed.Condition = EncodedStrings.Get(65091379);
      this.HiddenIfLiveLoadDeflectionNotUsed.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfLiveLoadDeflectionNotUsed.Name = EncodedStrings.Get(65091555);
      // 
      // xrTableRow1
      // 
      this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell5,
            this.xrTableCell6});
      this.xrTableRow1.Dpi = 254F;
      this.xrTableRow1.Name = EncodedStrings.Get(65044643);
      this.xrTableRow1.Weight = 0.11023689648790638D;
      // 
      // xrTableCell1
      // 
      this.xrTableCell1.BackColor = Color.FromArgb(241, 242, 243);
      this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell1.Dpi = 254F;
      this.xrTableCell1.Name = EncodedStrings.Get(65048206);
      this.xrTableCell1.StylePriority.UseBackColor = false;
      this.xrTableCell1.StylePriority.UseBorders = false;
      this.xrTableCell1.Weight = 1.0512339754680324D;
      // 
      // xrTableCell2
      // 
      this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell2.Dpi = 254F;
      this.xrTableCell2.Name = EncodedStrings.Get(65044657);
      this.xrTableCell2.StylePriority.UseBorders = false;
      this.xrTableCell2.Weight = 1.2487660245319676D;
      // 
      // xrTableCell3
      // 
      this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell3.Dpi = 254F;
      this.xrTableCell3.Name = EncodedStrings.Get(65048219);
      this.xrTableCell3.StylePriority.UseBorders = false;
      this.xrTableCell3.Weight = 0.8D;
      // 
      // xrTableCell5
      // 
      this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell5.Dpi = 254F;
      this.xrTableCell5.Name = EncodedStrings.Get(65047085);
      this.xrTableCell5.StylePriority.UseBorders = false;
      this.xrTableCell5.Weight = 0.8D;
      // 
      // xrTableCell6
      // 
      this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell6.Dpi = 254F;
      this.xrTableCell6.Name = EncodedStrings.Get(65046839);
      this.xrTableCell6.StylePriority.UseBorders = false;
      this.xrTableCell6.Weight = 0.7999999999999998D;
      // 
      // xrSummaryTableHeader
      // 
      this.xrSummaryTableHeader.BackColor = Color.FromArgb(151, 154, 156);
      this.xrSummaryTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
      this.xrSummaryTableHeader.Dpi = 254F;
      this.xrSummaryTableHeader.Font = new Font(EncodedStrings.Get(65015574), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.xrSummaryTableHeader.ForeColor = Color.White;
      this.xrSummaryTableHeader.LocationFloat = new PointFloat(0F, 0F);
      this.xrSummaryTableHeader.Name = EncodedStrings.Get(65140752);
      this.xrSummaryTableHeader.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
      this.xrSummaryTableHeader.SizeF = new SizeF(952.5F, 63.5F);
      this.xrSummaryTableHeader.StylePriority.UseBackColor = false;
      this.xrSummaryTableHeader.StylePriority.UseBorders = false;
      this.xrSummaryTableHeader.StylePriority.UseFont = false;
      this.xrSummaryTableHeader.StylePriority.UseForeColor = false;
      this.xrSummaryTableHeader.StylePriority.UsePadding = false;
      this.xrSummaryTableHeader.StylePriority.UseTextAlignment = false;
      this.xrSummaryTableHeader.Text = EncodedStrings.Get(65138042);
      this.xrSummaryTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrVibrationWarning
      // 
      this.xrVibrationWarning.Dpi = 254F;
      this.xrVibrationWarning.Font = new Font(EncodedStrings.Get(65015574), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.xrVibrationWarning.FormattingRules.Add(this.HiddenIfNoVibrationWarning);
      this.xrVibrationWarning.LocationFloat = new PointFloat(8.074442E-05F, 984.8995F);
      this.xrVibrationWarning.Name = EncodedStrings.Get(65137942);
      this.xrVibrationWarning.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
      this.xrVibrationWarning.SizeF = new SizeF(1905F, 40.64F);
      this.xrVibrationWarning.StylePriority.UseFont = false;
      this.xrVibrationWarning.StylePriority.UsePadding = false;
      this.xrVibrationWarning.Text = EncodedStrings.Get(65137965);
      // 
      // HiddenIfNoVibrationWarning
      // 
      this.HiddenIfNoVibrationWarning.Condition = EncodedStrings.Get(65138115);
      this.HiddenIfNoVibrationWarning.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
      this.HiddenIfNoVibrationWarning.Name = EncodedStrings.Get(65138166);
      // 
      // TopMargin
      // 
      this.TopMargin.Dpi = 254F;
      this.TopMargin.HeightF = 0F;
      this.TopMargin.Name = EncodedStrings.Get(65052121);
      this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // BottomMargin
      // 
      this.BottomMargin.Dpi = 254F;
      this.BottomMargin.HeightF = 0F;
      this.BottomMargin.Name = EncodedStrings.Get(65052137);
      this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // ShowCompression
      // 
      this.ShowCompression.Name = EncodedStrings.Get(65071273);
      this.ShowCompression.Type = typeof(bool);
      this.ShowCompression.ValueInfo = EncodedStrings.Get(65123099);
      this.ShowCompression.Visible = false;
      // 
      // ShowWithdrawal
      // 
      this.ShowWithdrawal.Name = EncodedStrings.Get(65139269);
      this.ShowWithdrawal.Type = typeof(bool);
      this.ShowWithdrawal.ValueInfo = EncodedStrings.Get(65052053);
      this.ShowWithdrawal.Visible = false;
      // 
      // ShowScrewDesign
      // 
      this.ShowScrewDesign.Name = EncodedStrings.Get(65049914);
      this.ShowScrewDesign.Type = typeof(bool);
      this.ShowScrewDesign.ValueInfo = EncodedStrings.Get(65052053);
      this.ShowScrewDesign.Visible = false;
      // 
      // ShowMemberDesign
      // 
      this.ShowMemberDesign.Name = EncodedStrings.Get(65050068);
      this.ShowMemberDesign.Type = typeof(bool);
      this.ShowMemberDesign.ValueInfo = EncodedStrings.Get(65123099);
      this.ShowMemberDesign.Visible = false;
      // 
      // ShowShear
      // 
      this.ShowShear.Name = EncodedStrings.Get(65074452);
      this.ShowShear.Type = typeof(bool);
      this.ShowShear.ValueInfo = EncodedStrings.Get(65123099);
      this.ShowShear.Visible = false;
      // 
      // ShowAxialCompression
      // 
      this.ShowAxialCompression.Name = EncodedStrings.Get(65049893);
      this.ShowAxialCompression.Type = typeof(bool);
      this.ShowAxialCompression.ValueInfo = EncodedStrings.Get(65123099);
      this.ShowAxialCompression.Visible = false;
      // 
      // bindingSource
      // 
      this.bindingSource.DataSource = typeof(AssemblyReportData);
      // 
      // AssemblySummaryTableSubReport
      // 
      this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
      this.DataSource = this.bindingSource;
      this.Dpi = 254F;
      this.Font = new Font(EncodedStrings.Get(65049719), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.HiddenIfScrewDesignNotShown,
            this.HiddenIfMemberDesignNotShown,
            this.HiddenIfCompressionNotShown,
            this.HiddenIfWithdrawalNotShown,
            this.HiddenIfCompressionIsNull,
            this.HiddenIfWithdrawalIsNull,
            this.HiddenIfShearIsNull,
            this.HiddenIfShearNotShown,
            this.HiddenIfNoVibrationWarning,
            this.HiddenIfAxialCompressionIsNull,
            this.HiddenIfAxialCompressionNotShown,
            this.HiddenIfAppearanceDeflectionNotUsed,
            this.HiddenIfLiveLoadDeflectionNotUsed});
      this.Margins = new Margins(0, 0, 0, 0);
      this.PageHeight = 2970;
      this.PageWidth = 2100;
      this.PaperKind = PaperKind.A4;
      this.Parameters.AddRange(new Parameter[] {
            this.ShowCompression,
            this.ShowWithdrawal,
            this.ShowScrewDesign,
            this.ShowMemberDesign,
            this.ShowShear,
            this.ShowAxialCompression});
      this.ReportPrintOptions.PrintOnEmptyDataSource = false;
      this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
      this.SnapGridSize = 25F;
      this.Version = EncodedStrings.Get(65045307);
      ((ISupportInitialize)(this.xrtSummaryTable)).EndInit();
      ((ISupportInitialize)(this.bindingSource)).EndInit();
      ((ISupportInitialize)(this)).EndInit();
    }
  }
}
