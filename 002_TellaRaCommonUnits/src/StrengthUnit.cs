/*
 * Lists the strength units with kN as storage. Named properties and int casts pick entries from
 * the static table by Value. The factors and rounding mirror ReactionUnit, with lbs shown as whole
 * numbers.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class StrengthUnit : Unit
    {
        private StrengthUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// kN and N keep precision 0.01 with two digits. lbs uses precision 1 with zero digits. All
        /// three keep trailing zeros. N's factor of 1000 matches 1 kN = 1000 N.
        /// </summary>
        private static readonly StrengthUnit[] units = new StrengthUnit[] 
        {
            new StrengthUnit(0, "kN", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, "kN"),
            new StrengthUnit(1, "lbs", 224.80894309971048291003941340m, 1, 0, RemoveEndZeroMode.KeepZero, "lbs"),
            new StrengthUnit(2, "N", 1000m, 0.01, 2, RemoveEndZeroMode.KeepZero, "N"),
        };

        internal static StrengthUnit[] Units { get { return units; } }
        /// <summary>
        /// Resolved through the kN property, so each access repeats the lookup of entry 0.
        /// </summary>
        internal static StrengthUnit StorageUnit { get { return kN; } }

        public static StrengthUnit kN { get { return (StrengthUnit)0; } }
        public static StrengthUnit lbs { get { return (StrengthUnit)1; } }
        public static StrengthUnit N { get { return (StrengthUnit)2; } }

        public static implicit operator StrengthUnit(int i)
        {
            // First throws InvalidOperationException when no entry has the requested value.
            return units.First(u => u.Value == i);
        }
    }
}
