/*
 * Defines the spacing quantity on LengthBase with SpacingUnit. It adds implicit numeric
 * conversions, picks decimal inches as the default imperial unit, and classifies its current unit
 * as metric or imperial.
 */
using System;
using System.ComponentModel;

namespace TellaRa.Common.Units
{
    [Serializable]
    [TypeConverter(typeof(TypeUnitConverter<Spacing>))]
    public partial class Spacing : LengthBase<SpacingUnit, Spacing>
    {
        public Spacing()
        {
        }

        public Spacing(object o)
            : base(o)
        {
        }

        public Spacing(object o, SpacingUnit u)
            : base(o, u)
        {
        }

        public static implicit operator Spacing(int i) { return new Spacing(i); }
        public static implicit operator Spacing(double d) { return new Spacing(d); }

        protected override SpacingUnit DefaultImperialUnit { get { return SpacingUnit.DecimalInches; } }
        /// <summary>
        /// Only m, cm and mm report metric. Every inch or feet unit (values 3 to 7) reports
        /// imperial.
        /// </summary>
        public UnitSystem UnitSystem { get { return Unit == SpacingUnit.Meters || Unit == SpacingUnit.Centimeters || Unit == SpacingUnit.Millimeters ? UnitSystem.Metric : UnitSystem.Imperial; } }
    }
}
