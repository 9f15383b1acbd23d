namespace TellaRa.Common.Units
{
    using System;
    using System.ComponentModel;

    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Altitude>))]
    public partial class Altitude : LengthBase<AltitudeUnit, Altitude>
    {
        /// <summary>
        /// Both integer and floating values are taken as being in the storage unit.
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
        /// Imperial altitudes are shown in decimal feet unless another unit is set.
        /// </summary>
        protected override AltitudeUnit DefaultImperialUnit
        {
            get { return AltitudeUnit.DecimalFeet; }
        }
    }
}
