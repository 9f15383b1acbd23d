// Stand-in for the views of TellaRa.Common.Draw.Core (the GDI+ scene): AxesV and its schemas, ViewV
// (projects the scene: parallel onto XZ or XY, or isometric for the 3-D schemas, and draws the
// elements of its SharedMemory into a bitmap), SharedMemory (the elements a view draws).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace TellaRa.Common.Draw.Core
{
	public enum AxisSchemas
	{
		Isometric3DFront,
		Dimetric3DFront,
		Isometric3DBack,
		Dimetric3DBack,
		PerspectiveRightTopBackZDirectNegativeY,
		XZDirectYPositiveZPositive,
		XYDirectZPositiveYNegative
	}

	public enum AxisDirections
	{
		None,
		Positive,
		Negative
	}

	public class AxesV
	{
		public AxesV(AxisSchemas schema, AxisDirections x, AxisDirections y, AxisDirections z)
		{
			Schema = schema;
			X = Sign(x);
			Y = Sign(y);
			Z = Sign(z);
		}

		public AxisSchemas Schema { get; private set; }

		internal int X { get; private set; }
		internal int Y { get; private set; }
		internal int Z { get; private set; }

		private static int Sign(AxisDirections d)
		{
			return d == AxisDirections.Positive ? 1 : (d == AxisDirections.Negative ? -1 : 0);
		}
	}

	public class SharedMemory : Collection<Element>
	{
	}

	public class ViewV
	{
		private readonly SharedMemory memory;

		public ViewV(SharedMemory memory, AxesV axes)
		{
			this.memory = memory;
			Axes = axes;
			RefElement = new Element(new PointV(), new SizeV(100)) { Style = Standard.StyleFactory.Invisible };
		}

		public AxesV Axes { get; private set; }

		/// <summary>
		/// The axes' mark at the origin, drawn while its Display is set.
		/// </summary>
		public Element RefElement { get; private set; }

		/// <summary>
		/// Kept; the stand-in draws no grid.
		/// </summary>
		public bool GridDisplay { get; set; }

		public Size MaxSize { get; set; }

		public PointF Origin { get; set; }

		/// <summary>
		/// The size of the element's projection with margin on each side.
		/// </summary>
		public Size MaximumSize(Element element, double margin)
		{
			RectangleF r = Bounds(element);
			return new Size((int)Math.Ceiling(r.Width + 2 * margin), (int)Math.Ceiling(r.Height + 2 * margin));
		}

		/// <summary>
		/// The origin that puts the element's projection margin off the top left corner.
		/// </summary>
		public PointF StandardOrigin(Element element, double margin)
		{
			RectangleF r = Bounds(element);
			return new PointF((float)(margin - r.Left), (float)(margin - r.Top));
		}

		public Image DrawImage()
		{
			var bitmap = new Bitmap(Math.Max(1, MaxSize.Width), Math.Max(1, MaxSize.Height));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				g.TranslateTransform(Origin.X, Origin.Y);
				if (RefElement.Display)
					using (var pen = new Pen(Color.Gray))
						foreach (var axis in new[] { new PointV(RefElement.Size.DX, 0, 0), new PointV(0, RefElement.Size.DY, 0), new PointV(0, 0, RefElement.Size.DZ) })
							g.DrawLine(pen, Project(new PointV()), Project(axis));
				foreach (Element element in memory)
					element.Draw(g, this);
			}
			return bitmap;
		}

		/// <summary>
		/// A scene point on the image, before the Origin shift; image Y runs down.
		/// </summary>
		public PointF Project(PointV p)
		{
			double x = Axes.X * p.X, y = Axes.Y * p.Y, z = Axes.Z * p.Z;
			if (Axes.Schema == AxisSchemas.XZDirectYPositiveZPositive)
				return new PointF((float)x, (float)-z);
			if (Axes.Schema == AxisSchemas.XYDirectZPositiveYNegative)
				return new PointF((float)x, (float)-y);
			double c = Math.Cos(Math.PI / 6), s = Math.Sin(Math.PI / 6);
			return new PointF((float)((x - y) * c), (float)-((x + y) * s + z));
		}

		private RectangleF Bounds(Element element)
		{
			PointF[] p = element.Extent().Select(Project).ToArray();
			float left = p.Min(q => q.X), top = p.Min(q => q.Y);
			return new RectangleF(left, top, p.Max(q => q.X) - left, p.Max(q => q.Y) - top);
		}
	}
}
