// Stand-in for DevExpress.XtraReports.UI.XtraReport (DevExpress WinForms): a component that the print
// preview shows. Bands, controls and data binding come with the reports that use them.
namespace DevExpress.XtraReports.UI
{
  public class XtraReport : System.ComponentModel.Component
  {
  }
}
