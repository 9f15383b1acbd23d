/*
 * Holds the two ratio units in a static table: a plain number used for storage and a percent with
 * factor 100. Named properties and int casts look entries up by value. Both units drop trailing
 * zeros.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class RatioUnit : Unit
    {
        private RatioUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// The plain number keeps two decimal digits at precision 0.01, while percent keeps one
        /// digit at 0.1. Its factor of 100 pairs a stored 0.25 with 25 %.
        /// </summary>
        private static readonly RatioUnit[] units = new RatioUnit[] 
        {
            new RatioUnit(0, "", 1m, 0.01, 2, RemoveEndZeroMode.RemoveZero, ""),
            new RatioUnit(1, "%", 100m, 0.1, 1, RemoveEndZeroMode.RemoveZero, "%"),
        };

        internal static RatioUnit[] Units { get { return units; } }
        internal static RatioUnit StorageUnit { get { return Number; } }

        public static RatioUnit Number { get { return (RatioUnit)0; } }
        public static RatioUnit Percent { get { return (RatioUnit)1; } }

        public static implicit operator RatioUnit(int i)
        {
            // Throws InvalidOperationException from First for any value other than 0 or 1.
            return units.First(u => u.Value == i);
        }
    }
}
