/*
 * Holds the single AreaDensity unit, per square metre, which is also the storage unit.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.Linq;

    [Serializable]
    public partial class AreaDensityUnit : Unit
    {
        private AreaDensityUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// A factor of 1 makes shown and stored values equal. "psm" is accepted as alternative text
        /// when parsing, and values show two decimals with trailing zeros kept.
        /// </summary>
        private static readonly AreaDensityUnit[] units =
            {
               new AreaDensityUnit(0, "/m\u00B2", 1, 0.01, 2, RemoveEndZeroMode.KeepZero, 
                                  new[] {"/m\u00B2", "psm"})
            };

        internal static AreaDensityUnit[] Units
        {
            get { return units; }
        }

        internal static AreaDensityUnit StorageUnit
        {
            get { return AreaDensityUnit.perM2; }
        }

        public static AreaDensityUnit perM2 { get { return units[0]; } }

        /// <summary>
        /// Any number other than 0 makes First throw InvalidOperationException.
        /// </summary>
        public static implicit operator AreaDensityUnit(int i)
        {
            return units.First(u => u.Value == i);
        }
    }
}
