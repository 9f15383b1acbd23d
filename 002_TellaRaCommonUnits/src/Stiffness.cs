/*
 * Defines the stiffness quantity over TypeUnit with StiffnessUnit, and registers TypeUnitConverter
 * for component-model conversion.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Stiffness>))]
    public partial class Stiffness : TypeUnit<StiffnessUnit, Stiffness>
    {
        public Stiffness()
        {
        }

        public Stiffness(object o)
            : base(o)
        {
        }

        /// <summary>
        /// int and double convert implicitly through the object constructor.
        /// </summary>
        public static implicit operator Stiffness(int i) { return new Stiffness(i); }
        public static implicit operator Stiffness(double d) { return new Stiffness(d); }
    }
}
