// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress WinForms): a plain WinForms Form.
namespace DevExpress.XtraEditors
{
  public class XtraForm : System.Windows.Forms.Form
  {
  }
}
