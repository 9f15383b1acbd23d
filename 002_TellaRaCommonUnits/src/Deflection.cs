/*
 * Deflection is a length quantity built on LengthBase with the DeflectionUnit table. It converts
 * to a Length and reports whether its current unit is metric or imperial.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.ComponentModel;

    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Deflection>))]
    public partial class Deflection : LengthBase<DeflectionUnit, Deflection>
    {
        public Deflection()
        {
        }

        public Deflection(object o)
            : base(o)
        {
        }

        public static implicit operator Deflection(int i)
        {
            return new Deflection(i);
        }
        public static implicit operator Deflection(double d)
        {
           return new Deflection(d);
        }

        /// <summary>
        /// A null Deflection becomes a zero Length instead of failing. Otherwise the stored number
        /// is passed unchanged to the Length constructor.
        /// </summary>
        public static implicit operator Length(Deflection Deflection)
        {
            if (!(Deflection != null)) return new Length(0.0);
            return new Length(Deflection.Value);
        }

        protected override DeflectionUnit DefaultImperialUnit
        {
            get { return DeflectionUnit.DecimalInches; }
        }

        /// <summary>
        /// Only millimetres, centimetres and metres count as metric; all five inch and feet units
        /// give Imperial.
        /// </summary>
        public UnitSystem UnitSystem
        {
            get { return this.Unit == DeflectionUnit.Meters || this.Unit == DeflectionUnit.Centimeters || this.Unit == DeflectionUnit.Millimeters ? 
                UnitSystem.Metric : UnitSystem.Imperial; }
        }
    }
}
