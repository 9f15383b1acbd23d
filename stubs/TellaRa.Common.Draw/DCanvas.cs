// Stand-in for TellaRa.Common.Draw.DCanvas: a Canvas holding DElements. It shows them in an
// orthographic view turned by RotateX and RotateY (degrees), fitted by Adjust, and redraws them as WPF
// shapes, synchronously on Refresh (as the reports need off-screen) or once per batch of changes.
// Dragging with the left button turns the view, unless Pause3DRotation holds it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace TellaRa.Common.Draw
{
	[ContentProperty("Elements")]
	public class DCanvas : Canvas
	{
		public static readonly DependencyProperty ViewNameProperty = Register("ViewName", typeof(string), string.Empty);
		public static readonly DependencyProperty ViewPropertiesProperty = Register("ViewProperties", typeof(PropertyNameCollection), null);
		public static readonly DependencyProperty FocusedElementsProperty = Register("FocusedElements", typeof(string), string.Empty);
		public static readonly DependencyProperty RotateXProperty = Register("RotateX", typeof(double), 0.0);
		public static readonly DependencyProperty RotateYProperty = Register("RotateY", typeof(double), 0.0);
		public static readonly DependencyProperty TextSizeProperty = Register("TextSize", typeof(double), 12.0);

		private double scale = 1, originX, originY;
		private bool pending, paused;
		private Point? dragFrom;

		public DCanvas()
		{
			Elements = new DElementCollection(this);
			ClipToBounds = true;
			Background = Brushes.Transparent;
			SizeChanged += (s, e) => Invalidate();
		}

		public DCanvas(Size size)
			: this()
		{
			Width = size.Width;
			Height = size.Height;
		}

		public DElementCollection Elements { get; private set; }

		public string ViewName { get { return (string)GetValue(ViewNameProperty); } set { SetValue(ViewNameProperty, value); } }

		/// <summary>
		/// The names of the properties the drawing shows. Kept for the elements; the stand-in filters
		/// by ViewName alone.
		/// </summary>
		public PropertyNameCollection ViewProperties { get { return (PropertyNameCollection)GetValue(ViewPropertiesProperty); } set { SetValue(ViewPropertiesProperty, value); } }

		/// <summary>
		/// ';'-separated names of the elements that Adjust fits.
		/// </summary>
		public string FocusedElements { get { return (string)GetValue(FocusedElementsProperty); } set { SetValue(FocusedElementsProperty, value); } }

		public double RotateX { get { return (double)GetValue(RotateXProperty); } set { SetValue(RotateXProperty, value); } }

		public double RotateY { get { return (double)GetValue(RotateYProperty); } set { SetValue(RotateYProperty, value); } }

		public double TextSize { get { return (double)GetValue(TextSizeProperty); } set { SetValue(TextSizeProperty, value); } }

		internal double Scale { get { return scale; } }

		internal Matrix3D ViewMatrix
		{
			get
			{
				Matrix3D m = Matrix3D.Identity;
				m.Rotate(new Quaternion(new Vector3D(0, 1, 0), RotateY));
				m.Rotate(new Quaternion(new Vector3D(1, 0, 0), RotateX));
				return m;
			}
		}

		internal Point3D Project(Point3D p)
		{
			return new Point3D(scale * p.X + originX, -scale * p.Y + originY, p.Z);
		}

		/// <summary>
		/// Fits every element into fill times the canvas size.
		/// </summary>
		public void Adjust(double fill)
		{
			Adjust(null, fill);
		}

		/// <summary>
		/// Fits the named elements (';'-separated) and their children, or every element when none of
		/// them is found, into fill times the canvas size.
		/// </summary>
		public void Adjust(string focusedElements, double fill)
		{
			string[] names = (focusedElements ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			var all = new List<Point3D>();
			var focused = new List<Point3D>();
			Render(e =>
			{
				all.AddRange(e.TransformedPoints);
				if (e.HasName(names))
					focused.AddRange(e.TransformedPoints);
			});
			List<Point3D> points = focused.Count > 0 ? focused : all;
			if (points.Count > 0)
			{
				double minX = points.Min(p => p.X), maxX = points.Max(p => p.X);
				double minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
				double width = Size(ActualWidth, Width), height = Size(ActualHeight, Height);
				double sx = maxX > minX ? width / (maxX - minX) : double.PositiveInfinity;
				double sy = maxY > minY ? height / (maxY - minY) : double.PositiveInfinity;
				double s = Math.Min(sx, sy);
				scale = double.IsInfinity(s) ? 1 : fill * s;
				originX = width / 2 - scale * (minX + maxX) / 2;
				originY = height / 2 + scale * (minY + maxY) / 2;
			}
			Refresh();
		}

		/// <summary>
		/// Redraws at once.
		/// </summary>
		public void Refresh()
		{
			Render(e => { });
		}

		/// <summary>
		/// Holds the view still (while the pointer is over an active element). False while the view is
		/// being dragged.
		/// </summary>
		public bool Pause3DRotation()
		{
			if (dragFrom != null)
				return false;
			paused = true;
			return true;
		}

		public void Resume3DRotation()
		{
			paused = false;
		}

		public void SetCursor(Cursor cursor)
		{
			Cursor = cursor;
		}

		internal void Invalidate()
		{
			if (pending)
				return;
			pending = true;
			Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(() => { if (pending) Refresh(); }));
		}

		internal void Attach(DElement element)
		{
			AddLogicalChild(element);
		}

		internal void Detach(DElement element)
		{
			RemoveLogicalChild(element);
		}

		/// <summary>
		/// Passes the pointer's entering, leaving and clicks on a shape to the element that drew it.
		/// </summary>
		internal static void Hook(Shape shape, DElement owner)
		{
			shape.MouseEnter += (s, e) => owner.RaiseEvent(new MouseEventArgs(e.MouseDevice, e.Timestamp) { RoutedEvent = Mouse.MouseEnterEvent });
			shape.MouseLeave += (s, e) => owner.RaiseEvent(new MouseEventArgs(e.MouseDevice, e.Timestamp) { RoutedEvent = Mouse.MouseLeaveEvent });
			shape.MouseLeftButtonUp += (s, e) => owner.RaiseClick();
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonDown(e);
			if (!paused && CaptureMouse())
				dragFrom = e.GetPosition(this);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragFrom == null)
				return;
			Point p = e.GetPosition(this);
			RotateY += (p.X - dragFrom.Value.X) / 2;
			RotateX += (p.Y - dragFrom.Value.Y) / 2;
			dragFrom = p;
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonUp(e);
			dragFrom = null;
			ReleaseMouseCapture();
		}

		private void Render(Action<DElement> rendered)
		{
			pending = false;
			Children.Clear();
			foreach (DElement element in Elements.ToArray())
				element.Render(this, Matrix3D.Identity, rendered);
		}

		private static double Size(double actual, double set)
		{
			return actual > 0 ? actual : (double.IsNaN(set) ? 0 : set);
		}

		private static DependencyProperty Register(string name, Type type, object defaultValue)
		{
			return DependencyProperty.Register(name, type, typeof(DCanvas),
				new FrameworkPropertyMetadata(defaultValue, (d, e) => ((DCanvas)d).Invalidate()));
		}
	}
}
