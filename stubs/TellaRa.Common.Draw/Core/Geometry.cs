// Stand-in for the geometry of TellaRa.Common.Draw.Core (the GDI+ scene): PointV (a point), SizeV (a
// size or displacement) and AngleV (rotations A, B, C about X, Y and Z, in degrees).
using System;

namespace TellaRa.Common.Draw.Core
{
	public struct PointV
	{
		public PointV(double x, double y, double z)
			: this()
		{
			X = x;
			Y = y;
			Z = z;
		}

		public double X { get; set; }
		public double Y { get; set; }
		public double Z { get; set; }

		public static PointV operator +(PointV p, SizeV s)
		{
			return new PointV(p.X + s.DX, p.Y + s.DY, p.Z + s.DZ);
		}

		public static PointV operator +(PointV p, PointV q)
		{
			return new PointV(p.X + q.X, p.Y + q.Y, p.Z + q.Z);
		}
	}

	public struct SizeV
	{
		public SizeV(double all)
			: this(all, all, all)
		{
		}

		public SizeV(double dx, double dy, double dz)
			: this()
		{
			DX = dx;
			DY = dy;
			DZ = dz;
		}

		public double DX { get; set; }
		public double DY { get; set; }
		public double DZ { get; set; }

		public static SizeV operator *(SizeV s, double f)
		{
			return new SizeV(s.DX * f, s.DY * f, s.DZ * f);
		}
	}

	public struct AngleV
	{
		public AngleV(double a, double b, double c)
			: this()
		{
			A = a;
			B = b;
			C = c;
		}

		public double A { get; set; }
		public double B { get; set; }
		public double C { get; set; }

		public static AngleV operator -(AngleV a, AngleV b)
		{
			return new AngleV(a.A - b.A, a.B - b.B, a.C - b.C);
		}

		public static bool operator ==(AngleV a, AngleV b)
		{
			return a.A == b.A && a.B == b.B && a.C == b.C;
		}

		public static bool operator !=(AngleV a, AngleV b)
		{
			return !(a == b);
		}

		/// <summary>
		/// p turned about X by A, then about Y by B, then about Z by C.
		/// </summary>
		internal PointV Turn(PointV p)
		{
			double r = Math.PI / 180, y, z, x;
			y = p.Y * Math.Cos(A * r) - p.Z * Math.Sin(A * r);
			z = p.Y * Math.Sin(A * r) + p.Z * Math.Cos(A * r);
			x = p.X * Math.Cos(B * r) + z * Math.Sin(B * r);
			z = -p.X * Math.Sin(B * r) + z * Math.Cos(B * r);
			return new PointV(x * Math.Cos(C * r) - y * Math.Sin(C * r), x * Math.Sin(C * r) + y * Math.Cos(C * r), z);
		}
	}
}
