/*
 * Lists the spacing units with millimetres as storage. Metric units convert by a decimal factor,
 * while the inch and feet units carry paired conversion delegates and a factor of 0. Format sends
 * the four inch-based display styles to dedicated length-string helpers and leaves the rest to the
 * base formatter. Named properties and int casts find entries in the static table by value.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class SpacingUnit : Unit
    {
        private SpacingUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// Used by the inch and feet entries, which pass null parse strings and supply fconv,
        /// taking a unit value to stored mm, and fconvBack, taking stored mm back to the unit.
        /// </summary>
        private SpacingUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, string[] allDisplayStringsForParsing, Func<double, double> fconv, Func<double, double> fconvBack)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing, fconv, fconvBack)
        {
        }

        /// <summary>
        /// The delegates guard NaN first, because casting NaN to decimal throws OverflowException,
        /// and they compute in decimal so 25.4 stays exact. Example: 2 in gives 50.8 mm, and 304.8
        /// mm back through entry 7 gives 304.8 / 12 / 25.4 = 1 foot. Entries 3 and 4 share display
        /// and conversion but round differently: 0.001 with three digits versus 0.0625, a
        /// sixteenth, with zero digits. Entries 5 and 6 pair the same way.
        /// </summary>
        private static readonly SpacingUnit[] units = new SpacingUnit[] 
        {
            new SpacingUnit(0, "mm", 1m, 1, 0, RemoveEndZeroMode.RemoveZero, "mm"),
            new SpacingUnit(1, "cm", 0.1m, 0.1, 1, RemoveEndZeroMode.RemoveZero, "cm"),
            new SpacingUnit(2, "m", 0.001m, 0.01, 2, RemoveEndZeroMode.RemoveZero, "m", "meters"),
            new SpacingUnit(3, "in", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
            new SpacingUnit(4, "in", 0m, 0.0625, 0, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
            new SpacingUnit(5, "in\"", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
            new SpacingUnit(6, "in\"", 0m, 0.0625, 0, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
            new SpacingUnit(7, "in\"", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m * 12m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 12m / 25.4m)),
        };

        internal static SpacingUnit[] Units { get { return units; } }
        internal static SpacingUnit StorageUnit { get { return Millimeters; } }

        public static SpacingUnit Millimeters { get { return (SpacingUnit)0; } }
        public static SpacingUnit Centimeters { get { return (SpacingUnit)1; } }
        public static SpacingUnit Meters { get { return (SpacingUnit)2; } }
        public static SpacingUnit DecimalInches { get { return (SpacingUnit)3; } }
        public static SpacingUnit FractionalInches { get { return (SpacingUnit)4; } }
        public static SpacingUnit DecimalFeetInches { get { return (SpacingUnit)5; } }
        public static SpacingUnit FractionalFeetInches { get { return (SpacingUnit)6; } }
        public static SpacingUnit DecimalFeet { get { return (SpacingUnit)7; } }

        public static implicit operator SpacingUnit(int i)
        {
            return units.First(u => u.Value == i);
        }

        /// <summary>
        /// Converts stored mm to this unit through FconvBack, then chooses a formatter by comparing
        /// against the named inch entries.
        /// </summary>
        public override string Format(double storedValue, bool showUnit, double precision, int numDecDigits)
        {
            // NaN returns early, before the decimal cast that would throw on it.
            if (double.IsNaN(storedValue)) return double.NaN.ToString();
            decimal value = (decimal)FconvBack(storedValue);

            // The decimal styles honour the precision and digit arguments. The fractional styles
            // use the unit's own Precision and NumDecDigits instead. None of the four branches
            // uses showUnit.
            if (this == DecimalInches) return value.AsLengthStringParseable(precision, numDecDigits);
            if (this == FractionalInches) return value.AsFractionalLengthString(Precision, NumDecDigits);
            if (this == DecimalFeetInches) return value.AsFeetInchesEngineeringLengthStringParseable(precision, numDecDigits);
            if (this == FractionalFeetInches) return value.AsFractionalFeetInchesEngineeringString(Precision, NumDecDigits);
            // The metric units and DecimalFeet reach the base formatter with the original stored
            // value, not the converted one.
            return base.Format(storedValue, showUnit, precision, numDecDigits);
        }
    }
}
