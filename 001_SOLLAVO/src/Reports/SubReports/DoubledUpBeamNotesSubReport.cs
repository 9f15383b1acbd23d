using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace SOLLAVO.Reports.SubReports {
	public partial class DoubledUpBeamNotesSubReport : XtraReport {

		private string noteDesignAccordingToFormat;

		public DoubledUpBeamNotesSubReport() {
			InitializeComponent();
		}

		private void xrtcNoteDesignAccordingTo_BeforePrint(object sender, PrintEventArgs e) {
			AssemblyReportData a = GetCurrentRow() as AssemblyReportData;
			// The cell's original Text is the format string: {0} gets the country code output, {1}
			// the screw model's certificate name.
			if (noteDesignAccordingToFormat == null)
				noteDesignAccordingToFormat = xrtcNoteDesignAccordingTo.Text;
			xrtcNoteDesignAccordingTo.Text = string.Format(noteDesignAccordingToFormat, a.Project.CountryCode.CodeOutput, a.Result.ParentResult.Screw.Model.CertificateName);
		}
	}
}
