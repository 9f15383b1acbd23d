/*
 * Lists the units an Area can be shown in, stored in square metres, each converted by one decimal
 * factor.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.Linq;

    [Serializable]
    public partial class AreaUnit : Unit
    {
        private AreaUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// One ft² is exactly 0.09290304 m², so the factor 1/0.09290304 gives about 10.76 ft² per
        /// stored m². For mm² the factor is 1,000,000, so 0.5 m² shows as 500000 with no decimals.
        /// The mm² entry also accepts plain "mm" text when parsing.
        /// </summary>
        private static readonly AreaUnit[] units =
            {
               new AreaUnit(0, "m\u00B2", 1, 0.01, 2, RemoveEndZeroMode.KeepZero, 
                    new[] { "m\u00B2", "" }),
               
               new AreaUnit(1, "ft\u00B2", 1m / 0.09290304m, 0.01, 2, RemoveEndZeroMode.RemoveZeroIfNoDecimalOnly, 
                    new[] { "ft\u00B2", "sqft" }),
               
               new AreaUnit(2, "mm\u00B2", 1000000, 1, 0, RemoveEndZeroMode.KeepZero, 
                    new[] { "mm\u00B2", "mm" })
            };

        internal static AreaUnit[] Units 
        {
            get { return units; }
        }

        internal static AreaUnit StorageUnit
        {
            get { return AreaUnit.M2; }
        }

        public static AreaUnit M2 { get { return units[0]; } }
        public static AreaUnit ft2 { get { return units[1]; } }
        public static AreaUnit MM2 { get { return units[2]; } }

        /// <summary>
        /// First throws InvalidOperationException for any number other than 0, 1 or 2.
        /// </summary>
        public static implicit operator AreaUnit(int i)
        {
            return units.First(u => u.Value == i);
        }
    }
}
