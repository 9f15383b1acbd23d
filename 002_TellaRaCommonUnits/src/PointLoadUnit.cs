/*
 * Lists the fixed point-load units, with kN as storage unit, in one static table. Each named
 * property, and every int cast, finds its entry by numeric value. Values held in kN can then be
 * shown as lbs or N.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class PointLoadUnit : Unit
    {
        private PointLoadUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// kN is the storage unit with factor 1, and N's factor is 1000 times that, matching 1 kN =
        /// 1000 N. lbs uses a different end-zero mode from the other two, but all three keep
        /// precision 0.01 with two digits.
        /// </summary>
        private static readonly PointLoadUnit[] units = new PointLoadUnit[] 
        {
            new PointLoadUnit(0, "kN", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, "kN"),
            new PointLoadUnit(1, "lbs", 224.80894309971048291003941340m, 0.01, 2, RemoveEndZeroMode.RemoveZeroIfNoDecimalOnly, "lbs"),
            new PointLoadUnit(2, "N", 1000m, 0.01, 2, RemoveEndZeroMode.KeepZero, "N"),
        };

        internal static PointLoadUnit[] Units { get { return units; } }
        internal static PointLoadUnit StorageUnit { get { return kN; } }

        public static PointLoadUnit kN { get { return (PointLoadUnit)0; } }
        public static PointLoadUnit lbs { get { return (PointLoadUnit)1; } }
        public static PointLoadUnit N { get { return (PointLoadUnit)2; } }

        public static implicit operator PointLoadUnit(int i)
        {
            // Linear search by Value. LINQ First throws InvalidOperationException when no entry
            // matches, for example a cast of 3.
            return units.First(u => u.Value == i);
        }
    }
}
