/*
 * Defines the ratio quantity over TypeUnit with RatioUnit as its unit type, and registers
 * TypeUnitConverter for component-model conversion.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Ratio>))]
    public partial class Ratio : TypeUnit<RatioUnit, Ratio>
    {
        public Ratio()
        {
        }

        public Ratio(object o)
            : base(o)
        {
        }

        /// <summary>
        /// int and double values convert implicitly by being boxed into the object constructor.
        /// </summary>
        public static implicit operator Ratio(int i) { return new Ratio(i); }
        public static implicit operator Ratio(double d) { return new Ratio(d); }
    }
}
