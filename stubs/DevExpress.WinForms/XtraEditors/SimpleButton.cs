// Stand-in for DevExpress.XtraEditors.SimpleButton (DevExpress WinForms): a plain WinForms Button.
namespace DevExpress.XtraEditors
{
  public class SimpleButton : System.Windows.Forms.Button
  {
  }
}
