// Stand-in for TellaRa.Common.Draw.DElements.SimpleLine: a line of Length along local +Z, in Color,
// dashed by StrokeDashArray.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace TellaRa.Common.Draw.DElements
{
	public class SimpleLine : DElement
	{
		public static readonly DependencyProperty LengthProperty = DependencyProperty.Register("Length", typeof(double), typeof(SimpleLine), new UIPropertyMetadata(0.0, (d, e) => ((SimpleLine)d).UpdatePoints()));
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color), typeof(SimpleLine), new UIPropertyMetadata(Colors.Black, (d, e) => ((SimpleLine)d).Update()));
		public static readonly DependencyProperty StrokeDashArrayProperty = DependencyProperty.Register("StrokeDashArray", typeof(DoubleCollection), typeof(SimpleLine), new UIPropertyMetadata(null, (d, e) => ((SimpleLine)d).Update()));

		public double Length { get { return (double)GetValue(LengthProperty); } set { SetValue(LengthProperty, value); } }

		public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }

		public DoubleCollection StrokeDashArray { get { return (DoubleCollection)GetValue(StrokeDashArrayProperty); } set { SetValue(StrokeDashArrayProperty, value); } }

		protected override Point3D[] GetPoints()
		{
			return new[] { new Point3D(0, 0, 0), new Point3D(0, 0, Length) };
		}

		protected override DLine2[] GetLines()
		{
			return new[] { new DLine2(0, 1, new SolidColorBrush(Color)) { StrokeDashArray = StrokeDashArray } };
		}
	}
}
