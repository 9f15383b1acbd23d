/*
 * Defines a DevExpress sub-report that prints a five-column summary table on an A4 page with zero
 * margins, measured in tenths of a millimetre. Its data comes from a BindingSource typed to
 * AssemblyReportData, narrowed by a data member and a filter string. The report header holds two
 * header rows, the second with four bold data-bound cells. Each detail row binds five cells, and a
 * thin footer row closes the borders. Nothing prints when the data source is empty.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports {
	public class AssemblySummaryMemberDesignULS2SubReport : DevExpress.XtraReports.UI.XtraReport {
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private System.Windows.Forms.BindingSource bindingSource;
		private ReportHeaderBand ReportHeader;
		private ReportFooterBand ReportFooter;
		private XRTable tblMemberDesignSummary1;
		private XRTableRow xrTableRow103;
		private XRTableCell xrTableCell424;
		private XRTableCell xrtcMember1TensionHeader;
		private XRTableCell xrtcMember2TensionHeader;
		private XRTableCell xrtcMember1MomentHeader;
		private XRTableCell xrtcMember2MomentHeader;
		private XRTableRow xrTableRow104;
		private XRTableCell xrtcMaxHeader;
		private XRTableCell xrTableCell538;
		private XRTableCell xrTableCell540;
		private XRTableCell xrTableCell544;
		private XRTableCell xrTableCell546;
		private XRTable xrTable4;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell19;
		private XRTableCell xrTableCell20;
		private XRTableCell xrTableCell22;
		private XRTableCell xrTableCell23;
		private XRTable xrTable3;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell12;

		public AssemblySummaryMemberDesignULS2SubReport() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column widths come from cell weights. With a first weight of 1 and four of about 1.5748
		/// across 1905 units, the first column gets about 261 units and each other column about
		/// 411.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Detail = new DetailBand();
			this.xrTable4 = new XRTable();
			this.xrTableRow4 = new XRTableRow();
			this.xrTableCell18 = new XRTableCell();
			this.xrTableCell19 = new XRTableCell();
			this.xrTableCell20 = new XRTableCell();
			this.xrTableCell22 = new XRTableCell();
			this.xrTableCell23 = new XRTableCell();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.ReportHeader = new ReportHeaderBand();
			this.tblMemberDesignSummary1 = new XRTable();
			this.xrTableRow103 = new XRTableRow();
			this.xrTableCell424 = new XRTableCell();
			this.xrtcMember1TensionHeader = new XRTableCell();
			this.xrtcMember2TensionHeader = new XRTableCell();
			this.xrtcMember1MomentHeader = new XRTableCell();
			this.xrtcMember2MomentHeader = new XRTableCell();
			this.xrTableRow104 = new XRTableRow();
			this.xrtcMaxHeader = new XRTableCell();
			this.xrTableCell538 = new XRTableCell();
			this.xrTableCell540 = new XRTableCell();
			this.xrTableCell544 = new XRTableCell();
			this.xrTableCell546 = new XRTableCell();
			this.ReportFooter = new ReportFooterBand();
			this.xrTable3 = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell8 = new XRTableCell();
			this.xrTableCell9 = new XRTableCell();
			this.xrTableCell10 = new XRTableCell();
			this.xrTableCell11 = new XRTableCell();
			this.xrTableCell12 = new XRTableCell();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblMemberDesignSummary1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new XRControl[] { this.xrTable4 });
			this.Detail.Dpi = 254F;
			this.Detail.HeightF = 50.7998F;
			this.Detail.Name = StringTable.Get(65050093);
			this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.Detail.TextAlignment = TextAlignment.TopLeft;
			// 
			// xrTable4
			// 
			this.xrTable4.Dpi = 254F;
			this.xrTable4.KeepTogether = true;
			this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614888F, 0F);
			this.xrTable4.Name = StringTable.Get(65072669);
			this.xrTable4.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
			this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow4 });
			this.xrTable4.SizeF = new System.Drawing.SizeF(1905F, 50.7998F);
			this.xrTable4.StylePriority.UsePadding = false;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell18, this.xrTableCell19, this.xrTableCell20, this.xrTableCell22, this.xrTableCell23 });
			this.xrTableRow4.Dpi = 254F;
			this.xrTableRow4.Name = StringTable.Get(65052478);
			this.xrTableRow4.Weight = 0.8D;
			// 
			// xrTableCell18
			// 
			this.xrTableCell18.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrTableCell18.Borders = BorderSide.Left | BorderSide.Right;
			this.xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65133919)) });
			this.xrTableCell18.Dpi = 254F;
			this.xrTableCell18.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F);
			this.xrTableCell18.Name = StringTable.Get(65045560);
			this.xrTableCell18.StylePriority.UseBackColor = false;
			this.xrTableCell18.StylePriority.UseBorders = false;
			this.xrTableCell18.StylePriority.UseFont = false;
			this.xrTableCell18.Weight = 1D;
			// 
			// xrTableCell19
			// 
			this.xrTableCell19.Borders = BorderSide.None;
			this.xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65126537)) });
			this.xrTableCell19.Dpi = 254F;
			this.xrTableCell19.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F);
			this.xrTableCell19.Name = StringTable.Get(65045716);
			this.xrTableCell19.StylePriority.UseBorders = false;
			this.xrTableCell19.StylePriority.UseFont = false;
			this.xrTableCell19.StylePriority.UseTextAlignment = false;
			this.xrTableCell19.Text = StringTable.Get(65012151);
			this.xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell19.Weight = 1.5748031496062995D;
			// 
			// xrTableCell20
			// 
			this.xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65128259)) });
			this.xrTableCell20.Dpi = 254F;
			this.xrTableCell20.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F);
			this.xrTableCell20.Name = StringTable.Get(65046519);
			this.xrTableCell20.StylePriority.UseFont = false;
			this.xrTableCell20.StylePriority.UseTextAlignment = false;
			this.xrTableCell20.Text = StringTable.Get(65127072);
			this.xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell20.Weight = 1.5748031496062993D;
			// 
			// xrTableCell22
			// 
			this.xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65128317)) });
			this.xrTableCell22.Dpi = 254F;
			this.xrTableCell22.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F);
			this.xrTableCell22.Name = StringTable.Get(65046055);
			this.xrTableCell22.StylePriority.UseFont = false;
			this.xrTableCell22.StylePriority.UseTextAlignment = false;
			this.xrTableCell22.Text = StringTable.Get(65126769);
			this.xrTableCell22.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell22.Weight = 1.5748031496062995D;
			// 
			// xrTableCell23
			// 
			this.xrTableCell23.Borders = BorderSide.Right;
			this.xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65128232)) });
			this.xrTableCell23.Dpi = 254F;
			this.xrTableCell23.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F);
			this.xrTableCell23.Name = StringTable.Get(65048232);
			this.xrTableCell23.StylePriority.UseBorders = false;
			this.xrTableCell23.StylePriority.UseFont = false;
			this.xrTableCell23.StylePriority.UseTextAlignment = false;
			this.xrTableCell23.Text = StringTable.Get(65126850);
			this.xrTableCell23.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell23.Weight = 1.5748031496062995D;
			// 
			// TopMargin
			// 
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 0F;
			this.TopMargin.Name = StringTable.Get(65052121);
			this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.TopMargin.TextAlignment = TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 0F;
			this.BottomMargin.Name = StringTable.Get(65052137);
			this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new XRControl[] { this.tblMemberDesignSummary1 });
			this.ReportHeader.Dpi = 254F;
			this.ReportHeader.HeightF = 101.5996F;
			this.ReportHeader.Name = StringTable.Get(65015673);
			// 
			// tblMemberDesignSummary1
			// 
			this.tblMemberDesignSummary1.Dpi = 254F;
			this.tblMemberDesignSummary1.KeepTogether = true;
			this.tblMemberDesignSummary1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614888F, 0F);
			this.tblMemberDesignSummary1.Name = StringTable.Get(65126877);
			this.tblMemberDesignSummary1.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
			this.tblMemberDesignSummary1.Rows.AddRange(new XRTableRow[] { this.xrTableRow103, this.xrTableRow104 });
			this.tblMemberDesignSummary1.SizeF = new System.Drawing.SizeF(1905F, 101.5996F);
			this.tblMemberDesignSummary1.StylePriority.UsePadding = false;
			// 
			// xrTableRow103
			// 
			this.xrTableRow103.Cells.AddRange(new XRTableCell[] { this.xrTableCell424, this.xrtcMember1TensionHeader, this.xrtcMember2TensionHeader, this.xrtcMember1MomentHeader, this.xrtcMember2MomentHeader });
			this.xrTableRow103.Dpi = 254F;
			this.xrTableRow103.Name = StringTable.Get(65012890);
			this.xrTableRow103.Weight = 0.8D;
			// 
			// xrTableCell424
			// 
			this.xrTableCell424.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrTableCell424.Borders = BorderSide.Left | BorderSide.Top;
			this.xrTableCell424.Dpi = 254F;
			this.xrTableCell424.Name = StringTable.Get(65126911);
			this.xrTableCell424.StylePriority.UseBackColor = false;
			this.xrTableCell424.StylePriority.UseBorders = false;
			this.xrTableCell424.Weight = 1D;
			// 
			// xrtcMember1TensionHeader
			// 
			this.xrtcMember1TensionHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrtcMember1TensionHeader.Borders = BorderSide.Top | BorderSide.Bottom;
			this.xrtcMember1TensionHeader.Dpi = 254F;
			this.xrtcMember1TensionHeader.Name = StringTable.Get(65136549);
			this.xrtcMember1TensionHeader.StylePriority.UseBackColor = false;
			this.xrtcMember1TensionHeader.StylePriority.UseBorders = false;
			this.xrtcMember1TensionHeader.StylePriority.UseTextAlignment = false;
			this.xrtcMember1TensionHeader.Text = StringTable.Get(65136198);
			this.xrtcMember1TensionHeader.TextAlignment = TextAlignment.MiddleCenter;
			this.xrtcMember1TensionHeader.Weight = 1.5748031496062995D;
			// 
			// xrtcMember2TensionHeader
			// 
			this.xrtcMember2TensionHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrtcMember2TensionHeader.Borders = BorderSide.Top | BorderSide.Bottom;
			this.xrtcMember2TensionHeader.Dpi = 254F;
			this.xrtcMember2TensionHeader.Name = StringTable.Get(65135992);
			this.xrtcMember2TensionHeader.StylePriority.UseBackColor = false;
			this.xrtcMember2TensionHeader.StylePriority.UseBorders = false;
			this.xrtcMember2TensionHeader.StylePriority.UseTextAlignment = false;
			this.xrtcMember2TensionHeader.Text = StringTable.Get(65135897);
			this.xrtcMember2TensionHeader.TextAlignment = TextAlignment.MiddleCenter;
			this.xrtcMember2TensionHeader.Weight = 1.5748031496062993D;
			// 
			// xrtcMember1MomentHeader
			// 
			this.xrtcMember1MomentHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrtcMember1MomentHeader.Borders = BorderSide.Top | BorderSide.Bottom;
			this.xrtcMember1MomentHeader.Dpi = 254F;
			this.xrtcMember1MomentHeader.Name = StringTable.Get(65135836);
			this.xrtcMember1MomentHeader.StylePriority.UseBackColor = false;
			this.xrtcMember1MomentHeader.StylePriority.UseBorders = false;
			this.xrtcMember1MomentHeader.StylePriority.UseTextAlignment = false;
			this.xrtcMember1MomentHeader.Text = StringTable.Get(65135870);
			this.xrtcMember1MomentHeader.TextAlignment = TextAlignment.MiddleCenter;
			this.xrtcMember1MomentHeader.Weight = 1.5748031496062995D;
			// 
			// xrtcMember2MomentHeader
			// 
			this.xrtcMember2MomentHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrtcMember2MomentHeader.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			this.xrtcMember2MomentHeader.Dpi = 254F;
			this.xrtcMember2MomentHeader.Name = StringTable.Get(65137590);
			this.xrtcMember2MomentHeader.StylePriority.UseBackColor = false;
			this.xrtcMember2MomentHeader.StylePriority.UseBorders = false;
			this.xrtcMember2MomentHeader.StylePriority.UseTextAlignment = false;
			this.xrtcMember2MomentHeader.Text = StringTable.Get(65137224);
			this.xrtcMember2MomentHeader.TextAlignment = TextAlignment.MiddleCenter;
			this.xrtcMember2MomentHeader.Weight = 1.5748031496062995D;
			// 
			// xrTableRow104
			// 
			this.xrTableRow104.Cells.AddRange(new XRTableCell[] { this.xrtcMaxHeader, this.xrTableCell538, this.xrTableCell540, this.xrTableCell544, this.xrTableCell546 });
			this.xrTableRow104.Dpi = 254F;
			this.xrTableRow104.Name = StringTable.Get(65014641);
			this.xrTableRow104.Weight = 0.8D;
			// 
			// xrtcMaxHeader
			// 
			this.xrtcMaxHeader.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrtcMaxHeader.Borders = BorderSide.Left | BorderSide.Right;
			this.xrtcMaxHeader.Dpi = 254F;
			this.xrtcMaxHeader.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F, System.Drawing.FontStyle.Bold);
			this.xrtcMaxHeader.Name = StringTable.Get(65113162);
			this.xrtcMaxHeader.StylePriority.UseBackColor = false;
			this.xrtcMaxHeader.StylePriority.UseBorders = false;
			this.xrtcMaxHeader.StylePriority.UseFont = false;
			this.xrtcMaxHeader.Text = StringTable.Get(65113190);
			this.xrtcMaxHeader.Weight = 1D;
			// 
			// xrTableCell538
			// 
			this.xrTableCell538.Borders = BorderSide.None;
			this.xrTableCell538.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65128419)) });
			this.xrTableCell538.Dpi = 254F;
			this.xrTableCell538.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell538.Name = StringTable.Get(65126516);
			this.xrTableCell538.StylePriority.UseBorders = false;
			this.xrTableCell538.StylePriority.UseFont = false;
			this.xrTableCell538.StylePriority.UseTextAlignment = false;
			this.xrTableCell538.Text = StringTable.Get(65012151);
			this.xrTableCell538.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell538.Weight = 1.5748031496062995D;
			// 
			// xrTableCell540
			// 
			this.xrTableCell540.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65128343)) });
			this.xrTableCell540.Dpi = 254F;
			this.xrTableCell540.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell540.Name = StringTable.Get(65127072);
			this.xrTableCell540.StylePriority.UseFont = false;
			this.xrTableCell540.StylePriority.UseTextAlignment = false;
			this.xrTableCell540.Text = StringTable.Get(65127072);
			this.xrTableCell540.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell540.Weight = 1.5748031496062993D;
			// 
			// xrTableCell544
			// 
			this.xrTableCell544.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65128379)) });
			this.xrTableCell544.Dpi = 254F;
			this.xrTableCell544.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell544.Name = StringTable.Get(65126769);
			this.xrTableCell544.StylePriority.UseFont = false;
			this.xrTableCell544.StylePriority.UseTextAlignment = false;
			this.xrTableCell544.Text = StringTable.Get(65126769);
			this.xrTableCell544.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell544.Weight = 1.5748031496062995D;
			// 
			// xrTableCell546
			// 
			this.xrTableCell546.Borders = BorderSide.Right;
			this.xrTableCell546.DataBindings.AddRange(new XRBinding[] { new XRBinding(StringTable.Get(65051637), null, StringTable.Get(65128032)) });
			this.xrTableCell546.Dpi = 254F;
			this.xrTableCell546.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell546.Name = StringTable.Get(65126850);
			this.xrTableCell546.StylePriority.UseBorders = false;
			this.xrTableCell546.StylePriority.UseFont = false;
			this.xrTableCell546.StylePriority.UseTextAlignment = false;
			this.xrTableCell546.Text = StringTable.Get(65126850);
			this.xrTableCell546.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell546.Weight = 1.5748031496062995D;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrTable3 });
			this.ReportFooter.Dpi = 254F;
			this.ReportFooter.HeightF = 39.28709F;
			this.ReportFooter.Name = StringTable.Get(65041362);
			// 
			// xrTable3
			// 
			this.xrTable3.Dpi = 254F;
			this.xrTable3.KeepTogether = true;
			this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable3.Name = StringTable.Get(65045170);
			this.xrTable3.Padding = new PaddingInfo(13, 13, 0, 0, 254F);
			this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
			this.xrTable3.SizeF = new System.Drawing.SizeF(1905F, 5F);
			this.xrTable3.StylePriority.UsePadding = false;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell8, this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell12 });
			this.xrTableRow2.Dpi = 254F;
			this.xrTableRow2.Name = StringTable.Get(65048304);
			this.xrTableRow2.Weight = 0.07874046612929786D;
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
			this.xrTableCell8.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTableCell8.Dpi = 254F;
			this.xrTableCell8.Font = new System.Drawing.Font(StringTable.Get(65015574), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell8.Name = StringTable.Get(65048522);
			this.xrTableCell8.StylePriority.UseBackColor = false;
			this.xrTableCell8.StylePriority.UseBorders = false;
			this.xrTableCell8.StylePriority.UseFont = false;
			this.xrTableCell8.Weight = 1D;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Borders = BorderSide.Bottom;
			this.xrTableCell9.Dpi = 254F;
			this.xrTableCell9.Font = new System.Drawing.Font(StringTable.Get(65015574), 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell9.Name = StringTable.Get(65048291);
			this.xrTableCell9.StylePriority.UseBorders = false;
			this.xrTableCell9.StylePriority.UseFont = false;
			this.xrTableCell9.StylePriority.UseTextAlignment = false;
			this.xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell9.Weight = 1.5748031496062995D;
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.Borders = BorderSide.Bottom;
			this.xrTableCell10.Dpi = 254F;
			this.xrTableCell10.Font = new System.Drawing.Font(StringTable.Get(65015574), 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell10.Name = StringTable.Get(65047876);
			this.xrTableCell10.StylePriority.UseBorders = false;
			this.xrTableCell10.StylePriority.UseFont = false;
			this.xrTableCell10.StylePriority.UseTextAlignment = false;
			this.xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell10.Weight = 1.5748031496062993D;
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Borders = BorderSide.Bottom;
			this.xrTableCell11.Dpi = 254F;
			this.xrTableCell11.Font = new System.Drawing.Font(StringTable.Get(65015574), 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell11.Name = StringTable.Get(65045856);
			this.xrTableCell11.StylePriority.UseBorders = false;
			this.xrTableCell11.StylePriority.UseFont = false;
			this.xrTableCell11.StylePriority.UseTextAlignment = false;
			this.xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell11.Weight = 1.5748031496062995D;
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Borders = BorderSide.Right | BorderSide.Bottom;
			this.xrTableCell12.Dpi = 254F;
			this.xrTableCell12.Font = new System.Drawing.Font(StringTable.Get(65015574), 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell12.Name = StringTable.Get(65050795);
			this.xrTableCell12.StylePriority.UseBorders = false;
			this.xrTableCell12.StylePriority.UseFont = false;
			this.xrTableCell12.StylePriority.UseTextAlignment = false;
			this.xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell12.Weight = 1.5748031496062995D;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(AssemblyReportData);
			// 
			// AssemblySummaryMemberDesignULS2SubReport
			// 
			this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader, this.ReportFooter });
			this.DataMember = StringTable.Get(65071989);
			this.DataSource = this.bindingSource;
			this.Dpi = 254F;
			this.FilterString = StringTable.Get(65071888);
			this.Font = new System.Drawing.Font(StringTable.Get(65049719), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.PageHeight = 2970;
			this.PageWidth = 2100;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
			this.SnapGridSize = 25F;
			this.Version = StringTable.Get(65072091);
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblMemberDesignSummary1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
