/*
 * LinearLoad is a load per length that can be divided into other quantities. Dividing it by a
 * spacing, length or width-depth, each taken in meters, yields an AreaLoad, and dividing it by an
 * AreaLoad yields a Spacing tagged as meters.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	[Serializable]
	[TypeConverter(typeof (TypeUnitConverter<LinearLoad>))]
	public partial class LinearLoad
		: TypeUnit<LinearLoadUnit, LinearLoad>, ILoadTypeUnit
	{
		public LinearLoad()
		{
		}

		public LinearLoad(object o)
			: base(o)
		{
		}

		public static implicit operator LinearLoad(int i)
		{
			return new LinearLoad(i);
		}

		public static implicit operator LinearLoad(double d)
		{
			return new LinearLoad(d);
		}
        
		public static AreaLoad operator /(LinearLoad linearLoad, Spacing spacing)
		{
			// For example, a Value of 6 over a 2 m spacing gives AreaLoad(3); a zero divisor goes
			// straight into the division.
			return new AreaLoad(linearLoad.Value/spacing.ValueIn(SpacingUnit.Meters));
		}

		public static AreaLoad operator /(LinearLoad linearLoad, Length length)
		{
			return new AreaLoad(linearLoad.Value/length.ValueIn(LengthUnit.Meters));
		}

		public static AreaLoad operator /(LinearLoad linearLoad, WidthDepth widthDepth)
		{
			return new AreaLoad(linearLoad.Value/widthDepth.ValueIn(WidthDepthUnit.Meters));
		}

		public static Spacing operator /(LinearLoad linearLoad, AreaLoad areaLoad)
		{
			// Both raw Values are divided without any unit conversion, and the quotient is
			// labelled as meters.
			return new Spacing(linearLoad.Value/areaLoad.Value, SpacingUnit.Meters);
		}
	}
}
