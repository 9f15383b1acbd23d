// Stand-in for the blocks of TellaRa.Common.Draw.DElements that the compression perpendicular to grain
// drawing uses (Block and the beams drawn with break lines): plain outlines.
using System;
using System.Windows;
using System.Windows.Media.Media3D;

namespace TellaRa.Common.Draw.DElements
{
	/// <summary>
	/// A block of Width along X, Height along Y and Length along Z from the origin: a bearing or a
	/// plate, and the base of the beams drawn with break lines.
	/// </summary>
	public class Block : DElement
	{
		public static readonly DependencyProperty WidthProperty = Register("Width", typeof(Block));
		public static readonly DependencyProperty HeightProperty = Register("Height", typeof(Block));
		public static readonly DependencyProperty LengthProperty = Register("Length", typeof(Block));

		public double Width { get { return (double)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
		public double Height { get { return (double)GetValue(HeightProperty); } set { SetValue(HeightProperty, value); } }
		public double Length { get { return (double)GetValue(LengthProperty); } set { SetValue(LengthProperty, value); } }

		/// <summary>
		/// The top of the block's end at Z runs Rise higher than at Z = 0.
		/// </summary>
		protected virtual double Rise
		{
			get { return 0; }
		}

		protected override Point3D[] GetPoints()
		{
			double w = Width, h = Height, l = Length, r = Rise;
			return new[]
			{
				new Point3D(0, 0, 0), new Point3D(w, 0, 0), new Point3D(w, h, 0), new Point3D(0, h, 0),
				new Point3D(0, 0, l), new Point3D(w, 0, l), new Point3D(w, h + r, l), new Point3D(0, h + r, l)
			};
		}

		protected override DLine2[] GetLines()
		{
			return new[]
			{
				new DLine2(0, 1), new DLine2(1, 2), new DLine2(2, 3), new DLine2(3, 0),
				new DLine2(4, 5), new DLine2(5, 6), new DLine2(6, 7), new DLine2(7, 4),
				new DLine2(0, 4), new DLine2(1, 5), new DLine2(2, 6), new DLine2(3, 7)
			};
		}

		protected static DependencyProperty Register(string name, Type owner)
		{
			return DependencyProperty.Register(name, typeof(double), owner, new UIPropertyMetadata(0.0, (d, e) => ((Block)d).UpdatePoints()));
		}
	}

	/// <summary>
	/// A beam cut off at both ends: LengthFactor of its Length lies between the break lines. It is
	/// drawn as a block.
	/// </summary>
	public class DoubleDiscontinuedBeam : Block
	{
		public static double LengthFactor
		{
			get { return 0.8; }
		}
	}

	/// <summary>
	/// A beam on an end bearing, its top sloped by PitchAngle (degrees), cut off at its far end:
	/// LengthFactor of its Length lies before the break line. It is drawn as a block.
	/// </summary>
	public class PitchedDiscontinuedBeam : Block
	{
		public static readonly DependencyProperty PitchAngleProperty = Register("PitchAngle", typeof(PitchedDiscontinuedBeam));

		public static double LengthFactor
		{
			get { return 0.9; }
		}

		public double PitchAngle { get { return (double)GetValue(PitchAngleProperty); } set { SetValue(PitchAngleProperty, value); } }

		protected override double Rise
		{
			get { return Length * Math.Tan(PitchAngle * Math.PI / 180); }
		}
	}
}
