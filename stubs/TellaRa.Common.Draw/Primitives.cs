// Stand-in for the primitives of TellaRa.Common.Draw: DLine2 (a line, or a band of two half-widths,
// between two point indices), DPath (a path over point indices) and DText2 (a label, with an editor
// in its place while it is edited, anchored at a point index).
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using DevExpress.Xpf.Editors;

namespace TellaRa.Common.Draw
{
	public class DLine2
	{
		private readonly int i1, i2;
		private readonly double r1, r2;
		private Shape shape;

		public DLine2(int i1, int i2)
			: this(i1, i2, 0, 0)
		{
		}

		public DLine2(int i1, int i2, double r1, double r2)
		{
			this.i1 = i1;
			this.i2 = i2;
			this.r1 = r1;
			this.r2 = r2;
		}

		public DLine2(int i1, int i2, Brush stroke)
			: this(i1, i2)
		{
			Stroke = stroke;
		}

		public int ZIndex { get; set; }

		public Brush Stroke { get; set; }

		internal DoubleCollection StrokeDashArray { get; set; }

		/// <summary>
		/// Gives the shape drawn last the current brush and ZIndex.
		/// </summary>
		public void Update(DElement owner)
		{
			if (shape == null)
				return;
			Brush brush = Stroke ?? owner.Stroke;
			if (shape is Polygon)
				shape.Fill = brush;
			else
				shape.Stroke = brush;
			Panel.SetZIndex(shape, ZIndex);
		}

		internal Shape CreateShape(DElement owner, double scale)
		{
			Point a = Flat(owner.ProjectedPoints[i1]), b = Flat(owner.ProjectedPoints[i2]);
			if (r1 > 0 || r2 > 0)
			{
				Vector n = b - a;
				n = n.Length > 0 ? new Vector(-n.Y, n.X) / n.Length : new Vector(0, 1);
				shape = new Polygon { Points = new PointCollection { a + n * r1 * scale, b + n * r2 * scale, b - n * r2 * scale, a - n * r1 * scale } };
			}
			else
				shape = new Line { X1 = a.X, Y1 = a.Y, X2 = b.X, Y2 = b.Y, StrokeThickness = 1, StrokeDashArray = StrokeDashArray };
			Update(owner);
			DCanvas.Hook(shape, owner);
			return shape;
		}

		internal static Point Flat(Point3D p)
		{
			return new Point(p.X, p.Y);
		}
	}

	public class DPath
	{
		private readonly string spec;
		private Path shape;

		/// <summary>
		/// spec: "M0L1L2z" (moves and lines to point indices), or twelve indices separated by spaces: a
		/// closed ring of four cubic Béziers (on-curve, control, control, on-curve, ...).
		/// </summary>
		public DPath(string spec)
			: this(spec, Brushes.Transparent)
		{
		}

		public DPath(string spec, Brush fill)
		{
			this.spec = spec;
			Fill = fill;
		}

		public Brush Fill { get; set; }

		public int ZIndex { get; set; }

		public void Update(DElement owner)
		{
			if (shape == null)
				return;
			shape.Fill = Fill;
			Panel.SetZIndex(shape, ZIndex);
		}

		internal Shape CreateShape(DElement owner)
		{
			Point3D[] p = owner.ProjectedPoints;
			var figures = new PathFigureCollection();
			PathFigure figure = null;
			if (Regex.IsMatch(spec, "[A-Za-z]"))
				foreach (Match m in Regex.Matches(spec, "([MLz])([0-9]*)"))
				{
					if (m.Groups[1].Value == "M")
						figures.Add(figure = new PathFigure { StartPoint = DLine2.Flat(p[int.Parse(m.Groups[2].Value)]) });
					else if (m.Groups[1].Value == "L")
						figure.Segments.Add(new LineSegment(DLine2.Flat(p[int.Parse(m.Groups[2].Value)]), false));
					else
						figure.IsClosed = true;
				}
			else
			{
				var i = new List<int>();
				foreach (string s in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
					i.Add(int.Parse(s));
				figures.Add(figure = new PathFigure { StartPoint = DLine2.Flat(p[i[0]]), IsClosed = true });
				for (int k = 1; k + 2 <= i.Count; k += 3)
					figure.Segments.Add(new BezierSegment(DLine2.Flat(p[i[k]]), DLine2.Flat(p[i[k + 1]]), DLine2.Flat(p[i[(k + 2) % i.Count]]), false));
			}
			shape = new Path { Data = new PathGeometry(figures) };
			Update(owner);
			DCanvas.Hook(shape, owner);
			return shape;
		}
	}

	public class DText2
	{
		private readonly int index;
		private bool fontSizeSet;

		public DText2()
			: this(0)
		{
		}

		public DText2(int pointIndex)
		{
			index = pointIndex;
			Label = new Label { Padding = new Thickness(1), RenderTransform = new TransformGroup() };
			TextBox = new TextEdit { Visibility = Visibility.Collapsed, RenderTransform = new TransformGroup() };
			Label.MouseLeftButtonUp += (s, e) => Edit(true);
			TextBox.LostKeyboardFocus += (s, e) => Edit(false);
			TextBox.KeyDown += (s, e) => { if (e.Key == Key.Enter || e.Key == Key.Escape) Edit(false); };
		}

		public HorizontalAlignment HorizontalAlignment { get; set; }

		internal VerticalAlignment VerticalAlignment { get; set; }

		/// <summary>
		/// Unless set, the canvas's TextSize.
		/// </summary>
		public double FontSize
		{
			get { return Label.FontSize; }
			set { Label.FontSize = value; TextBox.FontSize = value; fontSizeSet = true; }
		}

		public Label Label { get; private set; }

		public TextEdit TextBox { get; private set; }

		/// <summary>
		/// The size of the label as last measured on the canvas.
		/// </summary>
		public Size TextSize { get; private set; }

		/// <summary>
		/// The editor takes the label's place while it is edited, when it is bound to a value.
		/// </summary>
		private void Edit(bool editing)
		{
			if (editing && TextBox.GetBindingExpression(TextEditBase.TextProperty) == null)
				return;
			Label.Visibility = editing ? Visibility.Hidden : Visibility.Visible;
			TextBox.Visibility = editing ? Visibility.Visible : Visibility.Collapsed;
			if (editing)
				TextBox.Focus();
		}

		internal void Place(DCanvas canvas, Point3D[] points)
		{
			if (!fontSizeSet)
				Label.FontSize = TextBox.FontSize = canvas.TextSize;
			Label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			TextSize = Label.DesiredSize;
			Point3D p = points[index];
			double x = p.X, y = p.Y;
			if (HorizontalAlignment == HorizontalAlignment.Right)
				x -= TextSize.Width;
			else if (HorizontalAlignment == HorizontalAlignment.Center || HorizontalAlignment == HorizontalAlignment.Stretch)
				x -= TextSize.Width / 2;
			if (VerticalAlignment == VerticalAlignment.Bottom)
				y -= TextSize.Height;
			else if (VerticalAlignment == VerticalAlignment.Center)
				y -= TextSize.Height / 2;
			foreach (FrameworkElement e in new FrameworkElement[] { Label, TextBox })
			{
				System.Windows.Controls.Canvas.SetLeft(e, x);
				System.Windows.Controls.Canvas.SetTop(e, y);
				Panel.SetZIndex(e, int.MaxValue);
				canvas.Children.Add(e);
			}
		}
	}
}
