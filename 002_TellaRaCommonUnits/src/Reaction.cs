/*
 * Defines the reaction quantity over TypeUnit with ReactionUnit as its unit, and registers
 * TypeUnitConverter for component-model conversion.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Reaction>))]
    public partial class Reaction : TypeUnit<ReactionUnit, Reaction>
    {
        public Reaction()
        {
        }

        public Reaction(object o)
            : base(o)
        {
        }

        /// <summary>
        /// Numeric literals convert implicitly through the object constructor.
        /// </summary>
        public static implicit operator Reaction(int i) { return new Reaction(i); }
        public static implicit operator Reaction(double d) { return new Reaction(d); }
    }
}
