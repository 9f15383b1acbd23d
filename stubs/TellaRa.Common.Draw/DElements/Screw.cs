// Stand-in for TellaRa.Common.Draw.DElements.Screw: a plain screw, a line of Length along local +Z
// from its head at the origin, in Color.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace TellaRa.Common.Draw.DElements
{
	public class Screw : DElement
	{
		public static readonly DependencyProperty LengthProperty = DependencyProperty.Register("Length", typeof(double), typeof(Screw), new UIPropertyMetadata(0.0, (d, e) => ((Screw)d).UpdatePoints()));
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color), typeof(Screw), new UIPropertyMetadata(Colors.Black, (d, e) => ((Screw)d).Update()));

		public double Length { get { return (double)GetValue(LengthProperty); } set { SetValue(LengthProperty, value); } }

		public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }

		protected override Point3D[] GetPoints()
		{
			return new[] { new Point3D(0, 0, 0), new Point3D(0, 0, Length) };
		}

		protected override DLine2[] GetLines()
		{
			return new[] { new DLine2(0, 1, new SolidColorBrush(Color)) };
		}
	}
}
