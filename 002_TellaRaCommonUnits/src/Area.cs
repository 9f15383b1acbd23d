/*
 * Area quantity stored in square metres, built on TypeUnit with the AreaUnit table. This part adds
 * only constructors and implicit conversions from int and double.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.ComponentModel;

    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Area>))]
    public partial class Area : TypeUnit<AreaUnit, Area>
    {
        public Area()
        {
        }

        public Area(object o)
            : base(o)
        {
        }

        public static implicit operator Area(int i)
        {
            return new Area(i);
        }
        public static implicit operator Area(double d)
        {
            return new Area(d);
        }
    }
}
