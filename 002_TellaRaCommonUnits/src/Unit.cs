/*
 * Defines a unit by an integer id, a label, a pair of converters between stored values and unit
 * values, a rounding step, a digit count and a trailing-zero mode. Format converts a stored value
 * into the unit and snaps it to the precision grid through ConvertFloat. It then builds a numeric
 * format string from the zero mode and appends the label. Equality compares runtime type and id,
 * and the implicit int conversion exposes the id. Each constructed instance adds itself to the
 * shared Units.AllUnits list.
 */
using System;

namespace TellaRa.Common.Units
{
    [Serializable]
    public abstract class Unit
    {
        /// <summary>
        /// Id used by equality, together with the runtime type, and returned by the implicit int
        /// conversion.
        /// </summary>
        int value;
        string displayString;
        decimal storeConvFactor;
        RemoveEndZeroMode removeEndZero;
        /// <summary>
        /// May be null; the imperial WidthDepthUnit entries pass null here.
        /// </summary>
        string[] allDisplayStringsForParsing;
        /// <summary>
        /// Fconv maps a unit value to a stored value; fconvBack maps a stored value back to the
        /// unit.
        /// </summary>
        Func<double, double> fconv;
        Func<double, double> fconvBack;
        double precision;
        int numDecDigits;
        bool blankBeforeUnit;

        internal int Value { get { return this.value; } private set { this.value = value; } }
        public string DisplayString { get { return displayString; } private set { displayString = value; } }
        internal decimal StoreConvFactor { get { return storeConvFactor; } private set { storeConvFactor = value; } }
        internal RemoveEndZeroMode RemoveEndZero { get { return this.removeEndZero; } private set { removeEndZero = value; } }
        internal string[] AllDisplayStringsForParsing { get { return this.allDisplayStringsForParsing; } private set { allDisplayStringsForParsing = value; } }
        internal Func<double, double> Fconv { get { return fconv; } set { fconv = value; } }
        internal Func<double, double> FconvBack { get { return fconvBack; } set { fconvBack = value; } }
        public double Precision { get { return precision; } private set { precision = value; } }
        public int NumDecDigits { get { return numDecDigits; } private set { numDecDigits = value; } }
        public bool BlankBeforeUnit { get { return blankBeforeUnit; } set { blankBeforeUnit = value; } }

        internal Unit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : this(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing, null, null)
        {
        }

        /// <summary>
        /// Without converters the unit scales by storeConvFactor, the number of this unit in one
        /// storage unit (0.1 cm per mm); units with a factor of 0 pass both converters. Every unit
        /// is registered in Units.AllUnits.
        /// </summary>
        internal Unit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, string[] allDisplayStringsForParsing, Func<double, double> fconv, Func<double, double> fconvBack)
        {
            Value = value;
            DisplayString = displayString;
            StoreConvFactor = storeConvFactor;
            Precision = precision;
            NumDecDigits = numDecDigits;
            RemoveEndZero = removeEndZero;
            AllDisplayStringsForParsing = allDisplayStringsForParsing;
            // Example with cm (factor 0.1): Fconv(2) = 2 / 0.1 = 20 stored and FconvBack(20) = 2.
            // NaN is passed through because casting NaN to decimal would throw.
            Fconv = fconv ?? (x => double.IsNaN(x) ? double.NaN : (double)((decimal)x / storeConvFactor));
            FconvBack = fconvBack ?? (x => double.IsNaN(x) ? double.NaN : (double)((decimal)x * storeConvFactor));
            // Registration happens during construction, so a subclass's static instances enter the
            // list when its static table is initialised.
            Units.AllUnits.Add(this);
        }

        /// <summary>
        /// A null unit makes this conversion throw a NullReferenceException.
        /// </summary>
        public static implicit operator int(Unit unit)
        {
            return unit.Value;
        }

        public static bool operator ==(Unit a, Unit b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // The casts to object keep these null checks from recursing into this operator.
            if ((object)a == null || (object)b == null)
            {
                return false;
            }

            // Units of different subclasses are never equal, even when their ids match.
            if (a.GetType() == b.GetType())
            {
                return a.Value == b.Value;
            }

            return false;
        }

        public static bool operator !=(Unit a, Unit b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            var unit = obj as Unit;
            if ((object)unit == null)
            {
                return false;
            }

            if (GetType() == unit.GetType())
            {
                return Value == unit.Value;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual string Format(double storedValue, bool showUnit, double precision, int numDecDigits)
        {
            var result = string.Empty;
            var blank = BlankBeforeUnit ? " " : string.Empty;

            if (!double.IsNaN(storedValue))
            {
                // The value is rounded in this unit before formatting. For example, 123.456 mm
                // shown in cm with precision 0.1 gives 12.3.
                decimal convertedVal = ConvertFloat(storedValue, precision);

                string displayFormat = null;

                switch (RemoveEndZero)
                {
                    case RemoveEndZeroMode.KeepZero:
                        displayFormat = "{0:F" + numDecDigits + "}{1}";
                        break;
                    case RemoveEndZeroMode.RemoveZero:
                        // Picks the fewest decimals i, up to numDecDigits, for which value times
                        // 10^i is whole. With 12.30 and numDecDigits 2, i=0 fails and i=1 gives
                        // 123, so "F1" prints 12.3.
                        for (var i = 0; i <= numDecDigits; i++)
                        {
                            if (Math.Floor(convertedVal * (decimal)Math.Pow(10, i)) == convertedVal * (decimal)Math.Pow(10, i))
                            {
                                displayFormat = "{0:F" + i + "}{1}";
                                break;
                            }
                        }

                        // No exact i was found, so F formatting rounds to numDecDigits.
                        if (displayFormat == null)
                        {
                            displayFormat = "{0:F" + numDecDigits + "}{1}";
                        }

                        break;
                    case RemoveEndZeroMode.RemoveZeroIfNoDecimalOnly:
                        // A whole value prints with no decimals, so 12.0 gives "12". Otherwise all
                        // digits are kept, so 12.5 with 2 digits gives "12.50".
                        if (Math.Floor(convertedVal) == convertedVal)
                        {
                            displayFormat = "{0:0}{1}";
                        }
                        else
                        {
                            displayFormat = "{0:F" + numDecDigits + "}{1}";
                        }

                        break;
                }

                // Only reached when the mode is not one of the three named values.
                if (displayFormat == null)
                {
                    displayFormat = "{0:F" + numDecDigits + "}{1}";
                }

                // string.Format uses the current culture's decimal separator. The label is omitted
                // when showUnit is false.
                result = string.Format(displayFormat, convertedVal, showUnit ? blank + DisplayString : string.Empty);
            }
            else
            {
                // NaN prints as the double's own text, with no unit label.
                result = storedValue.ToString();
            }

            return result;
        }
        
        /// <summary>
        /// Returns the stored value snapped to this unit's grid. For example, 123.456 mm with cm
        /// precision 0.1 becomes 12.3 cm, which is 123 mm.
        /// </summary>
        internal virtual double FloatRound(double inchValue, double precision)
        {
            if (double.IsNaN(inchValue))
            {
                return double.NaN;
            }

            return Fconv((double)(ConvertFloat(inchValue, precision)));
        }

        internal virtual decimal ConvertFloat(double inchValue, double precision)
        {
            // Math.Round on decimal rounds midpoints to even. A precision of 0 throws
            // DivideByZeroException, and values outside decimal's range throw OverflowException.
            return Math.Round((decimal)FconvBack(inchValue) / (decimal)precision) * (decimal)precision;
        }

        public override string ToString()
        {
            return DisplayString;
        }
    }
}
