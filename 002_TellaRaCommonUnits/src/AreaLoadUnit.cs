/*
 * Lists the units an AreaLoad can be shown in, with kN/m² as storage. Every entry converts by a
 * single decimal factor, so no conversion functions are involved.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.Linq;

    [Serializable]
    public partial class AreaLoadUnit : Unit
    {
        private AreaLoadUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        /// <summary>
        /// Factors fit stored × factor = shown: 2.5 kN/m² × 1000 gives 2500 N/m², and × 0.001 gives
        /// 0.0025 N/mm². The psf factor uses the decimal constructor, which builds a value from
        /// three 32-bit parts of a 96-bit integer and a scale of 27, meaning that integer divided
        /// by 10^27. Only psf drops trailing zeros; the metric units keep them.
        /// </summary>
        private static readonly AreaLoadUnit[] units =
            {
               new AreaLoadUnit(0, "kN/m\u00B2", 1, 0.01, 2, RemoveEndZeroMode.KeepZero, 
                                  new[] {"kN/m\u00B2", "kNperM2"}),
               new AreaLoadUnit(1, "psf", new decimal(1612898873, 1907930344, 1132201658, false, 27), 
                                  0.01, 2, RemoveEndZeroMode.RemoveZero, 
                                  new[] {"psf"}),
               new AreaLoadUnit(2, "N/m\u00B2", 1000, 0.01, 2, RemoveEndZeroMode.KeepZero, 
                                  new[] {"N/m\u00B2", "Nperm2"}),
               new AreaLoadUnit(3, "N/cm\u00B2", 0.1m, 0.01, 2, RemoveEndZeroMode.KeepZero, 
                                  new[] {"N/cm\u00B2", "Npercm2"}),
               new AreaLoadUnit(4, "kN/cm\u00B2", 0.0001m, 0.01, 2, RemoveEndZeroMode.KeepZero, 
                                  new[] {"kN/cm\u00B2", "kNpercm2"}),
               new AreaLoadUnit(5, "N/mm\u00B2", 0.001m, 0.01, 2, RemoveEndZeroMode.KeepZero, 
                                  new[] {"N/mm\u00B2", "Npermm2"})
            };

        internal static AreaLoadUnit[] Units
        {
            get { return units; }
        }

        internal static AreaLoadUnit StorageUnit
        {
            get { return AreaLoadUnit.kNperM2; }
        }

        public static AreaLoadUnit kNperM2 { get { return units[0]; } }
        public static AreaLoadUnit psf { get { return units[1]; } }
        public static AreaLoadUnit NperM2 { get { return units[2]; } }
        public static AreaLoadUnit NperCM2 { get { return units[3]; } }
        public static AreaLoadUnit kNperCM2 { get { return units[4]; } }
        public static AreaLoadUnit NperMM2 { get { return units[5]; } }

        /// <summary>
        /// Value equals the array index here. An unmatched number makes First throw
        /// InvalidOperationException.
        /// </summary>
        public static implicit operator AreaLoadUnit(int i)
        {
            return units.First(u => u.Value == i);
        }
    }
}
