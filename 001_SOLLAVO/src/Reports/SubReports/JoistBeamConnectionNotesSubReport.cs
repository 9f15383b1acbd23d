/*
 * Prints a notes table for an assembly report. The constructor keeps the designer text of the
 * design note cell as a format template, and that cell's BeforePrint handler fills it from the
 * current row's country code output and screw certificate name.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;
using DevExpress.XtraReports.Parameters;

namespace SOLLAVO.Reports.SubReports
{
    public partial class JoistBeamConnectionNotesSubReport : XtraReport
    {
        private readonly string noteDesignAccordingToTemplate;

        public JoistBeamConnectionNotesSubReport()
        {
            InitializeComponent();
            // Copied after InitializeComponent sets the placeholder text. Each print then formats
            // from this template, not from text already filled for an earlier row.
            noteDesignAccordingToTemplate = xrtcNoteDesignAccordingTo.Text;
        }

        private void xrtcNoteDesignAccordingTo_BeforePrint(object sender, PrintEventArgs e)
        {
            var data = GetCurrentRow() as AssemblyReportData;
            xrtcNoteDesignAccordingTo.Text = String.Format(noteDesignAccordingToTemplate, 
                data.Project.CountryCode.CodeOutput, 
                data.Result.ParentResult.Screw.Model.CertificateName);

        }
    }
}
