using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;
using TellaRa.Common.Localization;

namespace SOLLAVO.Reports.SubReports.Equations {
    /// <summary>
    /// The detailed calculation of an assembly report: for each check of the assembly's kind
    /// (ScrewCheck.ForKind), the subreports of its equations (Check.Equations) over the values of
    /// the active layout's equations, stacked 75 apart, the check's title on its first. Prints
    /// nothing for a kind without checks or a layout without values.
    /// </summary>
    public class DetailedCalculationsSubReport : XtraReport {
        private readonly DetailBand Detail = new DetailBand() { Name = "Detail", Dpi = 254F, HeightF = 0F };

        public DetailedCalculationsSubReport() {
            Bands.AddRange(new Band[] { new TopMarginBand() { Name = "TopMargin", HeightF = 0F }, Detail, new BottomMarginBand() { Name = "BottomMargin", HeightF = 0F } });
            Dpi = 254F;
            Margins = new Margins(0, 0, 0, 0);
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            BeforePrint += DetailedCalculationsSubReport_BeforePrint;
        }

        private void DetailedCalculationsSubReport_BeforePrint(object sender, PrintEventArgs e) {
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;
            Detail.Controls.Clear();
            Detail.HeightF = 0F;
            if (data == null || data.Result == null || data.Result.Equations == null)
                return;
            float top = 0F;
            foreach (ScrewCheck screwCheck in ScrewCheck.ForKind(data.Assembly.GetType().Name)) {
                Check check = new Check(screwCheck);
                bool first = true;
                foreach (EquationJob job in check.Equations) {
                    if (first)
                        job.WebSiteHyperLink = check.Title;
                    IEnumerable<XRSubreport> subreports = job.GetSubreports(check, data.Result.Equations);
                    if (subreports == null)
                        continue;
                    first = false;
                    foreach (XRSubreport subreport in subreports) {
                        subreport.ReportSource.MasterReport = this;
                        ReportLocalizer.Localize(subreport);
                        subreport.TopF = top;
                        Detail.Controls.Add(subreport);
                        top += 75F;
                    }
                }
            }
            Detail.HeightF = top;
        }
    }
}
