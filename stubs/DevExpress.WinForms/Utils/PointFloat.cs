// Stand-in for DevExpress.Utils.PointFloat and DefaultBoolean (DevExpress WinForms): a report control's
// location, and the three-state flag that a formatting rule sets.
namespace DevExpress.Utils
{
  public struct PointFloat
  {
    public PointFloat(float x, float y)
    {
      X = x;
      Y = y;
    }

    public float X { get; set; }

    public float Y { get; set; }
  }

  public enum DefaultBoolean
  {
    True,
    False,
    Default
  }
}
