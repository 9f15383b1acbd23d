/*
 * Lists the reaction units with kN as storage. Named properties and int casts resolve entries from
 * the static table by value. The factors match PointLoadUnit, but rounding for lbs differs.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class ReactionUnit : Unit
    {
        private ReactionUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// Here lbs rounds to whole numbers (precision 1, zero decimal digits) and keeps trailing
        /// zeros. kN and N keep precision 0.01 with two digits. N's factor of 1000 matches 1 kN =
        /// 1000 N.
        /// </summary>
        private static readonly ReactionUnit[] units = new ReactionUnit[] 
        {
            new ReactionUnit(0, "kN", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, "kN"),
            new ReactionUnit(1, "lbs", 224.80894309971048291003941340m, 1, 0, RemoveEndZeroMode.KeepZero, "lbs"),
            new ReactionUnit(2, "N", 1000m, 0.01, 2, RemoveEndZeroMode.KeepZero, "N"),
        };

        internal static ReactionUnit[] Units { get { return units; } }
        /// <summary>
        /// Storage goes through the kN property, which itself performs the table lookup, so each
        /// access searches the array.
        /// </summary>
        internal static ReactionUnit StorageUnit { get { return kN; } }

        public static ReactionUnit kN { get { return (ReactionUnit)0; } }
        public static ReactionUnit lbs { get { return (ReactionUnit)1; } }
        public static ReactionUnit N { get { return (ReactionUnit)2; } }

        public static implicit operator ReactionUnit(int i)
        {
            // First throws InvalidOperationException when the int matches no entry's Value.
            return units.First(u => u.Value == i);
        }
    }
}
