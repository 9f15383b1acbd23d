/*
 * Defines the speed quantity over TypeUnit with SpeedUnit, and registers TypeUnitConverter for
 * component-model conversion.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Speed>))]
    public partial class Speed : TypeUnit<SpeedUnit, Speed>
    {
        public Speed()
        {
        }

        public Speed(object o)
            : base(o)
        {
        }

        /// <summary>
        /// Implicit conversions let int or double values build a Speed directly.
        /// </summary>
        public static implicit operator Speed(int i) { return new Speed(i); }
        public static implicit operator Speed(double d) { return new Speed(d); }
    }
}
