// Stand-in for TellaRa.Common.Draw.DElements.Text: a label showing Value at the origin, aligned on
// it, with an optional border.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace TellaRa.Common.Draw.DElements
{
	public class Text : DElement
	{
		public static readonly DependencyProperty ValueProperty = Register("Value", typeof(string), string.Empty);
		public static readonly DependencyProperty TextHorizontalAlignmentProperty = Register("TextHorizontalAlignment", typeof(HorizontalAlignment), HorizontalAlignment.Left);
		public static readonly DependencyProperty TextVerticalAlignmentProperty = Register("TextVerticalAlignment", typeof(VerticalAlignment), VerticalAlignment.Top);
		public static readonly DependencyProperty BorderBrushProperty = Register("BorderBrush", typeof(Brush), null);
		public static readonly DependencyProperty BorderThicknessProperty = Register("BorderThickness", typeof(Thickness), new Thickness());

		private DText2 text;

		public string Value { get { return (string)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
		public HorizontalAlignment TextHorizontalAlignment { get { return (HorizontalAlignment)GetValue(TextHorizontalAlignmentProperty); } set { SetValue(TextHorizontalAlignmentProperty, value); } }
		public VerticalAlignment TextVerticalAlignment { get { return (VerticalAlignment)GetValue(TextVerticalAlignmentProperty); } set { SetValue(TextVerticalAlignmentProperty, value); } }
		public Brush BorderBrush { get { return (Brush)GetValue(BorderBrushProperty); } set { SetValue(BorderBrushProperty, value); } }
		public Thickness BorderThickness { get { return (Thickness)GetValue(BorderThicknessProperty); } set { SetValue(BorderThicknessProperty, value); } }

		protected override Point3D[] GetPoints()
		{
			return new[] { new Point3D(0, 0, 0) };
		}

		protected override DText2[] GetTexts()
		{
			return new[] { text = new DText2(0) };
		}

		public override void PreRender()
		{
			text.Label.Content = Value;
			text.Label.BorderBrush = BorderBrush;
			text.Label.BorderThickness = BorderThickness;
			text.HorizontalAlignment = TextHorizontalAlignment;
			text.VerticalAlignment = TextVerticalAlignment;
		}

		private static DependencyProperty Register(string name, System.Type type, object defaultValue)
		{
			return DependencyProperty.Register(name, type, typeof(Text), new UIPropertyMetadata(defaultValue, (d, e) => ((Text)d).Invalidate()));
		}
	}
}
