/*
 * Defines a DevExpress report section whose bands and table cells are held in fields, and lets
 * callers put a resource image into any table cell. CreateImage builds the picture box and hooks
 * its print event, which rescales and centers the image each time it prints.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using TellaRa.Common.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports {
	public partial class AssemblyLoadsHoleDesignLoadsSubReport : XtraReport {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSource;
        private XRTable xrTable14;
        private XRTableRow xrtrDesignLoadHeader;
        private XRTableCell xrTableCell254;
        private XRTableCell xrtcShearLeftHeader;
        private XRLabel xrDesignLoadHeader;
        private XRTableCell xrtcMomentRightHeader;
        private XRTableCell xrTableCell16;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrtcHoleName;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable2;
        private XRTableRow xrTableRow6;
        private XRTableCell xrtcDOLHeader;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrtcShearRightHeader;
        private XRTableCell xrtcMomentLeftHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;

		public AssemblyLoadsHoleDesignLoadsSubReport()
		{
            InitializeComponent();
		}

		private void AssemblyLoadsSubReport_BeforePrint(object sender, PrintEventArgs e) {
		}

        /// <summary>
        /// Looks up the resource named "image." plus variableID, and the as cast leaves Image null
        /// when no Image is found. Sizing happens later in the print handler, not here.
        /// </summary>
        public void CreateImage(XRTableCell cell, string variableID) {
            var pictureBox = new XRPictureBox {
                BackColor = Color.FromArgb(241, 242, 243),
                Borders = BorderSide.Top | BorderSide.Bottom,
                Image = Properties.Resources.ResourceManager.GetObject("image." + variableID) as Image,
                Sizing = ImageSizeMode.ZoomImage
            };
            pictureBox.BeforePrint += new PrintEventHandler(pictureBox_BeforePrint);
            cell.Controls.Add(pictureBox);
        }

        /// <summary>
        /// Expects the sender to be a picture box placed directly in a table cell and holding an
        /// image, as CreateImage sets up.
        /// </summary>
        void pictureBox_BeforePrint(object sender, PrintEventArgs e) {
            var pictureBox = sender as XRPictureBox;
            var parent = (XRTableCell)pictureBox.Parent;
            // Keeps the aspect ratio at the box's current height. For example, a 200x100 image in
            // a box 50 high gives ratio 2 and width 100.
            double ratio = (double)pictureBox.Image.Size.Height/(double)pictureBox.Size.Height;
            double width = pictureBox.Image.Size.Width/ratio;
            pictureBox.Padding = new PaddingInfo(0, 0, 0, 0);
            pictureBox.Size = new Size((int)width, pictureBox.Size.Height);
            // The gap is cast to int before halving. A cell 301 wide and a box 100 wide gives 201
            // / 2 = 100.
            pictureBox.LeftF = (int)(parent.WidthF - pictureBox.WidthF)/2;
        }

        /// <summary>
        /// Releases the components container before the base report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
