/*
 * Length is the concrete length quantity. It inherits imperial-aware parsing from LengthBase,
 * names DecimalInches as the unit to use for imperial input, and reports Metric only for the
 * millimeter, centimeter and meter units.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	[Serializable]
	[TypeConverter(typeof (TypeUnitConverter<Length>))]
	public partial class Length
		: LengthBase<LengthUnit, Length>
	{
		public Length()
		{
		}

		public Length(object o)
			: base(o)
		{
		}

		public static implicit operator Length(int i)
		{
			return new Length(i);
		}

		public static implicit operator Length(double d)
		{
			return new Length(d);
		}

		public static implicit operator Length(WidthDepth widthDepth)
		{
			// A null WidthDepth becomes a zero-valued Length instead of throwing; otherwise its
			// Value goes through the object constructor.
			return widthDepth == null
			       	? new Length(default (double))
			       	: new Length(widthDepth.Value);
		}

		protected override LengthUnit DefaultImperialUnit
		{
			get { return LengthUnit.DecimalInches; }
		}

		public UnitSystem UnitSystem
		{
			get
			{
				return Unit == LengthUnit.Meters
				       || Unit == LengthUnit.Centimeters
				       || Unit == LengthUnit.Millimeters
				       	? UnitSystem.Metric
				       	: UnitSystem.Imperial;
			}
		}
	}
}
