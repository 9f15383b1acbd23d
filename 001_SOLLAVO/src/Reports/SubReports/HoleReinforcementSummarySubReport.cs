/*
 * Builds a summary section for a hole-reinforcement report, with one nested subreport for each
 * hole result of the bound assembly. Each time the report prints, its BeforePrint handler removes
 * the subreports it added last time, creates new ones and passes display flags down to them
 * through their parameters. A BeforePrint handler on each nested subreport then stacks all of them
 * vertically. The header holding the summary label prints only when the assembly has exactly one
 * hole result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using TellaRa.Common.Localization;

namespace SOLLAVO.Reports.SubReports
{
  public class HoleReinforcementSummarySubReport : DevExpress.XtraReports.UI.XtraReport
  {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private System.Windows.Forms.BindingSource bindingSource;
    private DevExpress.XtraReports.UI.XRLabel xrSummaryHeader;
    private DevExpress.XtraReports.Parameters.Parameter ShowWithdrawal;
    private DevExpress.XtraReports.Parameters.Parameter ShowCompression;
    private DevExpress.XtraReports.Parameters.Parameter ShowScrewDesign;
    private DevExpress.XtraReports.Parameters.Parameter ShowMemberDesign;
    private DevExpress.XtraReports.Parameters.Parameter ShowShear;
    private DevExpress.XtraReports.Parameters.Parameter ShowAxialCompression;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

    /// <summary>
    /// Holds the subreports added to the Detail band, so the next print run can remove them before
    /// adding new ones, and so the layout handler can stack them in order.
    /// </summary>
    private List<DevExpress.XtraReports.UI.XRSubreport> subReports = new List<DevExpress.XtraReports.UI.XRSubreport>();

    public HoleReinforcementSummarySubReport()
    {
      InitializeComponent();
    }

    private void ReportHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
      var band = sender as DevExpress.XtraReports.UI.ReportHeaderBand;
      var assemblyResult = GetCurrentRow() as HoleReinforcementReportData;

      // With zero results or with two or more, the summary header is hidden.
      band.Visible = (assemblyResult.Assembly.Results.HoleResults.Count == 1);
    }

    private void HoleReinforcementSummarySubReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
      var data = GetCurrentRow() as HoleReinforcementReportData;

      // Without this removal, printing again would leave the previous run's subreports in the band
      // beside the new ones.
      foreach (var oldSubReport in subReports)
      {
        Detail.Controls.Remove(oldSubReport);
      }
      subReports.Clear();

      // Add a Subreport for every HoleResult that we have.
      foreach (var result in data.Assembly.Results.HoleResults)
      {
        var subReport = new DevExpress.XtraReports.UI.XRSubreport
        {
          ReportSource = new HoleReinforcementSummaryHoleResultSetSubReport()
          {
            DataSource = new List<SOLLAVO.Data.HRHoleResult>() { result }
          }
        };
        subReport.ReportSource.MasterReport = this;
        subReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(sr_BeforePrint);
        // Screw design is shown only for holes that did not pass unreinforced, whatever this
        // report's own ShowScrewDesign value is. The other flags are copied unchanged from this
        // report.
        subReport.ReportSource.Parameters["ShowScrewDesign"].Value = !result.UnreinforcedPassed;
        subReport.ReportSource.Parameters["ShowMemberDesign"].Value = Parameters["ShowMemberDesign"].Value;
        subReport.ReportSource.Parameters["ShowWithdrawal"].Value = Parameters["ShowWithdrawal"].Value;
        subReport.ReportSource.Parameters["ShowCompression"].Value = Parameters["ShowCompression"].Value;
        subReport.ReportSource.Parameters["ShowAxialCompression"].Value = Parameters["ShowAxialCompression"].Value;
        subReport.ReportSource.Parameters["ShowShear"].Value = Parameters["ShowShear"].Value;

        TellaRa.Common.Localization.ReportLocalizer.Localize(subReport);
        subReports.Add(subReport);

        Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { subReport });
      }
    }

    /// <summary>
    /// Attached to every subreport, so it runs before each one prints and recomputes every
    /// position. Each subreport starts 75 units (7.5 mm, since the report unit is tenths of a
    /// millimetre) below the bottom of the one before it. For example, a first subreport 400 high
    /// at Y 0 puts the second at Y 475.
    /// </summary>
    void sr_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
      for (var i = 0; i < subReports.Count; i++)
      {
        if (i == 0)
        {
          subReports[i].LocationF = new System.Drawing.PointF(0f, 0f);
          continue;
        }

        var subreport = subReports[i];
        subreport.LocationF = new System.Drawing.PointF(0f, subReports[i - 1].LocationF.Y + subReports[i - 1].SizeF.Height + 75f);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sizes are in tenths of a millimetre, so the A4 page is 2100 by 2970 and the margins are
    /// zero.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.xrSummaryHeader = new DevExpress.XtraReports.UI.XRLabel();
      this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      this.ShowWithdrawal = new DevExpress.XtraReports.Parameters.Parameter();
      this.ShowCompression = new DevExpress.XtraReports.Parameters.Parameter();
      this.ShowScrewDesign = new DevExpress.XtraReports.Parameters.Parameter();
      this.ShowMemberDesign = new DevExpress.XtraReports.Parameters.Parameter();
      this.ShowShear = new DevExpress.XtraReports.Parameters.Parameter();
      this.ShowAxialCompression = new DevExpress.XtraReports.Parameters.Parameter();
      this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      //
      // Detail
      //
      this.Detail.Dpi = 254f;
      this.Detail.HeightF = 0f;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      //
      // xrSummaryHeader
      //
      this.xrSummaryHeader.BackColor = System.Drawing.Color.FromArgb(151, 154, 156);
      this.xrSummaryHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrSummaryHeader.Dpi = 254f;
      this.xrSummaryHeader.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrSummaryHeader.ForeColor = System.Drawing.Color.White;
      this.xrSummaryHeader.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
      this.xrSummaryHeader.Name = "xrSummaryHeader";
      this.xrSummaryHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254f);
      this.xrSummaryHeader.SizeF = new System.Drawing.SizeF(1905f, 63.5f);
      this.xrSummaryHeader.StylePriority.UseBackColor = false;
      this.xrSummaryHeader.StylePriority.UseBorders = false;
      this.xrSummaryHeader.StylePriority.UseFont = false;
      this.xrSummaryHeader.StylePriority.UseForeColor = false;
      this.xrSummaryHeader.StylePriority.UsePadding = false;
      this.xrSummaryHeader.StylePriority.UseTextAlignment = false;
      this.xrSummaryHeader.Text = "Summary";
      this.xrSummaryHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      // TopMargin
      //
      this.TopMargin.Dpi = 254f;
      this.TopMargin.HeightF = 0f;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      //
      // BottomMargin
      //
      this.BottomMargin.Dpi = 254f;
      this.BottomMargin.HeightF = 0f;
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      //
      // ShowWithdrawal
      //
      this.ShowWithdrawal.Name = "ShowWithdrawal";
      this.ShowWithdrawal.Type = typeof(bool);
      this.ShowWithdrawal.ValueInfo = "False";
      this.ShowWithdrawal.Visible = false;
      //
      // ShowCompression
      //
      this.ShowCompression.Name = "ShowCompression";
      this.ShowCompression.Type = typeof(bool);
      this.ShowCompression.ValueInfo = "True";
      this.ShowCompression.Visible = false;
      //
      // ShowScrewDesign
      //
      this.ShowScrewDesign.Name = "ShowScrewDesign";
      this.ShowScrewDesign.Type = typeof(bool);
      this.ShowScrewDesign.ValueInfo = "False";
      this.ShowScrewDesign.Visible = false;
      //
      // ShowMemberDesign
      //
      this.ShowMemberDesign.Name = "ShowMemberDesign";
      this.ShowMemberDesign.Type = typeof(bool);
      this.ShowMemberDesign.ValueInfo = "True";
      this.ShowMemberDesign.Visible = false;
      //
      // ShowShear
      //
      this.ShowShear.Name = "ShowShear";
      this.ShowShear.Type = typeof(bool);
      this.ShowShear.ValueInfo = "True";
      this.ShowShear.Visible = false;
      //
      // ShowAxialCompression
      //
      this.ShowAxialCompression.Name = "ShowAxialCompression";
      this.ShowAxialCompression.Type = typeof(bool);
      this.ShowAxialCompression.ValueInfo = "True";
      this.ShowAxialCompression.Visible = false;
      //
      // ReportHeader
      //
      this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrSummaryHeader });
      this.ReportHeader.Dpi = 254f;
      this.ReportHeader.HeightF = 84.66668f;
      this.ReportHeader.Name = "ReportHeader";
      this.ReportHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportHeader_BeforePrint);
      //
      // bindingSource
      //
      this.bindingSource.DataSource = typeof(HoleReinforcementReportData);
      //
      // HoleReinforcementSummarySubReport
      //
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader });
      this.DataSource = this.bindingSource;
      this.Dpi = 254f;
      this.Font = new System.Drawing.Font("Times New Roman", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
      this.PageHeight = 2970;
      this.PageWidth = 2100;
      this.PaperKind = System.Drawing.Printing.PaperKind.A4;
      this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.ShowWithdrawal, this.ShowCompression, this.ShowScrewDesign, this.ShowMemberDesign, this.ShowShear, this.ShowAxialCompression });
      this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
      this.SnapGridSize = 25f;
      this.Version = "14.2";
      this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.HoleReinforcementSummarySubReport_BeforePrint);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
