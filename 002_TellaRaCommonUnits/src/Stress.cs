/*
 * Defines the stress quantity over TypeUnit with StressUnit, and registers TypeUnitConverter for
 * component-model conversion.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Stress>))]
    public partial class Stress : TypeUnit<StressUnit, Stress>
    {
        public Stress()
        {
        }

        public Stress(object o)
            : base(o)
        {
        }

        /// <summary>
        /// int and double convert implicitly through the object constructor.
        /// </summary>
        public static implicit operator Stress(int i) { return new Stress(i); }
        public static implicit operator Stress(double d) { return new Stress(d); }
    }
}
