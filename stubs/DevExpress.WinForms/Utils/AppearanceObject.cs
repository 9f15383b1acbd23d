// Stand-in for DevExpress.Utils.AppearanceObject and AppearanceOptions (DevExpress WinForms): the appearance
// values a control reads, with the flags that say which of them are used.
using System.Drawing;

namespace DevExpress.Utils
{
  public class AppearanceObject
  {
    readonly AppearanceOptions options = new AppearanceOptions();

    public Color BackColor { get; set; }

    public AppearanceOptions Options
    {
      get { return options; }
    }
  }

  public class AppearanceOptions
  {
    public bool UseBackColor { get; set; }
  }
}
