using DevExpress.XtraReports.UI;

namespace SOLLAVO.Reports.SubReports
{
    /// <summary>
    /// The notes of the notch reinforcement's report: the approval the design follows, the DIN
    /// tension perpendicular to grain note and the standard notes, over an AssemblyReportData.
    /// </summary>
    public partial class NotchReinforcementNotesSubReport : XtraReport
    {
        public NotchReinforcementNotesSubReport()
        {
            InitializeComponent();
        }
    }
}
