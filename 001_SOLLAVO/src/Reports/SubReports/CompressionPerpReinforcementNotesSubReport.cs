using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports
{
	public partial class CompressionPerpReinforcementNotesSubReport
	{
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
			(sender as XRTableCell).Text = String.Format((sender as XRTableCell).Text, currentRow.Assembly.PitchAngle.Value);
		}
	}
}
