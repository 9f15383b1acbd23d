/*
 * Holds the seven width/depth units in one static table whose stored values are millimetres.
 * Integer casts resolve ids to table entries, and the named properties use those casts. Format
 * sends the four imperial units, converted to inches, to extension formatters and leaves the
 * metric ones to the base Format.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class WidthDepthUnit : Unit
    {
        /// <summary>
        /// The constructors are private, so the static table is the only source of instances.
        /// </summary>
        private WidthDepthUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        private WidthDepthUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, string[] allDisplayStringsForParsing, Func<double, double> fconv, Func<double, double> fconvBack)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing, fconv, fconvBack)
        {
        }

        /// <summary>
        /// Ids match array positions. The mm factor of 1 makes it the storage unit; cm uses 0.1 and
        /// m uses 0.001. Imperial entries pass factor 0 with explicit converters based on 25.4 mm
        /// per inch, so the feet entries also hand over inches. Entries sharing a label differ only
        /// in step and digits: 0.001 with 3 digits, or 0.0625 with 0 digits.
        /// </summary>
        static readonly WidthDepthUnit[] units = new []
        {
            new WidthDepthUnit(0, "mm", 1,       1d, 0, RemoveEndZeroMode.RemoveZero, new string[]{"mm"}),
            new WidthDepthUnit(1, "cm", 0.1m,    0.1, 1, RemoveEndZeroMode.RemoveZero, new string[]{"cm"}),
            new WidthDepthUnit(2, "m",  0.001m, 0.01, 2, RemoveEndZeroMode.RemoveZero, new []{"m", "Meters"}),

            new WidthDepthUnit(3, "in", 0,       0.001, 3, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
            new WidthDepthUnit(4, "in", 0,       0.0625, 0, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
            new WidthDepthUnit(5, "ft", 0,       0.001, 3, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
            new WidthDepthUnit(6, "ft", 0,       0.0625, 0, RemoveEndZeroMode.RemoveZero, null, value => double.IsNaN(value) ? double.NaN : (double)((decimal)value * 25.4m), value => double.IsNaN(value) ? double.NaN : (double)((decimal)value / 25.4m)),
        };

        internal static WidthDepthUnit[] Units
        {
            get { return units; }
        }

        internal static WidthDepthUnit StorageUnit { get { return WidthDepthUnit.Millimeters; } }
        /// <summary>
        /// Each access goes through the implicit int conversion and returns the same table
        /// instance.
        /// </summary>
        public static WidthDepthUnit Millimeters { get { return (WidthDepthUnit)0; } }
        public static WidthDepthUnit Centimeters { get { return (WidthDepthUnit)1; } }
        public static WidthDepthUnit Meters { get { return (WidthDepthUnit)2; } }
        public static WidthDepthUnit DecimalInches { get { return (WidthDepthUnit)3; } }
        public static WidthDepthUnit FractionalInches { get { return (WidthDepthUnit)4; } }
        public static WidthDepthUnit DecimalFeetInches { get { return (WidthDepthUnit)5; } }
        public static WidthDepthUnit FractionalFeetInches { get { return (WidthDepthUnit)6; } }

        public static implicit operator WidthDepthUnit(int i)
        {
            // First throws InvalidOperationException when no entry has the id, for example 7.
            return units.First(u => u.Value == i);
        }

        /// <summary>
        /// Imperial units format the value in inches through UnitFormatter; metric units go
        /// through the base format.
        /// </summary>
        public override string Format(double storedValue, bool showUnit, double precision, int numDecDigits) 
        { 
            if (double.IsNaN(storedValue))
            {
                 // NaN gives the same text as the base Format.
                 return double.NaN.ToString(); 
            }

            // For imperial units this is inches, so a stored 50.8 mm becomes 2.
            var val = (decimal)FconvBack(storedValue);

            // The == operator compares type and id, so this matches the table entry.
            if (this == DecimalInches)
            {
                return val.AsLengthStringParseable(precision, numDecDigits); 
            }

            if (this == FractionalInches)
            {
                // The fractional variants use the unit's own Precision and NumDecDigits instead of
                // the arguments, and showUnit reaches none of the imperial formatters.
                return val.AsFractionalLengthString(Precision, NumDecDigits); 
            }

            if (this == DecimalFeetInches)
            {
                return val.AsFeetInchesEngineeringLengthStringParseable(precision, numDecDigits); 
            }

            if (this == FractionalFeetInches)
            {
                return val.AsFractionalFeetInchesEngineeringString(Precision, NumDecDigits); 
            }

            // Metric units are converted and rounded again inside the base Format through
            // ConvertFloat.
            return base.Format(storedValue, showUnit, precision, numDecDigits);
        }
    }
}
