/*
 * Density per square metre, built on TypeUnit with the AreaDensityUnit table, whose single unit is
 * also the storage unit. This part adds constructors and implicit numeric conversions.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.ComponentModel;

    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<AreaDensity>))]
    public partial class AreaDensity : TypeUnit<AreaDensityUnit, AreaDensity>
    {
        public AreaDensity()
        {
        }

        public AreaDensity(object o)
            : base(o)
        {
        }

        public static implicit operator AreaDensity(int i)
        {
            return new AreaDensity(i);
        }
        public static implicit operator AreaDensity(double d)
        {
            return new AreaDensity(d);
        }
    }
}
