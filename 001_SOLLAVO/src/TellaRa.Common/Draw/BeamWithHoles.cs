using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;

namespace TellaRa.Common.Draw
{
	/// <summary>
	/// A hole through a beam's width: its centre at Location along the beam and VerticalOffset
	/// above mid-height.
	/// </summary>
	public abstract class BeamHoleBase
	{
		public double Location { get; set; }
		public double VerticalOffset { get; set; }

		/// <summary>
		/// The outline in the beam's plane (x along the beam, y up), about the hole's centre.
		/// </summary>
		internal abstract IEnumerable<Point> Outline();

		protected static IEnumerable<Point> Arc(double cx, double r, double from, double to)
		{
			for (int i = 0; i <= 12; i++)
			{
				double a = from + (to - from) * i / 12;
				yield return new Point(cx + r * Math.Cos(a), r * Math.Sin(a));
			}
		}
	}

	public class BeamCircularHole : BeamHoleBase
	{
		public double Radius { get; set; }

		internal override IEnumerable<Point> Outline()
		{
			return Arc(0, Radius, 0, 2 * Math.PI);
		}
	}

	public class BeamRectangularHole : BeamHoleBase
	{
		public double Height { get; set; }
		public double Width { get; set; }

		internal override IEnumerable<Point> Outline()
		{
			return new[] { new Point(-Width / 2, -Height / 2), new Point(Width / 2, -Height / 2), new Point(Width / 2, Height / 2), new Point(-Width / 2, Height / 2), new Point(-Width / 2, -Height / 2) };
		}
	}

	/// <summary>
	/// A slot: straight over Width − Height, with half circles of Height at its ends.
	/// </summary>
	public class BeamObroundHole : BeamHoleBase
	{
		public double Height { get; set; }
		public double Width { get; set; }

		internal override IEnumerable<Point> Outline()
		{
			double r = Height / 2, c = Math.Max(0, Width / 2 - r);
			List<Point> points = new List<Point>(Arc(c, r, -Math.PI / 2, Math.PI / 2));
			points.AddRange(Arc(-c, r, Math.PI / 2, 3 * Math.PI / 2));
			points.Add(points[0]);
			return points;
		}
	}

	/// <summary>
	/// A beam of Length (x), Height (y) and Width (z) from the origin, with its holes drawn on both
	/// faces.
	/// </summary>
	public class BeamWithHoles : DElement
	{
		public static readonly DependencyProperty LengthProperty = Register("Length", 0.0);
		public static readonly DependencyProperty HeightProperty = Register("Height", 0.0);
		public static readonly DependencyProperty WidthProperty = Register("Width", 0.0);
		public static readonly DependencyProperty HolesProperty = DependencyProperty.Register("Holes", typeof(BeamHoleBase[]), typeof(BeamWithHoles), new UIPropertyMetadata(null, (d, e) => ((BeamWithHoles)d).Update()));

		private static DependencyProperty Register(string name, double value)
		{
			return DependencyProperty.Register(name, typeof(double), typeof(BeamWithHoles), new UIPropertyMetadata(value, (d, e) => ((BeamWithHoles)d).Update()));
		}

		public double Length { get { return (double)GetValue(LengthProperty); } set { SetValue(LengthProperty, value); } }
		public double Height { get { return (double)GetValue(HeightProperty); } set { SetValue(HeightProperty, value); } }
		public double Width { get { return (double)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
		public BeamHoleBase[] Holes { get { return (BeamHoleBase[])GetValue(HolesProperty); } set { SetValue(HolesProperty, value); } }

		protected override Point3D[] GetPoints()
		{
			List<Point3D> points = new List<Point3D>();
			foreach (double z in new[] { 0.0, Width })
			{
				points.AddRange(new[] { new Point3D(0, 0, z), new Point3D(Length, 0, z), new Point3D(Length, Height, z), new Point3D(0, Height, z) });
				foreach (BeamHoleBase hole in Holes ?? new BeamHoleBase[0])
					foreach (Point p in hole.Outline())
						points.Add(new Point3D(hole.Location + p.X, Height / 2 + hole.VerticalOffset + p.Y, z));
			}
			return points.ToArray();
		}

		protected override DLine2[] GetLines()
		{
			List<DLine2> lines = new List<DLine2>();
			int face = 0;
			foreach (double z in new[] { 0.0, Width })
			{
				for (int i = 0; i < 4; i++)
					lines.Add(new DLine2(face + i, face + (i + 1) % 4));
				int first = face + 4;
				foreach (BeamHoleBase hole in Holes ?? new BeamHoleBase[0])
				{
					int n = new List<Point>(hole.Outline()).Count;
					for (int i = 0; i < n - 1; i++)
						lines.Add(new DLine2(first + i, first + i + 1));
					first += n;
				}
				if (z == 0)
					for (int i = 0; i < 4; i++)
						lines.Add(new DLine2(i, first + i));
				face = first;
			}
			return lines.ToArray();
		}
	}
}
