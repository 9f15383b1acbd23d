/*
 * Fills the notes sub-report at print time. The designer builds a one-column table whose rows are
 * hidden by formatting rules on country code or empty data fields, and the two BeforePrint
 * handlers rewrite two cells by formatting their designer text with the current row's country code
 * output and screw certificate name.
 */
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports
{
    public partial class TensionPerpReinforcementNotesSubReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set from the cell's designer text on the first BeforePrint and reused for every later
        /// row, since the handler overwrites that Text.
        /// </summary>
        private string noteDesignAccordingToPattern;
        private string noteDesignAccordingToWBPattern;

        public TensionPerpReinforcementNotesSubReport()
        {
            InitializeComponent();
        }

        private void xrtcNoteDesignAccordingTo_BeforePrint(object sender, PrintEventArgs e)
        {
            var data = this.GetCurrentRow() as AssemblyReportData;
            // The cell's initial Text is the format pattern: {0} takes the country code output, {1}
            // the screw model's certificate name.
            if (noteDesignAccordingToPattern == null)
                noteDesignAccordingToPattern = xrtcNoteDesignAccordingTo.Text;
            xrtcNoteDesignAccordingTo.Text = string.Format(noteDesignAccordingToPattern,
                data.Project.CountryCode.CodeOutput,
                data.Result.ParentResult.Screw.Model.CertificateName);
        }

        private void xrtcNoteDesignAccordingToWB_BeforePrint(object sender, PrintEventArgs e)
        {
            var data = this.GetCurrentRow() as AssemblyReportData;
            // Cached the same way, so each row formats from the designer text rather than from the
            // previous row's output.
            if (noteDesignAccordingToWBPattern == null)
                noteDesignAccordingToWBPattern = xrtcNoteDesignAccordingToWB.Text;
            xrtcNoteDesignAccordingToWB.Text = string.Format(noteDesignAccordingToWBPattern,
                data.Project.CountryCode.CodeOutput,
                data.Result.ParentResult.Screw.Model.CertificateName);
        }
    }
}
