// Stand-in for TellaRa.Common.Draw.DElements.Quote: a dimension of Width along local +X, its line
// offset by Height along local +Y, with extension lines and Text at its middle. The text is drawn
// level on screen in every view, so HorizontalViewNames and VerticalViewNames are kept only.
// AngleQuote: an angle of Angle degrees from local +X towards +Y, its arc of Radius, Text at its middle.
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace TellaRa.Common.Draw.DElements
{
	public class Quote : DElement
	{
		public static readonly DependencyProperty WidthProperty = Register("Width", typeof(double), 0.0);
		public static readonly DependencyProperty HeightProperty = Register("Height", typeof(double), 0.0);
		public static readonly DependencyProperty TextProperty = Register("Text", typeof(string), string.Empty);
		public static readonly DependencyProperty DoubleTextOffsetProperty = Register("DoubleTextOffset", typeof(bool), false);
		public static readonly DependencyProperty TextHorizontalAlignmentProperty = Register("TextHorizontalAlignment", typeof(HorizontalAlignment), HorizontalAlignment.Center);

		private DText2 text;
		private TranslateTransform offset;

		public double Width { get { return (double)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
		public double Height { get { return (double)GetValue(HeightProperty); } set { SetValue(HeightProperty, value); } }
		public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

		/// <summary>
		/// Sets the text one line further out, so that neighbouring quotes' texts don't overlap.
		/// </summary>
		public bool DoubleTextOffset { get { return (bool)GetValue(DoubleTextOffsetProperty); } set { SetValue(DoubleTextOffsetProperty, value); } }

		public HorizontalAlignment TextHorizontalAlignment { get { return (HorizontalAlignment)GetValue(TextHorizontalAlignmentProperty); } set { SetValue(TextHorizontalAlignmentProperty, value); } }

		public string HorizontalViewNames { get; set; }

		public string VerticalViewNames { get; set; }

		protected override Point3D[] GetPoints()
		{
			return new[] { new Point3D(0, 0, 0), new Point3D(Width, 0, 0), new Point3D(0, Height, 0), new Point3D(Width, Height, 0), new Point3D(Width / 2, Height, 0) };
		}

		protected override DLine2[] GetLines()
		{
			return new[] { new DLine2(0, 2), new DLine2(1, 3), new DLine2(2, 3) };
		}

		protected override DText2[] GetTexts()
		{
			text = new DText2(4) { VerticalAlignment = VerticalAlignment.Bottom };
			text.Label.RenderTransform = new TransformGroup { Children = { (offset = new TranslateTransform()) } };
			return new[] { text };
		}

		public override void PreRender()
		{
			text.Label.Content = Text;
			text.HorizontalAlignment = TextHorizontalAlignment;
		}

		public override void PostRender()
		{
			offset.Y = DoubleTextOffset ? -text.TextSize.Height : 0;
		}

		private static DependencyProperty Register(string name, System.Type type, object defaultValue)
		{
			return DependencyProperty.Register(name, type, typeof(Quote), new UIPropertyMetadata(defaultValue, (d, e) => ((Quote)d).UpdatePoints()));
		}
	}

	public class AngleQuote : DElement
	{
		public static readonly DependencyProperty RadiusProperty = Register("Radius", typeof(double), 0.0);
		public static readonly DependencyProperty AngleProperty = Register("Angle", typeof(double), 0.0);
		public static readonly DependencyProperty TextProperty = Register("Text", typeof(string), string.Empty);

		private const int Segments = 8;
		private DText2 text;

		public double Radius { get { return (double)GetValue(RadiusProperty); } set { SetValue(RadiusProperty, value); } }
		public double Angle { get { return (double)GetValue(AngleProperty); } set { SetValue(AngleProperty, value); } }
		public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

		protected override Point3D[] GetPoints()
		{
			Point3D[] points = new Point3D[Segments + 3];
			for (int i = 0; i <= Segments; i++)
			{
				double a = Angle * Math.PI / 180 * i / Segments;
				points[i] = new Point3D(Radius * Math.Cos(a), Radius * Math.Sin(a), 0);
			}
			points[Segments + 1] = new Point3D(0, 0, 0);
			points[Segments + 2] = points[Segments / 2];
			return points;
		}

		protected override DLine2[] GetLines()
		{
			DLine2[] lines = new DLine2[Segments + 2];
			for (int i = 0; i < Segments; i++)
				lines[i] = new DLine2(i, i + 1);
			lines[Segments] = new DLine2(Segments + 1, 0);
			lines[Segments + 1] = new DLine2(Segments + 1, Segments);
			return lines;
		}

		protected override DText2[] GetTexts()
		{
			return new[] { text = new DText2(Segments + 2) };
		}

		public override void PreRender()
		{
			text.Label.Content = Text;
		}

		private static DependencyProperty Register(string name, Type type, object defaultValue)
		{
			return DependencyProperty.Register(name, type, typeof(AngleQuote), new UIPropertyMetadata(defaultValue, (d, e) => ((AngleQuote)d).UpdatePoints()));
		}
	}
}
