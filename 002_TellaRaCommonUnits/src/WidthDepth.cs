/*
 * Represents a width or depth length by specialising LengthBase for WidthDepthUnit. Its
 * constructors forward to the base class, and it names decimal inches as the imperial default. It
 * classifies its current unit as metric or imperial, and it accepts implicit conversions from int,
 * double and Length.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable, TypeConverter(typeof(TypeUnitConverter<WidthDepth>))]
    public partial class WidthDepth : LengthBase<WidthDepthUnit, WidthDepth>
    {
        public WidthDepth()
        {
        }

        public WidthDepth(object o)
            : base(o)
        {
        }

        public WidthDepth(object o, WidthDepthUnit u)
            : base(o, u)
        {
        }

        protected override WidthDepthUnit DefaultImperialUnit
        {
            get
            {
                return WidthDepthUnit.DecimalInches;
            }
        }

        public UnitSystem UnitSystem
        {
            get
            {
                // Only the three metric ids count as metric; every other unit, including all four
                // imperial entries, is reported as Imperial.
                if (Unit == WidthDepthUnit.Meters || Unit == WidthDepthUnit.Centimeters || Unit == WidthDepthUnit.Millimeters)
                {
                    return UnitSystem.Metric;
                }

                return UnitSystem.Imperial;
            }
        }

        public static implicit operator WidthDepth(int i)
        {
            // The one-argument base constructor decides the unit.
            return new WidthDepth(i);
        }

        public static implicit operator WidthDepth(double d)
        {
            return new WidthDepth(d);
        }

        public static implicit operator WidthDepth(Length length)
        {
            // A null Length yields 0.0 instead of throwing. Otherwise only length.Value is passed
            // on, not the Length's unit.
            if (length == null)
            {
                return new WidthDepth(0.0);
            }

            return new WidthDepth(length.Value);
        }
    }
}
