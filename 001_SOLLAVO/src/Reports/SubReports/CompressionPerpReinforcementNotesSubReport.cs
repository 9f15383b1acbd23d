/*
 * Fills the angle in the compression perpendicular to grain reinforcement note with the current
 * record's beam pitch each time the cell prints.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports
{
	public partial class CompressionPerpReinforcementNotesSubReport
	{
		private string noteAtAngleFormat;

		public CompressionPerpReinforcementNotesSubReport()
		{
			InitializeComponent();
			xrtcNoteCompressionPerpendicularToGrainAtAngle.BeforePrint += xrtcNoteCompressionPerpendicularToGrainAtAngle_BeforePrint;
		}

		/// <summary>
		/// The note's {0} is the pitch of the beam.
		/// </summary>
		private void xrtcNoteCompressionPerpendicularToGrainAtAngle_BeforePrint(object sender, PrintEventArgs e)
		{
			CompressionPerpReinforcementReportData currentRow = this.GetCurrentRow() as CompressionPerpReinforcementReportData;
			// The first print captures the designed text as the template; later prints overwrite
			// Text, so the cached template keeps {0} available, e.g. a template "at {0}" with a
			// pitch of 30 prints "at 30".
			if (noteAtAngleFormat == null)
				noteAtAngleFormat = (sender as XRTableCell).Text;
			(sender as XRTableCell).Text = String.Format(noteAtAngleFormat, currentRow.Assembly.PitchAngle.Value);
		}
	}
}
