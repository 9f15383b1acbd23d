/*
 * PointLoad is a single load that can be divided into other quantities. Dividing it by a spacing,
 * length or width-depth, each taken in meters, yields a LinearLoad, and dividing it by a
 * LinearLoad yields a Spacing tagged as meters.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	[Serializable]
	[TypeConverter(typeof (TypeUnitConverter<PointLoad>))]
	public partial class PointLoad
		: TypeUnit<PointLoadUnit, PointLoad>, ILoadTypeUnit
	{
		public PointLoad()
		{
		}

		public PointLoad(object o)
			: base(o)
		{
		}

		public static implicit operator PointLoad(int i)
		{
			return new PointLoad(i);
		}

		public static implicit operator PointLoad(double d)
		{
			return new PointLoad(d);
		}

		public static LinearLoad operator /(PointLoad pointLoad, Spacing spacing)
		{
			// For example, a Value of 10 over a 4 m spacing gives LinearLoad(2.5); a zero divisor
			// is not checked.
			return new LinearLoad(pointLoad.Value/spacing.ValueIn(SpacingUnit.Meters));
		}

		public static LinearLoad operator /(PointLoad pointLoad, Length length)
		{
			return new LinearLoad(pointLoad.Value/length.ValueIn(LengthUnit.Meters));
		}

		public static LinearLoad operator /(PointLoad pointLoad, WidthDepth widthDepth)
		{
			return new LinearLoad(pointLoad.Value/widthDepth.ValueIn(WidthDepthUnit.Meters));
		}

		public static Spacing operator /(PointLoad pointLoad, LinearLoad linearLoad)
		{
			// The raw Values are divided without unit conversion, and the quotient is labelled as
			// meters.
			return new Spacing(pointLoad.Value/linearLoad.Value, SpacingUnit.Meters);
		}
	}
}
