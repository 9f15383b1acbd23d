/*
 * Lists the two stiffness units, storage entry 0 and entry 1. Each carries several parse strings,
 * all mapping to that single entry and its one factor. Named properties and int casts find entries
 * by value.
 */
using System;
using System.Linq;

namespace TellaRa.Common.Units
{
    [Serializable]
    public partial class StiffnessUnit : Unit
    {
        private StiffnessUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// Entry 0 keeps two digits at precision 0.01 and keeps zeros. Entry 1 rounds to whole
        /// numbers at precision 1 and uses the mode that drops zeros only without a decimal part.
        /// Every alias in a row shares that row's factor.
        /// </summary>
        private static readonly StiffnessUnit[] units = new StiffnessUnit[] 
        {
            new StiffnessUnit(0, "kN/mm", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, "kN/mm", "N/mm/mm", "MN/mm", "GN/m"),
            new StiffnessUnit(1, "lb/in", 0.0003484545587136686758479128m, 1, 0, RemoveEndZeroMode.RemoveZeroIfNoDecimalOnly, "lb/in", "lb/in²", "klb/in", "klb/in²", "lbs/in", "lbs/in²"),
        };


        internal static StiffnessUnit[] Units { get { return units; } }
        /// <summary>
        /// Storage resolves through NMM2, which is entry 0, "kN/mm", with factor 1.
        /// </summary>
        internal static StiffnessUnit StorageUnit { get { return NMM2; } }

        public static StiffnessUnit NMM2 { get { return (StiffnessUnit)0; } }
        public static StiffnessUnit lbsin2 { get { return (StiffnessUnit)1; } }

        public static implicit operator StiffnessUnit(int i)
        {
            // Throws InvalidOperationException from First for values other than 0 and 1.
            return units.First(u => u.Value == i);
        }
    }
}
