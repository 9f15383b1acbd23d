using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace SOLLAVO.Reports.SubReports {
	public partial class DoubledUpBeamNotesSubReport : XtraReport {

		public DoubledUpBeamNotesSubReport() {
			InitializeComponent();
		}

		private void xrtcNoteDesignAccordingTo_BeforePrint(object sender, PrintEventArgs e) {
			AssemblyReportData a = GetCurrentRow() as AssemblyReportData;
			// The cell's current Text is the format string: {0} gets the country code output, {1}
			// the screw model's certificate name.
			xrtcNoteDesignAccordingTo.Text = string.Format(xrtcNoteDesignAccordingTo.Text, a.Project.CountryCode.CodeOutput, a.Result.ParentResult.Screw.Model.CertificateName);
		}
	}
}
