/*
 * Lists the speed units with metres per second as storage. Named properties and int casts resolve
 * entries from the static table by matching Value. All three keep precision 0.01 with two digits
 * and drop trailing zeros.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class SpeedUnit : Unit
    {
        private SpeedUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// m/s has factor 1 as the storage unit. The km/h factor is written as a 28-digit decimal
        /// just under 3.6 rather than as 3.6 itself, so conversions use that exact literal.
        /// </summary>
        private static readonly SpeedUnit[] units = new SpeedUnit[] 
        {
            new SpeedUnit(0, "m/s", 1m, 0.01, 2, RemoveEndZeroMode.RemoveZero, "m/s"),
            new SpeedUnit(1, "km/h", 3.5999999999999999999999999997m, 0.01, 2, RemoveEndZeroMode.RemoveZero, "km/h"),
            new SpeedUnit(2, "miles/h", 2.2369362920544022906227630637m, 0.01, 2, RemoveEndZeroMode.RemoveZero, "miles/h"),
        };

        internal static SpeedUnit[] Units { get { return units; } }
        internal static SpeedUnit StorageUnit { get { return MperS; } }

        public static SpeedUnit MperS { get { return (SpeedUnit)0; } }
        public static SpeedUnit KMperH { get { return (SpeedUnit)1; } }
        public static SpeedUnit MilesPerH { get { return (SpeedUnit)2; } }

        public static implicit operator SpeedUnit(int i)
        {
            // LINQ First throws InvalidOperationException for any int outside 0 to 2.
            return units.First(u => u.Value == i);
        }
    }
}
