/*
 * Angle stores its value in degrees, the AngleUnit storage unit, and adds radian conversion and
 * trigonometric helpers on top of TypeUnit.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.ComponentModel;

    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Angle>))]
    public partial class Angle : TypeUnit<AngleUnit, Angle>
    {
        public Angle()
        {
        }

        public Angle(object o)
            : base(o)
        {
        }

        public static implicit operator Angle(int i)
        {
            return new Angle(i);
        }
        public static implicit operator Angle(double d)
        {
            return new Angle(d);
        }

        /// <summary>
        /// Converts degrees to radians: 180 gives π, so Cos() of an Angle of 180 returns -1.
        /// </summary>
        public double Radian { get { return this.Value*Math.PI/180; } }

        public double Cos() { return Math.Cos(this.Radian); }
        public double Sin() { return Math.Sin(this.Radian); }
        public double Tan() { return Math.Tan(this.Radian); }
    }
}
