using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports
{
    public partial class TensionPerpReinforcementNotesSubReport : DevExpress.XtraReports.UI.XtraReport
    {
        public TensionPerpReinforcementNotesSubReport()
        {
            InitializeComponent();
        }

        private void xrtcNoteDesignAccordingTo_BeforePrint(object sender, PrintEventArgs e)
        {
            // The current row must be an AssemblyReportData with Project and
            // Result.ParentResult.Screw filled.
            var data = this.GetCurrentRow() as AssemblyReportData;
            // The cell's own Text is the format pattern: {0} takes the country code output, {1}
            // the screw model's certificate name.
            xrtcNoteDesignAccordingTo.Text = string.Format(xrtcNoteDesignAccordingTo.Text,
                data.Project.CountryCode.CodeOutput,
                data.Result.ParentResult.Screw.Model.CertificateName);
        }

        private void xrtcNoteDesignAccordingToWB_BeforePrint(object sender, PrintEventArgs e)
        {
            var data = this.GetCurrentRow() as AssemblyReportData;
            xrtcNoteDesignAccordingToWB.Text = string.Format(xrtcNoteDesignAccordingToWB.Text,
                data.Project.CountryCode.CodeOutput,
                data.Result.ParentResult.Screw.Model.CertificateName);
        }
    }
}
