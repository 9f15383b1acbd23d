/*
 * Builds a DevExpress subreport that lays out screw design characteristics as a table. The report
 * header holds a title label over a two-row header table, the detail band prints one data row per
 * record, and the footer holds a thin closing table and a note label. Before printing, the report
 * adds a picture to each of four header cells through CreateImage. Each picture then resizes
 * itself as it prints, so the image keeps its aspect ratio at the cell's height and sits centred
 * horizontally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using SOLLAVO.Translations;

namespace SOLLAVO.Reports.SubReports {
    /// <summary>
    /// Subreport, display Design characteristics Screw
    /// </summary>
    public class AssemblyScrewDesignCharacteristicsSubReport : XtraReport {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private BindingSource bindingSource;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRTable xrtScrewDesignCharacteristicsFooter;
        private XRTableRow xrtrFooter;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrtcFaxKFooter;
        private XRTable xrtScrewDesignCharacteristics;
        private XRTableRow xrtrData;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell192;
        private XRTableCell xrtcFaxK;
        private XRTable xrtScrewDesignCharacteristicsHeader;
        private XRTableRow xrtrHeader;
        private XRTableCell xrTableCell1;
        private XRTableCell xrtcMykHeader;
        private XRTableCell xrtcFtkHeader;
        private XRTableCell xrtcFykHeader;
        private XRTableRow xrtrUnits;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrtcFaxKUnit;
        private XRLabel xrDesignCharacteristicsHeader;
        private XRLabel xrFaxKNote;
        private FormattingRule frHideIfMember3NotVisible;
        private XRTableCell xrtcFaxkHeader;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;

        public AssemblyScrewDesignCharacteristicsSubReport() {
            InitializeComponent();
        }

        private void AssemblyScrewDesignCharacteristicsSubReport_BeforePrint(object sender, PrintEventArgs e) {
            GetCurrentRow();            
            CreateImage(xrtcMykHeader, Variables.ConnMyk);
            CreateImage(xrtcFtkHeader, Variables.ConnFtk);
            CreateImage(xrtcFykHeader, Variables.ConnFyk);
            CreateImage(xrtcFaxkHeader, Variables.ConnFaxk);            
        }

        /// <summary>
        /// Looks up the image by the fixed resource prefix plus variableID. If the resource is
        /// missing or is not an Image, the `as` cast leaves Image null. The box takes the header's
        /// grey background, and its width is settled later in pictureBox_BeforePrint.
        /// </summary>
        public void CreateImage(XRTableCell cell, string variableID) {
            XRPictureBox pictureBox = new XRPictureBox();
            pictureBox.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);                                
            pictureBox.Image = Properties.Resources.ResourceManager.GetObject("Systemtilstand." + variableID) as System.Drawing.Image;
            pictureBox.Sizing = ImageSizeMode.ZoomImage;
            pictureBox.BeforePrint += new PrintEventHandler(pictureBox_BeforePrint);
            cell.Controls.Add(pictureBox);
        }

        private void pictureBox_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            XRPictureBox pb = sender as XRPictureBox;

            // The cast holds because CreateImage adds each picture box directly to a table cell's
            // Controls.
            XRTableCell cell = (XRTableCell)pb.Parent;

            // calculate scaling and resize/reposition as appropriate
            double ratio = (double)pb.Image.Size.Height / pb.Size.Height;
            // The width keeps the image's aspect ratio at the box's height. For example, a 300×100
            // image in a box 50 high gives ratio 2 and width 150.
            double width = pb.Image.Size.Width / ratio;
            // Zero padding lets the computed width cover the whole image.
            pb.Padding = new PaddingInfo(0, 0, 0, 0);
            pb.Size = new Size((int)width, pb.Size.Height);
            // Centres the box in its cell. A cell 250 wide with the box 150 wide gives LeftF 50;
            // the int cast drops any fraction before halving.
            pb.LeftF = (int)(cell.WidthF - pb.WidthF) / 2;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three tables use matching column weights, so the header, data and footer columns
        /// line up. The sixth, very narrow column draws only a left border, which closes the
        /// table's right edge.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            Detail = new DetailBand();
            xrtScrewDesignCharacteristics = new XRTable();
            xrtrData = new XRTableRow();
            xrTableCell189 = new XRTableCell();
            xrTableCell190 = new XRTableCell();
            xrTableCell191 = new XRTableCell();
            xrTableCell192 = new XRTableCell();
            xrtcFaxK = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            frHideIfMember3NotVisible = new FormattingRule();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            xrtScrewDesignCharacteristicsHeader = new XRTable();
            xrtrHeader = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrtcMykHeader = new XRTableCell();
            xrtcFtkHeader = new XRTableCell();
            xrtcFykHeader = new XRTableCell();
            xrtcFaxkHeader = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrtrUnits = new XRTableRow();
            xrTableCell17 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrtcFaxKUnit = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrDesignCharacteristicsHeader = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrtScrewDesignCharacteristicsFooter = new XRTable();
            xrtrFooter = new XRTableRow();
            xrTableCell41 = new XRTableCell();
            xrTableCell42 = new XRTableCell();
            xrTableCell43 = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            xrtcFaxKFooter = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrFaxKNote = new XRLabel();
            bindingSource = new BindingSource(components);
            ((ISupportInitialize)xrtScrewDesignCharacteristics).BeginInit();
            ((ISupportInitialize)xrtScrewDesignCharacteristicsHeader).BeginInit();
            ((ISupportInitialize)xrtScrewDesignCharacteristicsFooter).BeginInit();
            ((ISupportInitialize)bindingSource).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrtScrewDesignCharacteristics });
            Detail.Dpi = 254F;
            Detail.HeightF = 50.80005F;
            Detail.KeepTogether = true;
            Detail.KeepTogetherWithDetailReports = true;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrtScrewDesignCharacteristics
            // 
            xrtScrewDesignCharacteristics.Dpi = 254F;
            xrtScrewDesignCharacteristics.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrtScrewDesignCharacteristics.Name = "xrtScrewDesignCharacteristics";
            xrtScrewDesignCharacteristics.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
            xrtScrewDesignCharacteristics.Rows.AddRange(new XRTableRow[] { xrtrData });
            xrtScrewDesignCharacteristics.SizeF = new SizeF(1911.8F, 50.80005F);
            xrtScrewDesignCharacteristics.StylePriority.UsePadding = false;
            // 
            // xrtrData
            // 
            xrtrData.Borders = BorderSide.Bottom;
            xrtrData.Cells.AddRange(new XRTableCell[] { xrTableCell189, xrTableCell190, xrTableCell191, xrTableCell192, xrtcFaxK, xrTableCell7 });
            xrtrData.Dpi = 254F;
            xrtrData.Name = "xrtrData";
            xrtrData.StylePriority.UseBorders = false;
            xrtrData.Weight = 0.8D;
            // 
            // xrTableCell189
            // 
            xrTableCell189.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrTableCell189.Borders = BorderSide.Left | BorderSide.Right;
            xrTableCell189.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            xrTableCell189.Dpi = 254F;
            xrTableCell189.Name = "xrTableCell189";
            xrTableCell189.StylePriority.UseBackColor = false;
            xrTableCell189.StylePriority.UseBorders = false;
            xrTableCell189.StylePriority.UseTextAlignment = false;
            xrTableCell189.Text = "";
            xrTableCell189.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell189.Weight = 0.48000004923503004D;
            // 
            // xrTableCell190
            // 
            xrTableCell190.Borders = BorderSide.None;
            xrTableCell190.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            xrTableCell190.Dpi = 254F;
            xrTableCell190.Name = "xrTableCell190";
            xrTableCell190.StylePriority.UseBorders = false;
            xrTableCell190.StylePriority.UseTextAlignment = false;
            xrTableCell190.Text = "";
            xrTableCell190.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell190.Weight = 0.27086614585576363D;
            // 
            // xrTableCell191
            // 
            xrTableCell191.Borders = BorderSide.None;
            xrTableCell191.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            xrTableCell191.Dpi = 254F;
            xrTableCell191.Name = "xrTableCell191";
            xrTableCell191.StylePriority.UseBorders = false;
            xrTableCell191.StylePriority.UseTextAlignment = false;
            xrTableCell191.Text = "";
            xrTableCell191.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell191.Weight = 0.2708661458557635D;
            // 
            // xrTableCell192
            // 
            xrTableCell192.Borders = BorderSide.None;
            xrTableCell192.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            xrTableCell192.Dpi = 254F;
            xrTableCell192.Name = "xrTableCell192";
            xrTableCell192.StylePriority.UseBorders = false;
            xrTableCell192.StylePriority.UseTextAlignment = false;
            xrTableCell192.Text = "";
            xrTableCell192.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell192.Weight = 0.2803149582654099D;
            // 
            // xrtcFaxK
            // 
            xrtcFaxK.Borders = BorderSide.None;
            xrtcFaxK.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            xrtcFaxK.Dpi = 254F;
            xrtcFaxK.Name = "xrtcFaxK";
            xrtcFaxK.StylePriority.UseBorders = false;
            xrtcFaxK.StylePriority.UseTextAlignment = false;
            xrtcFaxK.Text = "";
            xrtcFaxK.TextAlignment = TextAlignment.MiddleCenter;
            xrtcFaxK.Weight = 0.28031495966713793D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = BorderSide.Left;
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.Weight = 0.007874021414197532D;
            // 
            // frHideIfMember3NotVisible
            // 
            frHideIfMember3NotVisible.Condition = "";
            frHideIfMember3NotVisible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            frHideIfMember3NotVisible.Name = "frHideIfMember3NotVisible";
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrtScrewDesignCharacteristicsHeader, xrDesignCharacteristicsHeader });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 165.1001F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.StylePriority.UseTextAlignment = false;
            ReportHeader.TextAlignment = TextAlignment.TopRight;
            // 
            // xrtScrewDesignCharacteristicsHeader
            // 
            xrtScrewDesignCharacteristicsHeader.Dpi = 254F;
            xrtScrewDesignCharacteristicsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F);
            xrtScrewDesignCharacteristicsHeader.Name = "xrtScrewDesignCharacteristicsHeader";
            xrtScrewDesignCharacteristicsHeader.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
            xrtScrewDesignCharacteristicsHeader.Rows.AddRange(new XRTableRow[] { xrtrHeader, xrtrUnits });
            xrtScrewDesignCharacteristicsHeader.SizeF = new SizeF(1911.8F, 101.6001F);
            xrtScrewDesignCharacteristicsHeader.StylePriority.UseBorders = false;
            xrtScrewDesignCharacteristicsHeader.StylePriority.UsePadding = false;
            // 
            // xrtrHeader
            // 
            xrtrHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrtrHeader.Borders = BorderSide.Top;
            xrtrHeader.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrtcMykHeader, xrtcFtkHeader, xrtcFykHeader, xrtcFaxkHeader, xrTableCell5 });
            xrtrHeader.Dpi = 254F;
            xrtrHeader.Name = "xrtrHeader";
            xrtrHeader.StylePriority.UseBackColor = false;
            xrtrHeader.StylePriority.UseBorders = false;
            xrtrHeader.Weight = 0.8D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Top;
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.Weight = 0.48000004923503004D;
            // 
            // xrtcMykHeader
            // 
            xrtcMykHeader.Dpi = 254F;
            xrtcMykHeader.Name = "xrtcMykHeader";
            xrtcMykHeader.StylePriority.UseTextAlignment = false;
            xrtcMykHeader.Text = "";
            xrtcMykHeader.TextAlignment = TextAlignment.MiddleCenter;
            xrtcMykHeader.Weight = 0.27086614585576363D;
            // 
            // xrtcFtkHeader
            // 
            xrtcFtkHeader.Dpi = 254F;
            xrtcFtkHeader.Name = "xrtcFtkHeader";
            xrtcFtkHeader.StylePriority.UseTextAlignment = false;
            xrtcFtkHeader.Text = "";
            xrtcFtkHeader.TextAlignment = TextAlignment.MiddleCenter;
            xrtcFtkHeader.Weight = 0.2708661458557636D;
            // 
            // xrtcFykHeader
            // 
            xrtcFykHeader.Borders = BorderSide.Top;
            xrtcFykHeader.Dpi = 254F;
            xrtcFykHeader.Name = "xrtcFykHeader";
            xrtcFykHeader.StylePriority.UseBorders = false;
            xrtcFykHeader.StylePriority.UseTextAlignment = false;
            xrtcFykHeader.Text = "";
            xrtcFykHeader.TextAlignment = TextAlignment.MiddleCenter;
            xrtcFykHeader.Weight = 0.2803149582654098D;
            // 
            // xrtcFaxkHeader
            // 
            xrtcFaxkHeader.Dpi = 254F;
            xrtcFaxkHeader.Name = "xrtcFaxkHeader";
            xrtcFaxkHeader.StylePriority.UseTextAlignment = false;
            xrtcFaxkHeader.Text = "";
            xrtcFaxkHeader.TextAlignment = TextAlignment.MiddleCenter;
            xrtcFaxkHeader.Weight = 0.2803149521771058D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = System.Drawing.Color.Transparent;
            xrTableCell5.Borders = BorderSide.Left;
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBackColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.Weight = 0.007874041609276555D;
            // 
            // xrtrUnits
            // 
            xrtrUnits.Cells.AddRange(new XRTableCell[] { xrTableCell17, xrTableCell18, xrTableCell19, xrTableCell20, xrtcFaxKUnit, xrTableCell6 });
            xrtrUnits.Dpi = 254F;
            xrtrUnits.Name = "xrtrUnits";
            xrtrUnits.Weight = 0.7999999999999999D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrTableCell17.Borders = BorderSide.Left;
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBackColor = false;
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.Weight = 0.48000004923503004D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrTableCell18.Borders = BorderSide.Bottom;
            xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBackColor = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell18.Weight = 0.27086614585576363D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrTableCell19.Borders = BorderSide.Bottom;
            xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBackColor = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell19.Weight = 0.27086614585576363D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrTableCell20.Borders = BorderSide.Bottom;
            xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBackColor = false;
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell20.Weight = 0.2803149582654099D;
            // 
            // xrtcFaxKUnit
            // 
            xrtcFaxKUnit.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrtcFaxKUnit.Borders = BorderSide.Bottom;
            xrtcFaxKUnit.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            xrtcFaxKUnit.Dpi = 254F;
            xrtcFaxKUnit.Name = "xrtcFaxKUnit";
            xrtcFaxKUnit.StylePriority.UseBackColor = false;
            xrtcFaxKUnit.StylePriority.UseBorders = false;
            xrtcFaxKUnit.StylePriority.UseTextAlignment = false;
            xrtcFaxKUnit.TextAlignment = TextAlignment.MiddleCenter;
            xrtcFaxKUnit.Weight = 0.280314959667138D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = BorderSide.Left;
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.Weight = 0.007874021414197532D;
            // 
            // xrDesignCharacteristicsHeader
            // 
            xrDesignCharacteristicsHeader.BackColor = System.Drawing.Color.FromArgb(151, 154, 156);
            xrDesignCharacteristicsHeader.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            xrDesignCharacteristicsHeader.Dpi = 254F;
            xrDesignCharacteristicsHeader.Font = new Font("", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrDesignCharacteristicsHeader.ForeColor = System.Drawing.Color.White;
            xrDesignCharacteristicsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrDesignCharacteristicsHeader.Name = "xrDesignCharacteristicsHeader";
            xrDesignCharacteristicsHeader.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
            xrDesignCharacteristicsHeader.SizeF = new SizeF(952.5F, 63.5F);
            xrDesignCharacteristicsHeader.StylePriority.UseBackColor = false;
            xrDesignCharacteristicsHeader.StylePriority.UseBorders = false;
            xrDesignCharacteristicsHeader.StylePriority.UseFont = false;
            xrDesignCharacteristicsHeader.StylePriority.UseForeColor = false;
            xrDesignCharacteristicsHeader.StylePriority.UsePadding = false;
            xrDesignCharacteristicsHeader.StylePriority.UseTextAlignment = false;
            xrDesignCharacteristicsHeader.Text = "";
            xrDesignCharacteristicsHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrtScrewDesignCharacteristicsFooter, xrFaxKNote });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 71.4375F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrtScrewDesignCharacteristicsFooter
            // 
            xrtScrewDesignCharacteristicsFooter.Dpi = 254F;
            xrtScrewDesignCharacteristicsFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrtScrewDesignCharacteristicsFooter.Name = "xrtScrewDesignCharacteristicsFooter";
            xrtScrewDesignCharacteristicsFooter.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
            xrtScrewDesignCharacteristicsFooter.Rows.AddRange(new XRTableRow[] { xrtrFooter });
            xrtScrewDesignCharacteristicsFooter.SizeF = new SizeF(1911.8F, 5F);
            xrtScrewDesignCharacteristicsFooter.StylePriority.UsePadding = false;
            // 
            // xrtrFooter
            // 
            xrtrFooter.Cells.AddRange(new XRTableCell[] { xrTableCell41, xrTableCell42, xrTableCell43, xrTableCell44, xrtcFaxKFooter, xrTableCell8 });
            xrtrFooter.Dpi = 254F;
            xrtrFooter.Name = "xrtrFooter";
            xrtrFooter.Weight = 0.0009423661982944435D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            xrTableCell41.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell41.Dpi = 254F;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBackColor = false;
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.Weight = 0.48000004923503004D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.Borders = BorderSide.Bottom;
            xrTableCell42.Dpi = 254F;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.Weight = 0.27086614585576363D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.Borders = BorderSide.Bottom;
            xrTableCell43.Dpi = 254F;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.StylePriority.UseBorders = false;
            xrTableCell43.Weight = 0.2708661458557635D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.Borders = BorderSide.Bottom;
            xrTableCell44.Dpi = 254F;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.Weight = 0.2803149582654099D;
            // 
            // xrtcFaxKFooter
            // 
            xrtcFaxKFooter.Borders = BorderSide.Bottom;
            xrtcFaxKFooter.Dpi = 254F;
            xrtcFaxKFooter.Name = "xrtcFaxKFooter";
            xrtcFaxKFooter.StylePriority.UseBorders = false;
            xrtcFaxKFooter.Weight = 0.28031495966713793D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = BorderSide.Left;
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.Weight = 0.007874021414197532D;
            // 
            // xrFaxKNote
            // 
            xrFaxKNote.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            xrFaxKNote.Dpi = 254F;
            xrFaxKNote.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrFaxKNote.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.797853F);
            xrFaxKNote.Name = "xrFaxKNote";
            xrFaxKNote.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
            xrFaxKNote.SizeF = new SizeF(1906.8F, 40.63965F);
            xrFaxKNote.StylePriority.UseFont = false;
            xrFaxKNote.StylePriority.UsePadding = false;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(AssemblyReportData);
            // 
            // AssemblyScrewDesignCharacteristicsSubReport
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter });
            DataMember = "";
            DataSource = bindingSource;
            Dpi = 254F;
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormattingRuleSheet.AddRange(new FormattingRule[] { frHideIfMember3NotVisible });
            Margins = new Margins(0, 0, 0, 0);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "";
            BeforePrint += new PrintEventHandler(AssemblyScrewDesignCharacteristicsSubReport_BeforePrint);
            ((ISupportInitialize)xrtScrewDesignCharacteristics).EndInit();
            ((ISupportInitialize)xrtScrewDesignCharacteristicsHeader).EndInit();
            ((ISupportInitialize)xrtScrewDesignCharacteristicsFooter).EndInit();
            ((ISupportInitialize)bindingSource).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
