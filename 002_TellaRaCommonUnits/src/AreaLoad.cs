/*
 * Area load quantity stored in kN/m², built on TypeUnit and marked as an ILoadTypeUnit. Its
 * operators turn a load per area into a LinearLoad by multiplying it with a length-type width.
 */
namespace TellaRa.Common.Units
{
    using System;

    using System.ComponentModel;

    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<AreaLoad>))]
    public partial class AreaLoad : TypeUnit<AreaLoadUnit, AreaLoad>, ILoadTypeUnit
    {
        public AreaLoad()
        {
        }

        public AreaLoad(object o)
            : base(o)
        {
        }

        public static implicit operator AreaLoad(int i)
        {
            return new AreaLoad(i);
        }
        public static implicit operator AreaLoad(double d)
        {
            return new AreaLoad(d);
        }

        /// <summary>
        /// Each operator multiplies the stored value by the other operand taken in metres, so no
        /// further factor is needed. For example, 2 kN/m² × 3 m spacing gives a LinearLoad built
        /// from 6.
        /// </summary>
        public static LinearLoad operator *(AreaLoad areaLoad, Spacing spacing)
        {
            return new LinearLoad(areaLoad.Value * spacing.ValueIn(SpacingUnit.Meters));
        }

        public static LinearLoad operator *(AreaLoad areaLoad, Length length)
        {
            return new LinearLoad(areaLoad.Value * length.ValueIn(LengthUnit.Meters));
        }

        public static LinearLoad operator *(AreaLoad areaLoad, WidthDepth widthDepth)
        {
            return new LinearLoad(areaLoad.Value * widthDepth.ValueIn(WidthDepthUnit.Meters));
        }
    }
}
