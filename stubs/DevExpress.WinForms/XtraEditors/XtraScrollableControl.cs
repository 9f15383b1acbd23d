// Stand-in for DevExpress.XtraEditors.XtraScrollableControl (DevExpress WinForms): a WinForms ScrollableControl
// that scrolls by itself and takes its back colour from Appearance when Appearance.Options.UseBackColor is set.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
  public class XtraScrollableControl : System.Windows.Forms.ScrollableControl
  {
    readonly AppearanceObject appearance = new AppearanceObject();

    public XtraScrollableControl()
    {
      AutoScroll = true;
    }

    public AppearanceObject Appearance
    {
      get { return appearance; }
    }

    protected override void OnCreateControl()
    {
      if (appearance.Options.UseBackColor)
        BackColor = appearance.BackColor;
      base.OnCreateControl();
    }
  }
}
