namespace SOLLAVO.Reports
{
    partial class CompressionPerpReinforcementReport
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.bottomResultPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlblFrontViewBottomResults1 = new DevExpress.XtraReports.UI.XRLabel();
            this.frHideIfNoBottomResults = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrlblSideViewBottomResults1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryBeamOverhangHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.frHiddenIfNoBeamOverhang = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryTappingDirectionHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.frShowIfNoTopResults = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.frHideIfNoTopResults = new DevExpress.XtraReports.UI.FormattingRule();
            this.bottomResultPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlblFrontViewBottomResults2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSideViewBottomResults2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryBeamOverhangHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGeometryTappingDirectionHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlblSideViewTopResults = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblFrontViewTopResults = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcPointLoadOffset = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.frHiddenIfNoPointLoadOffset = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcTopPlateThickness = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.srAssemblySolutionSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrtSpacingAndDistances = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrSpacingAndDistancesHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrSpacingAndDistancesA1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet1A1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet2A1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrSpacingAndDistancesA1CG = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a1cg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet1A1CG = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet2A1CG = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrSpacingAndDistancesA2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet1A2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet2A2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrSpacingAndDistancesA2CG = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcSpacingAndDistancesMinDist_a2cg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet1A2CG = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSpacingAndDistancesSet2A2CG = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.srNotes = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrMemberInfosHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosDimensionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosWidthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosDepthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosLengthHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosMaterialHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMemberInfosGradeHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosMember4Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMemberInfosPointLoadHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.imgMainView = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageBreak6 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.srProjectCustomer = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyLoadCases = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrPageBreak5 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.srSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyScrewInformation = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyDesignProperties = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrGeometryHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.srDetailedCalculations = new DevExpress.XtraReports.UI.XRSubreport();
            this.frHiddenIfNotDetailedReport = new DevExpress.XtraReports.UI.FormattingRule();
            this.frHiddenIfNoAdditionalPointLoad = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.srHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.DetailedReport = new DevExpress.XtraReports.Parameters.Parameter();
            this.pPrintMode = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.srFooter = new DevExpress.XtraReports.UI.XRSubreport();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.assemblySolutionSummarySubReport1 = new SOLLAVO.Reports.SubReports.AssemblySolutionSummarySubReport();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtSpacingAndDistances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblySolutionSummarySubReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.bottomResultPanel1,
            this.xrTable2,
            this.bottomResultPanel2,
            this.xrlblSideViewTopResults,
            this.xrlblFrontViewTopResults,
            this.xrTable1,
            this.xrPictureBox2,
            this.xrPictureBox1,
            this.srAssemblySolutionSummary,
            this.xrtSpacingAndDistances,
            this.srNotes,
            this.xrMemberInfosHeader,
            this.xrTable6,
            this.imgMainView,
            this.xrPageBreak6,
            this.srProjectCustomer,
            this.srProjectDetails,
            this.srAssemblyLoads,
            this.srAssemblyLoadCases,
            this.xrPageBreak5,
            this.srSummary,
            this.srAssemblyScrewInformation,
            this.srAssemblyDesignProperties,
            this.xrGeometryHeader,
            this.srDetailedCalculations});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2802.149F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bottomResultPanel1
            // 
            this.bottomResultPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox5,
            this.xrPictureBox6,
            this.xrlblFrontViewBottomResults1,
            this.xrlblSideViewBottomResults1,
            this.xrTable3});
            this.bottomResultPanel1.Dpi = 254F;
            this.bottomResultPanel1.FormattingRules.Add(this.frShowIfNoTopResults);
            this.bottomResultPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1223.175F);
            this.bottomResultPanel1.Name = "bottomResultPanel1";
            this.bottomResultPanel1.SizeF = new System.Drawing.SizeF(1910F, 441.8092F);
            this.bottomResultPanel1.Visible = false;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageBytes", null, "BotSideDrawing")});
            this.xrPictureBox5.Dpi = 254F;
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(474.8001F, 75.80908F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(465F, 366F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageBytes", null, "BotFrontDrawing")});
            this.xrPictureBox6.Dpi = 254F;
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 75.80917F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(465F, 366.31F);
            this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox6.StylePriority.UseBorders = false;
            // 
            // xrlblFrontViewBottomResults1
            // 
            this.xrlblFrontViewBottomResults1.BackColor = System.Drawing.Color.Transparent;
            this.xrlblFrontViewBottomResults1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlblFrontViewBottomResults1.CanGrow = false;
            this.xrlblFrontViewBottomResults1.Dpi = 254F;
            this.xrlblFrontViewBottomResults1.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrlblFrontViewBottomResults1.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrlblFrontViewBottomResults1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlblFrontViewBottomResults1.Name = "xrlblFrontViewBottomResults1";
            this.xrlblFrontViewBottomResults1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblFrontViewBottomResults1.SizeF = new System.Drawing.SizeF(465.0001F, 75.80908F);
            this.xrlblFrontViewBottomResults1.StylePriority.UseBackColor = false;
            this.xrlblFrontViewBottomResults1.StylePriority.UseBorders = false;
            this.xrlblFrontViewBottomResults1.StylePriority.UseFont = false;
            this.xrlblFrontViewBottomResults1.StylePriority.UseTextAlignment = false;
            this.xrlblFrontViewBottomResults1.Text = "Results";
            this.xrlblFrontViewBottomResults1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // frHideIfNoBottomResults
            // 
            this.frHideIfNoBottomResults.Condition = "Not [ReportConfiguration.BottomResults]";
            this.frHideIfNoBottomResults.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.frHideIfNoBottomResults.Name = "frHideIfNoBottomResults";
            // 
            // xrlblSideViewBottomResults1
            // 
            this.xrlblSideViewBottomResults1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlblSideViewBottomResults1.Dpi = 254F;
            this.xrlblSideViewBottomResults1.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrlblSideViewBottomResults1.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrlblSideViewBottomResults1.LocationFloat = new DevExpress.Utils.PointFloat(474.8001F, 0F);
            this.xrlblSideViewBottomResults1.Name = "xrlblSideViewBottomResults1";
            this.xrlblSideViewBottomResults1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblSideViewBottomResults1.SizeF = new System.Drawing.SizeF(465F, 75.80908F);
            this.xrlblSideViewBottomResults1.StylePriority.UseBorders = false;
            this.xrlblSideViewBottomResults1.StylePriority.UseFont = false;
            this.xrlblSideViewBottomResults1.StylePriority.UseTextAlignment = false;
            this.xrlblSideViewBottomResults1.Text = "Results";
            this.xrlblSideViewBottomResults1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(1148F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14});
            this.xrTable3.SizeF = new System.Drawing.SizeF(762F, 111.6F);
            this.xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell35});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.078740152750081162D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBackColor = false;
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.Weight = 1.6874999891866849D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Weight = 1.3125000108133151D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryBeamOverhangHeader1,
            this.xrTableCell39});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.FormattingRules.Add(this.frHiddenIfNoBeamOverhang);
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.79999993992603086D;
            // 
            // xrtcGeometryBeamOverhangHeader1
            // 
            this.xrtcGeometryBeamOverhangHeader1.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcGeometryBeamOverhangHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcGeometryBeamOverhangHeader1.Dpi = 254F;
            this.xrtcGeometryBeamOverhangHeader1.Name = "xrtcGeometryBeamOverhangHeader1";
            this.xrtcGeometryBeamOverhangHeader1.StylePriority.UseBackColor = false;
            this.xrtcGeometryBeamOverhangHeader1.StylePriority.UseBorders = false;
            this.xrtcGeometryBeamOverhangHeader1.Text = "Beam Overhang";
            this.xrtcGeometryBeamOverhangHeader1.Weight = 1.6874999891866849D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[MemberOverhang]")});
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseBorders = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "xrTableCell62";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell39.Weight = 1.3125000108133151D;
            // 
            // frHiddenIfNoBeamOverhang
            // 
            this.frHiddenIfNoBeamOverhang.Condition = "ISNULL([MemberOverhang], 0) == 0";
            this.frHiddenIfNoBeamOverhang.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.frHiddenIfNoBeamOverhang.Name = "frHiddenIfNoBeamOverhang";
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryTappingDirectionHeader1,
            this.xrTableCell41});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.80000000000000004D;
            // 
            // xrtcGeometryTappingDirectionHeader1
            // 
            this.xrtcGeometryTappingDirectionHeader1.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcGeometryTappingDirectionHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcGeometryTappingDirectionHeader1.Dpi = 254F;
            this.xrtcGeometryTappingDirectionHeader1.Name = "xrtcGeometryTappingDirectionHeader1";
            this.xrtcGeometryTappingDirectionHeader1.StylePriority.UseBackColor = false;
            this.xrtcGeometryTappingDirectionHeader1.StylePriority.UseBorders = false;
            this.xrtcGeometryTappingDirectionHeader1.Text = "Tapping Direction";
            this.xrtcGeometryTappingDirectionHeader1.Weight = 1.6874999891866849D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[MemberTappingDirection]")});
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.Text = "xrTableCell64";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell41.Weight = 1.3125000108133151D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell43});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 0.078740212824050204D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell42.Dpi = 254F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBackColor = false;
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Weight = 1.6874999891866849D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell43.Dpi = 254F;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.Weight = 1.3125000108133151D;
            // 
            // frShowIfNoTopResults
            // 
            this.frShowIfNoTopResults.Condition = "Not [ReportConfiguration.TopResults]";
            this.frShowIfNoTopResults.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.frShowIfNoTopResults.Name = "frShowIfNoTopResults";
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1018.907F, 1223.485F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable2.SizeF = new System.Drawing.SizeF(112.5682F, 293.2449F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.FormattingRules.Add(this.frHideIfNoTopResults);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 3.9568159448818898D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 3D;
            // 
            // frHideIfNoTopResults
            // 
            this.frHideIfNoTopResults.Condition = "Not [ReportConfiguration.TopResults]";
            this.frHideIfNoTopResults.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.frHideIfNoTopResults.Name = "frHideIfNoTopResults";
            // 
            // bottomResultPanel2
            // 
            this.bottomResultPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox4,
            this.xrPictureBox3,
            this.xrlblFrontViewBottomResults2,
            this.xrlblSideViewBottomResults2,
            this.xrTable5});
            this.bottomResultPanel2.Dpi = 254F;
            this.bottomResultPanel2.FormattingRules.Add(this.frHideIfNoTopResults);
            this.bottomResultPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1516.73F);
            this.bottomResultPanel2.Name = "bottomResultPanel2";
            this.bottomResultPanel2.SizeF = new System.Drawing.SizeF(1910F, 441.8092F);
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageBytes", null, "BotSideDrawing")});
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(1445F, 75.8092F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(465F, 366F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageBytes", null, "BotFrontDrawing")});
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(970.2001F, 75.80933F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(465F, 366.31F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox3.StylePriority.UseBorders = false;
            // 
            // xrlblFrontViewBottomResults2
            // 
            this.xrlblFrontViewBottomResults2.BackColor = System.Drawing.Color.Transparent;
            this.xrlblFrontViewBottomResults2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlblFrontViewBottomResults2.CanGrow = false;
            this.xrlblFrontViewBottomResults2.Dpi = 254F;
            this.xrlblFrontViewBottomResults2.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrlblFrontViewBottomResults2.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrlblFrontViewBottomResults2.LocationFloat = new DevExpress.Utils.PointFloat(970.1998F, 0.0001220703F);
            this.xrlblFrontViewBottomResults2.Name = "xrlblFrontViewBottomResults2";
            this.xrlblFrontViewBottomResults2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblFrontViewBottomResults2.SizeF = new System.Drawing.SizeF(465.0001F, 75.80908F);
            this.xrlblFrontViewBottomResults2.StylePriority.UseBackColor = false;
            this.xrlblFrontViewBottomResults2.StylePriority.UseBorders = false;
            this.xrlblFrontViewBottomResults2.StylePriority.UseFont = false;
            this.xrlblFrontViewBottomResults2.StylePriority.UseTextAlignment = false;
            this.xrlblFrontViewBottomResults2.Text = "Results";
            this.xrlblFrontViewBottomResults2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblSideViewBottomResults2
            // 
            this.xrlblSideViewBottomResults2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlblSideViewBottomResults2.Dpi = 254F;
            this.xrlblSideViewBottomResults2.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrlblSideViewBottomResults2.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrlblSideViewBottomResults2.LocationFloat = new DevExpress.Utils.PointFloat(1445F, 0.0001220703F);
            this.xrlblSideViewBottomResults2.Name = "xrlblSideViewBottomResults2";
            this.xrlblSideViewBottomResults2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblSideViewBottomResults2.SizeF = new System.Drawing.SizeF(465F, 75.80908F);
            this.xrlblSideViewBottomResults2.StylePriority.UseBorders = false;
            this.xrlblSideViewBottomResults2.StylePriority.UseFont = false;
            this.xrlblSideViewBottomResults2.StylePriority.UseTextAlignment = false;
            this.xrlblSideViewBottomResults2.Text = "Results";
            this.xrlblSideViewBottomResults2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.Dpi = 254F;
            this.xrTable5.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 330.2092F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow33,
            this.xrTableRow34,
            this.xrTableRow8});
            this.xrTable5.SizeF = new System.Drawing.SizeF(762F, 111.6F);
            this.xrTable5.StylePriority.UsePadding = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell21});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.078740152750081162D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Weight = 1.6874999891866849D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.Weight = 1.3125000108133151D;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryBeamOverhangHeader2,
            this.xrTableCell62});
            this.xrTableRow33.Dpi = 254F;
            this.xrTableRow33.FormattingRules.Add(this.frHiddenIfNoBeamOverhang);
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 0.79999993992603086D;
            // 
            // xrtcGeometryBeamOverhangHeader2
            // 
            this.xrtcGeometryBeamOverhangHeader2.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcGeometryBeamOverhangHeader2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcGeometryBeamOverhangHeader2.Dpi = 254F;
            this.xrtcGeometryBeamOverhangHeader2.Name = "xrtcGeometryBeamOverhangHeader2";
            this.xrtcGeometryBeamOverhangHeader2.StylePriority.UseBackColor = false;
            this.xrtcGeometryBeamOverhangHeader2.StylePriority.UseBorders = false;
            this.xrtcGeometryBeamOverhangHeader2.Text = "Beam Overhang";
            this.xrtcGeometryBeamOverhangHeader2.Weight = 1.6874999891866849D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[MemberOverhang]")});
            this.xrTableCell62.Dpi = 254F;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.StylePriority.UseBorders = false;
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.Text = "xrTableCell62";
            this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell62.Weight = 1.3125000108133151D;
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGeometryTappingDirectionHeader2,
            this.xrTableCell64});
            this.xrTableRow34.Dpi = 254F;
            this.xrTableRow34.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 0.80000000000000004D;
            // 
            // xrtcGeometryTappingDirectionHeader2
            // 
            this.xrtcGeometryTappingDirectionHeader2.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcGeometryTappingDirectionHeader2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcGeometryTappingDirectionHeader2.Dpi = 254F;
            this.xrtcGeometryTappingDirectionHeader2.Name = "xrtcGeometryTappingDirectionHeader2";
            this.xrtcGeometryTappingDirectionHeader2.StylePriority.UseBackColor = false;
            this.xrtcGeometryTappingDirectionHeader2.StylePriority.UseBorders = false;
            this.xrtcGeometryTappingDirectionHeader2.Text = "Tapping Direction";
            this.xrtcGeometryTappingDirectionHeader2.Weight = 1.6874999891866849D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[MemberTappingDirection]")});
            this.xrTableCell64.Dpi = 254F;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.StylePriority.UseTextAlignment = false;
            this.xrTableCell64.Text = "xrTableCell64";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell64.Weight = 1.3125000108133151D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell31});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.078740212824050204D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBackColor = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.Weight = 1.6874999891866849D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.Weight = 1.3125000108133151D;
            // 
            // xrlblSideViewTopResults
            // 
            this.xrlblSideViewTopResults.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrlblSideViewTopResults.Dpi = 254F;
            this.xrlblSideViewTopResults.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrlblSideViewTopResults.FormattingRules.Add(this.frHideIfNoTopResults);
            this.xrlblSideViewTopResults.LocationFloat = new DevExpress.Utils.PointFloat(474.8F, 1589.485F);
            this.xrlblSideViewTopResults.Name = "xrlblSideViewTopResults";
            this.xrlblSideViewTopResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblSideViewTopResults.SizeF = new System.Drawing.SizeF(465F, 75.81F);
            this.xrlblSideViewTopResults.StylePriority.UseBorders = false;
            this.xrlblSideViewTopResults.StylePriority.UseFont = false;
            this.xrlblSideViewTopResults.StylePriority.UseTextAlignment = false;
            this.xrlblSideViewTopResults.Text = "Results";
            this.xrlblSideViewTopResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblFrontViewTopResults
            // 
            this.xrlblFrontViewTopResults.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrlblFrontViewTopResults.Dpi = 254F;
            this.xrlblFrontViewTopResults.Font = new System.Drawing.Font("Tahoma", 7F);
            this.xrlblFrontViewTopResults.FormattingRules.Add(this.frHideIfNoTopResults);
            this.xrlblFrontViewTopResults.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1589.485F);
            this.xrlblFrontViewTopResults.Name = "xrlblFrontViewTopResults";
            this.xrlblFrontViewTopResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblFrontViewTopResults.SizeF = new System.Drawing.SizeF(465F, 75.81F);
            this.xrlblFrontViewTopResults.StylePriority.UseBorders = false;
            this.xrlblFrontViewTopResults.StylePriority.UseFont = false;
            this.xrlblFrontViewTopResults.StylePriority.UseTextAlignment = false;
            this.xrlblFrontViewTopResults.Text = "Results";
            this.xrlblFrontViewTopResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.Dpi = 254F;
            this.xrTable1.FormattingRules.Add(this.frHideIfNoTopResults);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(1148F, 1223.175F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow9,
            this.xrTableRow11,
            this.xrTableRow6});
            this.xrTable1.SizeF = new System.Drawing.SizeF(762F, 111.6F);
            this.xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell16});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.078740152750081162D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.Weight = 1.6874999891866849D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.Weight = 1.3125000108133151D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcPointLoadOffset,
            this.xrTableCell33});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.FormattingRules.Add(this.frHiddenIfNoPointLoadOffset);
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.79999993992603086D;
            // 
            // xrtcPointLoadOffset
            // 
            this.xrtcPointLoadOffset.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcPointLoadOffset.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcPointLoadOffset.Dpi = 254F;
            this.xrtcPointLoadOffset.Name = "xrtcPointLoadOffset";
            this.xrtcPointLoadOffset.Text = "Point Load Offset";
            this.xrtcPointLoadOffset.Weight = 1.6874999891866849D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[MemberPointLoadOffset]")});
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "xrTableCell26";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 1.3125000108133151D;
            // 
            // frHiddenIfNoPointLoadOffset
            // 
            this.frHiddenIfNoPointLoadOffset.Condition = "ISNULL([MemberPointLoadOffset], 0) == 0";
            this.frHiddenIfNoPointLoadOffset.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.frHiddenIfNoPointLoadOffset.Name = "frHiddenIfNoPointLoadOffset";
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcTopPlateThickness,
            this.xrTableCell37});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.FormattingRules.Add(this.frHideIfNoTopResults);
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.80000000000000004D;
            // 
            // xrtcTopPlateThickness
            // 
            this.xrtcTopPlateThickness.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcTopPlateThickness.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcTopPlateThickness.Dpi = 254F;
            this.xrtcTopPlateThickness.Name = "xrtcTopPlateThickness";
            this.xrtcTopPlateThickness.Text = "Top Plate Thickness";
            this.xrtcTopPlateThickness.Weight = 1.6874999891866849D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[AssemblyTopPlateThickness]")});
            this.xrTableCell37.Dpi = 254F;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "xrTableCell2";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell37.Weight = 1.3125000108133151D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell19});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.078740212824050204D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBackColor = false;
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.Weight = 1.6874999891866849D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Weight = 1.3125000108133151D;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageBytes", null, "TopSideDrawing")});
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(474.7997F, 1223.485F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(465F, 366F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageBytes", null, "TopFrontDrawing")});
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1223.175F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(465F, 366.31F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // srAssemblySolutionSummary
            // 
            this.srAssemblySolutionSummary.Dpi = 254F;
            this.srAssemblySolutionSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 497.2227F);
            this.srAssemblySolutionSummary.Name = "srAssemblySolutionSummary";
            this.srAssemblySolutionSummary.ReportSource = new SOLLAVO.Reports.SubReports.AssemblySolutionSummarySubReport();
            this.srAssemblySolutionSummary.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblySolutionSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblySolutionSummary_BeforePrint);
            // 
            // xrtSpacingAndDistances
            // 
            this.xrtSpacingAndDistances.Dpi = 254F;
            this.xrtSpacingAndDistances.LocationFloat = new DevExpress.Utils.PointFloat(0F, 551.0352F);
            this.xrtSpacingAndDistances.Name = "xrtSpacingAndDistances";
            this.xrtSpacingAndDistances.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtSpacingAndDistances.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20,
            this.xrtrSpacingAndDistancesHeader,
            this.xrtrSpacingAndDistancesA1,
            this.xrtrSpacingAndDistancesA1CG,
            this.xrtrSpacingAndDistancesA2,
            this.xrtrSpacingAndDistancesA2CG,
            this.xrTableRow2});
            this.xrtSpacingAndDistances.SizeF = new System.Drawing.SizeF(620F, 322.5F);
            this.xrtSpacingAndDistances.StylePriority.UsePadding = false;
            this.xrtSpacingAndDistances.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtSpacingAndDistances_BeforePrint);
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesHeader,
            this.xrTableCell4});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrtcSpacingAndDistancesHeader
            // 
            this.xrtcSpacingAndDistancesHeader.BackColor = System.Drawing.Color.FromArgb(151, 154, 156);
            this.xrtcSpacingAndDistancesHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSpacingAndDistancesHeader.Dpi = 254F;
            this.xrtcSpacingAndDistancesHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrtcSpacingAndDistancesHeader.ForeColor = System.Drawing.Color.White;
            this.xrtcSpacingAndDistancesHeader.Name = "xrtcSpacingAndDistancesHeader";
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseFont = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseForeColor = false;
            this.xrtcSpacingAndDistancesHeader.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesHeader.Text = "Spacing & Distances";
            this.xrtcSpacingAndDistancesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesHeader.Weight = 2.8365630257575582D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.079969438537111913D;
            // 
            // xrtrSpacingAndDistancesHeader
            // 
            this.xrtrSpacingAndDistancesHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrtcSpacingAndDistancesSet1Header,
            this.xrtcSpacingAndDistancesSet2Header,
            this.xrTableCell5});
            this.xrtrSpacingAndDistancesHeader.Dpi = 254F;
            this.xrtrSpacingAndDistancesHeader.Name = "xrtrSpacingAndDistancesHeader";
            this.xrtrSpacingAndDistancesHeader.Weight = 0.7999999999999998D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBackColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Weight = 0.72557636993128877D;
            // 
            // xrtcSpacingAndDistancesSet1Header
            // 
            this.xrtcSpacingAndDistancesSet1Header.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcSpacingAndDistancesSet1Header.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSpacingAndDistancesSet1Header.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[ReportConfiguration.ReportSet1Name]")});
            this.xrtcSpacingAndDistancesSet1Header.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet1Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrtcSpacingAndDistancesSet1Header.ForeColor = System.Drawing.Color.Black;
            this.xrtcSpacingAndDistancesSet1Header.Name = "xrtcSpacingAndDistancesSet1Header";
            this.xrtcSpacingAndDistancesSet1Header.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesSet1Header.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesSet1Header.StylePriority.UseFont = false;
            this.xrtcSpacingAndDistancesSet1Header.StylePriority.UseForeColor = false;
            this.xrtcSpacingAndDistancesSet1Header.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet1Header.Text = "Set1";
            this.xrtcSpacingAndDistancesSet1Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet1Header.Weight = 1.0670240629443009D;
            // 
            // xrtcSpacingAndDistancesSet2Header
            // 
            this.xrtcSpacingAndDistancesSet2Header.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcSpacingAndDistancesSet2Header.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSpacingAndDistancesSet2Header.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[ReportConfiguration.ReportSet2Name]")});
            this.xrtcSpacingAndDistancesSet2Header.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet2Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrtcSpacingAndDistancesSet2Header.ForeColor = System.Drawing.Color.Black;
            this.xrtcSpacingAndDistancesSet2Header.Name = "xrtcSpacingAndDistancesSet2Header";
            this.xrtcSpacingAndDistancesSet2Header.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesSet2Header.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesSet2Header.StylePriority.UseFont = false;
            this.xrtcSpacingAndDistancesSet2Header.StylePriority.UseForeColor = false;
            this.xrtcSpacingAndDistancesSet2Header.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet2Header.Text = "Set2";
            this.xrtcSpacingAndDistancesSet2Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet2Header.Weight = 1.0670240670017301D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.080619596094915588D;
            // 
            // xrtrSpacingAndDistancesA1
            // 
            this.xrtrSpacingAndDistancesA1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a1,
            this.xrtcSpacingAndDistancesSet1A1,
            this.xrtcSpacingAndDistancesSet2A1,
            this.xrTableCell6});
            this.xrtrSpacingAndDistancesA1.Dpi = 254F;
            this.xrtrSpacingAndDistancesA1.Name = "xrtrSpacingAndDistancesA1";
            this.xrtrSpacingAndDistancesA1.Weight = 0.7999999999999998D;
            // 
            // xrtcSpacingAndDistancesMinDist_a1
            // 
            this.xrtcSpacingAndDistancesMinDist_a1.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcSpacingAndDistancesMinDist_a1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcSpacingAndDistancesMinDist_a1.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a1.Name = "xrtcSpacingAndDistancesMinDist_a1";
            this.xrtcSpacingAndDistancesMinDist_a1.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesMinDist_a1.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a1.Text = "a1min";
            this.xrtcSpacingAndDistancesMinDist_a1.Weight = 0.71972497568310622D;
            // 
            // xrtcSpacingAndDistancesSet1A1
            // 
            this.xrtcSpacingAndDistancesSet1A1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcSpacingAndDistancesSet1A1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1SpacingDistances.A1]")});
            this.xrtcSpacingAndDistancesSet1A1.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet1A1.Name = "xrtcSpacingAndDistancesSet1A1";
            this.xrtcSpacingAndDistancesSet1A1.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesSet1A1.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet1A1.Text = "xrtcSpacingAndDistancesSet1A1";
            this.xrtcSpacingAndDistancesSet1A1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet1A1.Weight = 1.0584190958733533D;
            // 
            // xrtcSpacingAndDistancesSet2A1
            // 
            this.xrtcSpacingAndDistancesSet2A1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set2SpacingDistances.A1]")});
            this.xrtcSpacingAndDistancesSet2A1.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet2A1.Name = "xrtcSpacingAndDistancesSet2A1";
            this.xrtcSpacingAndDistancesSet2A1.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet2A1.Text = "xrtcSpacingAndDistancesSet2A1";
            this.xrtcSpacingAndDistancesSet2A1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet2A1.Weight = 1.058419084423467D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.0799693857439252D;
            // 
            // xrtrSpacingAndDistancesA1CG
            // 
            this.xrtrSpacingAndDistancesA1CG.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a1cg,
            this.xrtcSpacingAndDistancesSet1A1CG,
            this.xrtcSpacingAndDistancesSet2A1CG,
            this.xrTableCell7});
            this.xrtrSpacingAndDistancesA1CG.Dpi = 254F;
            this.xrtrSpacingAndDistancesA1CG.Name = "xrtrSpacingAndDistancesA1CG";
            this.xrtrSpacingAndDistancesA1CG.Weight = 0.7999999999999998D;
            // 
            // xrtcSpacingAndDistancesMinDist_a1cg
            // 
            this.xrtcSpacingAndDistancesMinDist_a1cg.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcSpacingAndDistancesMinDist_a1cg.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcSpacingAndDistancesMinDist_a1cg.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a1cg.Name = "xrtcSpacingAndDistancesMinDist_a1cg";
            this.xrtcSpacingAndDistancesMinDist_a1cg.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesMinDist_a1cg.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a1cg.Text = "a1cgmin";
            this.xrtcSpacingAndDistancesMinDist_a1cg.Weight = 0.71972491383066559D;
            // 
            // xrtcSpacingAndDistancesSet1A1CG
            // 
            this.xrtcSpacingAndDistancesSet1A1CG.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcSpacingAndDistancesSet1A1CG.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1SpacingDistances.A1CG]")});
            this.xrtcSpacingAndDistancesSet1A1CG.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet1A1CG.Name = "xrtcSpacingAndDistancesSet1A1CG";
            this.xrtcSpacingAndDistancesSet1A1CG.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesSet1A1CG.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet1A1CG.Text = "xrtcSpacingAndDistancesSet1A1CG";
            this.xrtcSpacingAndDistancesSet1A1CG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet1A1CG.Weight = 1.0584190556751123D;
            // 
            // xrtcSpacingAndDistancesSet2A1CG
            // 
            this.xrtcSpacingAndDistancesSet2A1CG.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set2SpacingDistances.A1CG]")});
            this.xrtcSpacingAndDistancesSet2A1CG.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet2A1CG.Name = "xrtcSpacingAndDistancesSet2A1CG";
            this.xrtcSpacingAndDistancesSet2A1CG.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet2A1CG.Text = "xrtcSpacingAndDistancesSet2A1CG";
            this.xrtcSpacingAndDistancesSet2A1CG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet2A1CG.Weight = 1.0584190398622453D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.079969442954158531D;
            // 
            // xrtrSpacingAndDistancesA2
            // 
            this.xrtrSpacingAndDistancesA2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a2,
            this.xrtcSpacingAndDistancesSet1A2,
            this.xrtcSpacingAndDistancesSet2A2,
            this.xrTableCell8});
            this.xrtrSpacingAndDistancesA2.Dpi = 254F;
            this.xrtrSpacingAndDistancesA2.Name = "xrtrSpacingAndDistancesA2";
            this.xrtrSpacingAndDistancesA2.Weight = 0.80000000000000004D;
            // 
            // xrtcSpacingAndDistancesMinDist_a2
            // 
            this.xrtcSpacingAndDistancesMinDist_a2.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcSpacingAndDistancesMinDist_a2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcSpacingAndDistancesMinDist_a2.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a2.Name = "xrtcSpacingAndDistancesMinDist_a2";
            this.xrtcSpacingAndDistancesMinDist_a2.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesMinDist_a2.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a2.Text = "a2min";
            this.xrtcSpacingAndDistancesMinDist_a2.Weight = 0.71972496954229769D;
            // 
            // xrtcSpacingAndDistancesSet1A2
            // 
            this.xrtcSpacingAndDistancesSet1A2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcSpacingAndDistancesSet1A2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1SpacingDistances.A2]")});
            this.xrtcSpacingAndDistancesSet1A2.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet1A2.Name = "xrtcSpacingAndDistancesSet1A2";
            this.xrtcSpacingAndDistancesSet1A2.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesSet1A2.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet1A2.Text = "xrtcSpacingAndDistancesSet1A2";
            this.xrtcSpacingAndDistancesSet1A2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet1A2.Weight = 1.0584190641961815D;
            // 
            // xrtcSpacingAndDistancesSet2A2
            // 
            this.xrtcSpacingAndDistancesSet2A2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set2SpacingDistances.A2]")});
            this.xrtcSpacingAndDistancesSet2A2.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet2A2.Name = "xrtcSpacingAndDistancesSet2A2";
            this.xrtcSpacingAndDistancesSet2A2.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet2A2.Text = "xrtcSpacingAndDistancesSet2A2";
            this.xrtcSpacingAndDistancesSet2A2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet2A2.Weight = 1.0584190410940042D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.07996937368402496D;
            // 
            // xrtrSpacingAndDistancesA2CG
            // 
            this.xrtrSpacingAndDistancesA2CG.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcSpacingAndDistancesMinDist_a2cg,
            this.xrtcSpacingAndDistancesSet1A2CG,
            this.xrtcSpacingAndDistancesSet2A2CG,
            this.xrTableCell9});
            this.xrtrSpacingAndDistancesA2CG.Dpi = 254F;
            this.xrtrSpacingAndDistancesA2CG.Name = "xrtrSpacingAndDistancesA2CG";
            this.xrtrSpacingAndDistancesA2CG.Weight = 0.80000000000000004D;
            // 
            // xrtcSpacingAndDistancesMinDist_a2cg
            // 
            this.xrtcSpacingAndDistancesMinDist_a2cg.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcSpacingAndDistancesMinDist_a2cg.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcSpacingAndDistancesMinDist_a2cg.Dpi = 254F;
            this.xrtcSpacingAndDistancesMinDist_a2cg.Name = "xrtcSpacingAndDistancesMinDist_a2cg";
            this.xrtcSpacingAndDistancesMinDist_a2cg.StylePriority.UseBackColor = false;
            this.xrtcSpacingAndDistancesMinDist_a2cg.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesMinDist_a2cg.Text = "a2cgmin";
            this.xrtcSpacingAndDistancesMinDist_a2cg.Weight = 0.71972495235508753D;
            // 
            // xrtcSpacingAndDistancesSet1A2CG
            // 
            this.xrtcSpacingAndDistancesSet1A2CG.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcSpacingAndDistancesSet1A2CG.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1SpacingDistances.A2CG]")});
            this.xrtcSpacingAndDistancesSet1A2CG.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet1A2CG.Name = "xrtcSpacingAndDistancesSet1A2CG";
            this.xrtcSpacingAndDistancesSet1A2CG.StylePriority.UseBorders = false;
            this.xrtcSpacingAndDistancesSet1A2CG.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet1A2CG.Text = "xrtcSpacingAndDistancesSet1A2CG";
            this.xrtcSpacingAndDistancesSet1A2CG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet1A2CG.Weight = 1.0584190717406021D;
            // 
            // xrtcSpacingAndDistancesSet2A2CG
            // 
            this.xrtcSpacingAndDistancesSet2A2CG.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set2SpacingDistances.A2CG]")});
            this.xrtcSpacingAndDistancesSet2A2CG.Dpi = 254F;
            this.xrtcSpacingAndDistancesSet2A2CG.Name = "xrtcSpacingAndDistancesSet2A2CG";
            this.xrtcSpacingAndDistancesSet2A2CG.StylePriority.UseTextAlignment = false;
            this.xrtcSpacingAndDistancesSet2A2CG.Text = "xrtcSpacingAndDistancesSet2A2CG";
            this.xrtcSpacingAndDistancesSet2A2CG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcSpacingAndDistancesSet2A2CG.Weight = 1.0584190314240614D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.079969425042040804D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell3,
            this.xrTableCell23,
            this.xrTableCell10});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.078740349717027815D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.72557634667640885D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 1.0670240469489483D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell23.CanGrow = false;
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.Weight = 1.0670240622837253D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.080619657791528125D;
            // 
            // srNotes
            // 
            this.srNotes.Dpi = 254F;
            this.srNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2675.15F);
            this.srNotes.Name = "srNotes";
            this.srNotes.ReportSource = new SOLLAVO.Reports.SubReports.CompressionPerpReinforcementNotesSubReport();
            this.srNotes.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srNotes_BeforePrint);
            // 
            // xrMemberInfosHeader
            // 
            this.xrMemberInfosHeader.BackColor = System.Drawing.Color.FromArgb(151, 154, 156);
            this.xrMemberInfosHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrMemberInfosHeader.Dpi = 254F;
            this.xrMemberInfosHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrMemberInfosHeader.ForeColor = System.Drawing.Color.White;
            this.xrMemberInfosHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1980.246F);
            this.xrMemberInfosHeader.Name = "xrMemberInfosHeader";
            this.xrMemberInfosHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrMemberInfosHeader.SizeF = new System.Drawing.SizeF(1910F, 63.5F);
            this.xrMemberInfosHeader.StylePriority.UseBackColor = false;
            this.xrMemberInfosHeader.StylePriority.UseBorders = false;
            this.xrMemberInfosHeader.StylePriority.UseFont = false;
            this.xrMemberInfosHeader.StylePriority.UseForeColor = false;
            this.xrMemberInfosHeader.StylePriority.UsePadding = false;
            this.xrMemberInfosHeader.StylePriority.UseTextAlignment = false;
            this.xrMemberInfosHeader.Text = "Member Infos";
            this.xrMemberInfosHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable6
            // 
            this.xrTable6.Dpi = 254F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2043.746F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,
            this.xrTableRow26,
            this.xrTableRow35,
            this.xrTableRow37,
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1910F, 258.1999F);
            this.xrTable6.StylePriority.UsePadding = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosDimensionHeader,
            this.xrtcMemberInfosWidthHeader,
            this.xrtcMemberInfosDepthHeader,
            this.xrtcMemberInfosLengthHeader,
            this.xrtcMemberInfosMaterialHeader,
            this.xrtcMemberInfosGradeHeader});
            this.xrTableRow19.Dpi = 254F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 0.78740183616029173D;
            // 
            // xrtcMemberInfosDimensionHeader
            // 
            this.xrtcMemberInfosDimensionHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosDimensionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosDimensionHeader.Dpi = 254F;
            this.xrtcMemberInfosDimensionHeader.Name = "xrtcMemberInfosDimensionHeader";
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosDimensionHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosDimensionHeader.Text = "Dimension";
            this.xrtcMemberInfosDimensionHeader.Weight = 0.48931193357915986D;
            // 
            // xrtcMemberInfosWidthHeader
            // 
            this.xrtcMemberInfosWidthHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosWidthHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosWidthHeader.Dpi = 254F;
            this.xrtcMemberInfosWidthHeader.Name = "xrtcMemberInfosWidthHeader";
            this.xrtcMemberInfosWidthHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosWidthHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosWidthHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosWidthHeader.Text = "Width";
            this.xrtcMemberInfosWidthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosWidthHeader.Weight = 0.48931191892367354D;
            // 
            // xrtcMemberInfosDepthHeader
            // 
            this.xrtcMemberInfosDepthHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosDepthHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosDepthHeader.Dpi = 254F;
            this.xrtcMemberInfosDepthHeader.Name = "xrtcMemberInfosDepthHeader";
            this.xrtcMemberInfosDepthHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosDepthHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosDepthHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosDepthHeader.Text = "Depth";
            this.xrtcMemberInfosDepthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosDepthHeader.Weight = 0.4893119443728825D;
            // 
            // xrtcMemberInfosLengthHeader
            // 
            this.xrtcMemberInfosLengthHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosLengthHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosLengthHeader.Dpi = 254F;
            this.xrtcMemberInfosLengthHeader.Name = "xrtcMemberInfosLengthHeader";
            this.xrtcMemberInfosLengthHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosLengthHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosLengthHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosLengthHeader.Text = "Length";
            this.xrtcMemberInfosLengthHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosLengthHeader.Weight = 0.4893119389343937D;
            // 
            // xrtcMemberInfosMaterialHeader
            // 
            this.xrtcMemberInfosMaterialHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosMaterialHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcMemberInfosMaterialHeader.Dpi = 254F;
            this.xrtcMemberInfosMaterialHeader.Name = "xrtcMemberInfosMaterialHeader";
            this.xrtcMemberInfosMaterialHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMaterialHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMaterialHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosMaterialHeader.Text = "Material";
            this.xrtcMemberInfosMaterialHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosMaterialHeader.Weight = 0.48931192587399464D;
            // 
            // xrtcMemberInfosGradeHeader
            // 
            this.xrtcMemberInfosGradeHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosGradeHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosGradeHeader.Dpi = 254F;
            this.xrtcMemberInfosGradeHeader.Name = "xrtcMemberInfosGradeHeader";
            this.xrtcMemberInfosGradeHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosGradeHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosGradeHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMemberInfosGradeHeader.Text = "Grade";
            this.xrtcMemberInfosGradeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMemberInfosGradeHeader.Weight = 0.48931192034714616D;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell72,
            this.xrTableCell83,
            this.xrTableCell73});
            this.xrTableRow26.Dpi = 254F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 0.80000036044396477D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBackColor = false;
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 0.48931193357915986D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1CompressionMemberWidth]", "{0:n0}mm")});
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBackColor = false;
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.Text = "xrTableCell69";
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Weight = 0.48931193086968605D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1CompressionMemberDepth]", "{0:n0}mm")});
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBackColor = false;
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.Text = "xrTableCell70";
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell70.Weight = 0.4893119435155195D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1MemberLength]", "{0:n0}mm")});
            this.xrTableCell72.Dpi = 254F;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StylePriority.UseBackColor = false;
            this.xrTableCell72.StylePriority.UseBorders = false;
            this.xrTableCell72.StylePriority.UseTextAlignment = false;
            this.xrTableCell72.Text = "xrTableCell72";
            this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell72.Weight = 0.48931193270133705D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell83.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell83.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.StylePriority.UseBackColor = false;
            this.xrTableCell83.StylePriority.UseBorderColor = false;
            this.xrTableCell83.StylePriority.UseBorders = false;
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell83.Weight = 0.4893119414268736D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell73.Weight = 0.4893118999386739D;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember1Header,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell79,
            this.xrTableCell84,
            this.xrTableCell80});
            this.xrTableRow35.Dpi = 254F;
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 0.800000360444397D;
            // 
            // xrtcMemberInfosMember1Header
            // 
            this.xrtcMemberInfosMember1Header.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosMember1Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosMember1Header.Dpi = 254F;
            this.xrtcMemberInfosMember1Header.Name = "xrtcMemberInfosMember1Header";
            this.xrtcMemberInfosMember1Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember1Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember1Header.Text = "Set 1";
            this.xrtcMemberInfosMember1Header.Weight = 0.48931193992846067D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1CompressionMemberWidth]")});
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "xrTableCell76";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell76.Weight = 0.48931192452038513D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1CompressionMemberDepth]")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "xrTableCell77";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell77.Weight = 0.4893119435155195D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Dpi = 254F;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StylePriority.UseTextAlignment = false;
            this.xrTableCell79.Text = "N/A";
            this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell79.Weight = 0.48931193270133705D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1CompressionMemberMaterial]")});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseTextAlignment = false;
            this.xrTableCell84.Text = "xrTableCell84";
            this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell84.Weight = 0.4893119414268736D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set1CompressionMemberGrade]")});
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.Text = "xrTableCell80";
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell80.Weight = 0.4893118999386739D;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosMember4Header,
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell93,
            this.xrTableCell85,
            this.xrTableCell94});
            this.xrTableRow37.Dpi = 254F;
            this.xrTableRow37.FormattingRules.Add(this.frHideIfNoBottomResults);
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 0.8000003604439624D;
            // 
            // xrtcMemberInfosMember4Header
            // 
            this.xrtcMemberInfosMember4Header.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosMember4Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosMember4Header.Dpi = 254F;
            this.xrtcMemberInfosMember4Header.Name = "xrtcMemberInfosMember4Header";
            this.xrtcMemberInfosMember4Header.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosMember4Header.StylePriority.UseBorders = false;
            this.xrtcMemberInfosMember4Header.Text = "Set 4";
            this.xrtcMemberInfosMember4Header.Weight = 0.48931193992846067D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set4MemberWidth]")});
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.StylePriority.UseTextAlignment = false;
            this.xrTableCell90.Text = "N/A";
            this.xrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell90.Weight = 0.48931192452038513D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StylePriority.UseBorders = false;
            this.xrTableCell91.StylePriority.UseTextAlignment = false;
            this.xrTableCell91.Text = "N/A";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell91.Weight = 0.4893119435155195D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[Set4MemberLength]")});
            this.xrTableCell93.Dpi = 254F;
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.StylePriority.UseBorders = false;
            this.xrTableCell93.StylePriority.UseTextAlignment = false;
            this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell93.Weight = 0.48931193270133705D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.StylePriority.UseTextAlignment = false;
            this.xrTableCell85.Text = "N/A";
            this.xrTableCell85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell85.Weight = 0.4893119414268736D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.Text = "N/A";
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell94.Weight = 0.4893118999386739D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMemberInfosPointLoadHeader,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell17,
            this.xrTableCell24});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.FormattingRules.Add(this.frHideIfNoTopResults);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.8000003604439624D;
            // 
            // xrtcMemberInfosPointLoadHeader
            // 
            this.xrtcMemberInfosPointLoadHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.xrtcMemberInfosPointLoadHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMemberInfosPointLoadHeader.Dpi = 254F;
            this.xrtcMemberInfosPointLoadHeader.Name = "xrtcMemberInfosPointLoadHeader";
            this.xrtcMemberInfosPointLoadHeader.StylePriority.UseBackColor = false;
            this.xrtcMemberInfosPointLoadHeader.StylePriority.UseBorders = false;
            this.xrtcMemberInfosPointLoadHeader.Text = "Point Load";
            this.xrtcMemberInfosPointLoadHeader.Weight = 0.48931193992846067D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[AssemblyPointLoadBeamWidth]")});
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.48931192452038513D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "N/A";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.4893119435155195D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "[AssemblyLength]")});
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.48931193270133705D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "N/A";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.4893119414268736D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "N/A";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 0.4893118999386739D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.078740590239145647D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.Weight = 0.48931193992846067D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Weight = 0.48931192452038513D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.Weight = 0.4893119435155195D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.Weight = 0.48931193270133705D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.Weight = 0.4893119414268736D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.Weight = 0.4893118999386739D;
            // 
            // imgMainView
            // 
            this.imgMainView.BackColor = System.Drawing.Color.Transparent;
            this.imgMainView.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.imgMainView.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageBytes", null, "MainDrawing")});
            this.imgMainView.Dpi = 254F;
            this.imgMainView.LocationFloat = new DevExpress.Utils.PointFloat(633F, 527.2227F);
            this.imgMainView.Name = "imgMainView";
            this.imgMainView.SizeF = new System.Drawing.SizeF(1277F, 609F);
            this.imgMainView.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.imgMainView.StylePriority.UseBackColor = false;
            this.imgMainView.StylePriority.UseBorders = false;
            // 
            // xrPageBreak6
            // 
            this.xrPageBreak6.Dpi = 254F;
            this.xrPageBreak6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2725.208F);
            this.xrPageBreak6.Name = "xrPageBreak6";
            // 
            // srProjectCustomer
            // 
            this.srProjectCustomer.Dpi = 254F;
            this.srProjectCustomer.LocationFloat = new DevExpress.Utils.PointFloat(970.2001F, 0F);
            this.srProjectCustomer.Name = "srProjectCustomer";
            this.srProjectCustomer.ReportSource = new SOLLAVO.Reports.SubReports.ProjectCustomerSubReport();
            this.srProjectCustomer.SizeF = new System.Drawing.SizeF(939.8F, 469.9F);
            this.srProjectCustomer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srProjectCustomer_BeforePrint);
            // 
            // srProjectDetails
            // 
            this.srProjectDetails.Dpi = 254F;
            this.srProjectDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srProjectDetails.Name = "srProjectDetails";
            this.srProjectDetails.ReportSource = new SOLLAVO.Reports.SubReports.ProjectDetailsSubReport();
            this.srProjectDetails.SizeF = new System.Drawing.SizeF(939.8F, 469.9F);
            this.srProjectDetails.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srProjectDetails_BeforePrint);
            // 
            // srAssemblyLoads
            // 
            this.srAssemblyLoads.Dpi = 254F;
            this.srAssemblyLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2516.358F);
            this.srAssemblyLoads.Name = "srAssemblyLoads";
            this.srAssemblyLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsSubReport();
            this.srAssemblyLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoads_BeforePrint);
            // 
            // srAssemblyLoadCases
            // 
            this.srAssemblyLoadCases.Dpi = 254F;
            this.srAssemblyLoadCases.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2575.461F);
            this.srAssemblyLoadCases.Name = "srAssemblyLoadCases";
            this.srAssemblyLoadCases.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadCasesSubReport();
            this.srAssemblyLoadCases.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoadCases.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyLoadCases_BeforePrint);
            // 
            // xrPageBreak5
            // 
            this.xrPageBreak5.Dpi = 254F;
            this.xrPageBreak5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2370.46F);
            this.xrPageBreak5.Name = "xrPageBreak5";
            // 
            // srSummary
            // 
            this.srSummary.Dpi = 254F;
            this.srSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2631.92F);
            this.srSummary.Name = "srSummary";
            this.srSummary.ReportSource = new SOLLAVO.Reports.SubReports.CompressionPerpReinforcementSummarySubReport();
            this.srSummary.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSummary_BeforePrint);
            // 
            // srAssemblyScrewInformation
            // 
            this.srAssemblyScrewInformation.Dpi = 254F;
            this.srAssemblyScrewInformation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2457.232F);
            this.srAssemblyScrewInformation.Name = "srAssemblyScrewInformation";
            this.srAssemblyScrewInformation.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyScrewInformationSubReport();
            this.srAssemblyScrewInformation.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyScrewInformation.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyScrewInformation_BeforePrint);
            // 
            // srAssemblyDesignProperties
            // 
            this.srAssemblyDesignProperties.Dpi = 254F;
            this.srAssemblyDesignProperties.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2401.564F);
            this.srAssemblyDesignProperties.Name = "srAssemblyDesignProperties";
            this.srAssemblyDesignProperties.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyDesignPropertiesSubReport();
            this.srAssemblyDesignProperties.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyDesignProperties.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srAssemblyDesignProperties_BeforePrint);
            // 
            // xrGeometryHeader
            // 
            this.xrGeometryHeader.BackColor = System.Drawing.Color.FromArgb(151, 154, 156);
            this.xrGeometryHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrGeometryHeader.Dpi = 254F;
            this.xrGeometryHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrGeometryHeader.ForeColor = System.Drawing.Color.White;
            this.xrGeometryHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1136.223F);
            this.xrGeometryHeader.Name = "xrGeometryHeader";
            this.xrGeometryHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrGeometryHeader.SizeF = new System.Drawing.SizeF(1910F, 63.5F);
            this.xrGeometryHeader.StylePriority.UseBackColor = false;
            this.xrGeometryHeader.StylePriority.UseBorders = false;
            this.xrGeometryHeader.StylePriority.UseFont = false;
            this.xrGeometryHeader.StylePriority.UseForeColor = false;
            this.xrGeometryHeader.StylePriority.UsePadding = false;
            this.xrGeometryHeader.StylePriority.UseTextAlignment = false;
            this.xrGeometryHeader.Text = "Geometry";
            this.xrGeometryHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // srDetailedCalculations
            // 
            this.srDetailedCalculations.Dpi = 254F;
            this.srDetailedCalculations.FormattingRules.Add(this.frHiddenIfNotDetailedReport);
            this.srDetailedCalculations.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2743.083F);
            this.srDetailedCalculations.Name = "srDetailedCalculations";
            this.srDetailedCalculations.ReportSource = new SOLLAVO.Reports.SubReports.Equations.DetailedCalculationsSubReport();
            this.srDetailedCalculations.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srDetailedCalculations.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srDetailedCalculations_BeforePrint);
            // 
            // frHiddenIfNotDetailedReport
            // 
            this.frHiddenIfNotDetailedReport.Condition = "Not [Parameters.DetailedReport]";
            this.frHiddenIfNotDetailedReport.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.frHiddenIfNotDetailedReport.Name = "frHiddenIfNotDetailedReport";
            // 
            // frHiddenIfNoAdditionalPointLoad
            // 
            this.frHiddenIfNoAdditionalPointLoad.Condition = "[AssemblyTopPlateThickness] = 0";
            this.frHiddenIfNoAdditionalPointLoad.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.frHiddenIfNoAdditionalPointLoad.Name = "frHiddenIfNoAdditionalPointLoad";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 51F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 51F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srHeader});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            // 
            // srHeader
            // 
            this.srHeader.Dpi = 254F;
            this.srHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srHeader.Name = "srHeader";
            this.srHeader.ReportSource = new SOLLAVO.Reports.SubReports.HeaderSubReport();
            this.srHeader.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srHeader_BeforePrint);
            // 
            // DetailedReport
            // 
            this.DetailedReport.Name = "DetailedReport";
            this.DetailedReport.Type = typeof(bool);
            this.DetailedReport.ValueInfo = "False";
            this.DetailedReport.Visible = false;
            // 
            // pPrintMode
            // 
            this.pPrintMode.Name = "pPrintMode";
            this.pPrintMode.Type = typeof(bool);
            this.pPrintMode.ValueInfo = "False";
            this.pPrintMode.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srFooter});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            // 
            // srFooter
            // 
            this.srFooter.Dpi = 254F;
            this.srFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srFooter.Name = "srFooter";
            this.srFooter.ReportSource = new SOLLAVO.Reports.SubReports.FooterSubReport();
            this.srFooter.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srFooter_BeforePrint);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.CompressionPerpReinforcementReportData);
            // 
            // assemblySolutionSummarySubReport1
            // 
            this.assemblySolutionSummarySubReport1.Dpi = 254F;
            this.assemblySolutionSummarySubReport1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.assemblySolutionSummarySubReport1.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.assemblySolutionSummarySubReport1.Name = "assemblySolutionSummarySubReport1";
            this.assemblySolutionSummarySubReport1.PageHeight = 2970;
            this.assemblySolutionSummarySubReport1.PageWidth = 2100;
            this.assemblySolutionSummarySubReport1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.assemblySolutionSummarySubReport1.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.assemblySolutionSummarySubReport1.SnapGridSize = 25F;
            this.assemblySolutionSummarySubReport1.Version = "14.2";
            // 
            // CompressionPerpReinforcementReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.frHiddenIfNotDetailedReport,
            this.frHiddenIfNoAdditionalPointLoad,
            this.frHiddenIfNoPointLoadOffset,
            this.frHiddenIfNoBeamOverhang,
            this.frHideIfNoBottomResults,
            this.frHideIfNoTopResults,
            this.frShowIfNoTopResults});
            this.Margins = new System.Drawing.Printing.Margins(95, 95, 51, 51);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.DetailedReport,
            this.pPrintMode});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "14.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtSpacingAndDistances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblySolutionSummarySubReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
