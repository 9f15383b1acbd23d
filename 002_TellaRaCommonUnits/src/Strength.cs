/*
 * Defines the strength quantity over TypeUnit with StrengthUnit, and registers TypeUnitConverter
 * for component-model conversion.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Strength>))]
    public partial class Strength : TypeUnit<StrengthUnit, Strength>
    {
        public Strength()
        {
        }

        public Strength(object o)
            : base(o)
        {
        }

        /// <summary>
        /// Numeric values convert implicitly by passing through the object constructor.
        /// </summary>
        public static implicit operator Strength(int i) { return new Strength(i); }
        public static implicit operator Strength(double d) { return new Strength(d); }
    }
}
