/*
 * Altitude is a length quantity built on LengthBase with the AltitudeUnit table. This part adds
 * only constructors, implicit numeric conversions and the unit used for imperial input.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.ComponentModel;

    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Altitude>))]
    public partial class Altitude : LengthBase<AltitudeUnit, Altitude>
    {
        public Altitude()
        {
        }

        public Altitude(object o)
            : base(o)
        {
        }

        /// <summary>
        /// Lets a plain number be used where an Altitude is expected. The number goes through the
        /// object constructor.
        /// </summary>
        public static implicit operator Altitude(int i)
        {
            return new Altitude(i);
        }
        public static implicit operator Altitude(double d)
        {
            return new Altitude(d);
        }

        /// <summary>
        /// Imperial input such as 1500' is read in inches, as for every other length.
        /// </summary>
        protected override AltitudeUnit DefaultImperialUnit
        {
            get { return AltitudeUnit.DecimalInches; }
        }
    }
}
