// Stand-in for DevExpress.XtraEditors.LabelControl and LabelAutoSizeMode (DevExpress WinForms): a WinForms Label
// whose AutoSizeMode maps onto Label.AutoSize (None: fixed size; any other mode: sized to its text).
namespace DevExpress.XtraEditors
{
  public enum LabelAutoSizeMode
  {
    Default,
    None,
    Horizontal,
    Vertical
  }

  public class LabelControl : System.Windows.Forms.Label
  {
    LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

    public LabelControl()
    {
      AutoSize = true;
    }

    public new LabelAutoSizeMode AutoSizeMode
    {
      get { return autoSizeMode; }
      set
      {
        autoSizeMode = value;
        AutoSize = value != LabelAutoSizeMode.None;
      }
    }
  }
}
