// Stand-in for DevExpress.XtraEditors.XtraUserControl (DevExpress WinForms): a plain WinForms UserControl.
namespace DevExpress.XtraEditors
{
  public class XtraUserControl : System.Windows.Forms.UserControl
  {
  }
}
