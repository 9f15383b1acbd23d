/*
 * Defines the units an Altitude can be shown and entered in, with millimetres as the storage unit.
 * Metric entries convert by a decimal factor. Inch and foot entries pass a zero factor and convert
 * through a pair of functions instead. Format turns a stored millimetre value into the unit's own
 * number and hands the inch and feet-inch entries to dedicated string helpers.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.Linq;

    [Serializable]
    public partial class AltitudeUnit : Unit
    {
        /// <summary>
        /// Builds a unit that converts by a factor only. The trailing strings are the texts
        /// accepted when parsing.
        /// </summary>
        private AltitudeUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// Builds a unit that converts through functions: fconv maps the unit's number to
        /// millimetres, and fconvBack maps millimetres back, as Format uses it.
        /// </summary>
        private AltitudeUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, string[] allDisplayStringsForParsing, Func<double, double> fconv, Func<double, double> fconvBack)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing, fconv, fconvBack)
        {
        }

        /// <summary>
        /// Entry numbers equal array indexes, and the named properties below rely on that. Metric
        /// factors fit stored × factor = shown, so 1500 mm × 0.001 = 1.5 m. The imperial functions
        /// return NaN for NaN before casting, because casting NaN to decimal throws; the rest is
        /// computed in decimal, so 381 mm / 25.4 = 15 in and 3048 mm / 12 / 25.4 = 10 ft. The
        /// feet-inch entries also yield inches, which Format passes to the feet-inch helpers.
        /// </summary>
        private static readonly AltitudeUnit[] units =
            {
                new AltitudeUnit(0, "mm", 1, 1, 0, RemoveEndZeroMode.RemoveZero, 
                    new[] { "mm" }),

                new AltitudeUnit(1, "cm", 0.1m, 0.1, 1, RemoveEndZeroMode.RemoveZero, 
                    new[] { "cm" }),

                new AltitudeUnit(2, "m", 0.001m, 0.01, 2, RemoveEndZeroMode.RemoveZero, 
                    new[] { "m", "Meters" }),

                new AltitudeUnit(3, "\"", 0, 0.001, 3, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s*25.4m),
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s/25.4m)),
                new AltitudeUnit(4, "\"", 0, 0.0625, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s*25.4m),
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s/25.4m)),
                 
                 new AltitudeUnit(5, "'", 0, 0.001, 3, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s*25.4m),
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s/25.4m)),
                 new AltitudeUnit(6, "'", 0, 0.0625, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s*25.4m),
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s/25.4m)),

                new AltitudeUnit(7, "'", 0, 0.001, 3, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s*25.4m*12),
                                 s => double.IsNaN(s) ? double.NaN : (double)((decimal)s/12/25.4m))
            };

        internal static AltitudeUnit[] Units 
        {
            get { return units; }
        }

        internal static AltitudeUnit StorageUnit
        {
            get { return AltitudeUnit.Millimeters; }
        }

        public static AltitudeUnit Millimeters { get { return units[0]; } }
        public static AltitudeUnit Centimeters { get { return units[1]; } }
        public static AltitudeUnit Meters { get { return units[2]; } }
        public static AltitudeUnit DecimalInches { get { return units[3]; } }
        public static AltitudeUnit FractionalInches { get { return units[4]; } }
        public static AltitudeUnit DecimalFeetInches { get { return units[5]; } }
        public static AltitudeUnit FractionalFeetInches { get { return units[6]; } }
        public static AltitudeUnit DecimalFeet { get { return units[7]; } }

        /// <summary>
        /// Looks a unit up by Value. First throws InvalidOperationException when no unit has that
        /// number, for example 8.
        /// </summary>
        public static implicit operator AltitudeUnit(int i)
        {
            return units.First(u => u.Value == i);
        }

        public override string Format(double storedValue, bool showUnit, double precision, int numDecDigits)
        {
            // NaN is handled before the decimal cast below, which would throw on it.
            if (double.IsNaN(storedValue))
                return double.NaN.ToString();

            // Converts stored millimetres to the unit's own number; for example, 381 becomes 15
            // for any inch entry.
            decimal convertedValue = (decimal) FconvBack(storedValue);

            if (this == AltitudeUnit.DecimalInches)
                return convertedValue.AsLengthStringParseable(precision, numDecDigits);
            
            // The fractional branches pass the unit's own Precision and NumDecDigits (0.0625 and
            // 0) rather than the arguments.
            if (this == AltitudeUnit.FractionalInches)
                return convertedValue.AsFractionalLengthString(Precision, NumDecDigits);

            if (this == AltitudeUnit.DecimalFeetInches)
                return convertedValue.AsFeetInchesEngineeringLengthStringParseable(precision, numDecDigits);
            
            if (this == AltitudeUnit.FractionalFeetInches)
                return convertedValue.AsFractionalFeetInchesEngineeringString(Precision, NumDecDigits);

            // Metric units and DecimalFeet use the base formatter.
            return base.Format(storedValue, showUnit, precision, numDecDigits);
        }
    }
}
