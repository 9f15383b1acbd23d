/*
 * Lists seven stress units with entry 0, NperMM2, as storage. Each has a display string and one or
 * more parse strings. Named properties and int casts resolve entries by Value. Several entries
 * share a factor and differ only in their strings.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class StressUnit : Unit
    {
        private StressUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// Entries 0 and 5 both have factor 1, so they convert identically to storage. Entries 2
        /// and 3 share 1000000, entry 4 has 1000 and entry 6 has 0.001. Entry 1 alone rounds to
        /// whole numbers at precision 1 and uses the mode that drops zeros only without a decimal
        /// part. The others keep two digits at 0.01 and keep zeros. Entries 0, 2 and 6 accept one
        /// extra alias when parsing.
        /// </summary>
        private static readonly StressUnit[] units = new StressUnit[] 
        {
            new StressUnit(0, "StressSymbol0", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, "StressSymbol0", "StressAlias0"),
            new StressUnit(1, "StressSymbol1", 145.03773773020921515424102795m, 1, 0, RemoveEndZeroMode.RemoveZeroIfNoDecimalOnly, "StressSymbol1"),
            new StressUnit(2, "StressSymbol2", 1000000m, 0.01, 2, RemoveEndZeroMode.KeepZero, "StressSymbol2", "StressAlias2"),
            new StressUnit(3, "StressSymbol3", 1000000m, 0.01, 2, RemoveEndZeroMode.KeepZero, "StressSymbol3"),
            new StressUnit(4, "StressSymbol4", 1000m, 0.01, 2, RemoveEndZeroMode.KeepZero, "StressSymbol4"),
            new StressUnit(5, "StressSymbol5", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, "StressSymbol5"),
            new StressUnit(6, "StressSymbol6", 0.001m, 0.01, 2, RemoveEndZeroMode.KeepZero, "StressSymbol6", "StressAlias6"),
        };

        internal static StressUnit[] Units { get { return units; } }
        /// <summary>
        /// Storage goes through NperMM2, entry 0, the row with factor 1 and the alias.
        /// </summary>
        internal static StressUnit StorageUnit { get { return NperMM2; } }

        public static StressUnit NperMM2 { get { return (StressUnit)0; } }
        public static StressUnit psi { get { return (StressUnit)1; } }
        public static StressUnit NperM2 { get { return (StressUnit)2; } }
        public static StressUnit Pa { get { return (StressUnit)3; } }
        public static StressUnit kPa { get { return (StressUnit)4; } }
        public static StressUnit MPa { get { return (StressUnit)5; } }
        public static StressUnit kNperMM2 { get { return (StressUnit)6; } }

        public static implicit operator StressUnit(int i)
        {
            // Linear search by Value. First throws InvalidOperationException outside 0 to 6.
            return units.First(u => u.Value == i);
        }
    }
}
