/*
 * Lists the units an Angle can be shown in. Degrees are the storage unit; percent grade and rise
 * over twelve are slope notations that convert through arctangent and tangent.
 */
namespace TellaRa.Common.Units
{
    using System;
    using System.Linq;

    [Serializable]
    public partial class AngleUnit : Unit
    {
        private AngleUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
        {
        }

        private AngleUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, string[] allDisplayStringsForParsing, Func<double, double> fconv, Func<double, double> fconvBack)
            : base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing, fconv, fconvBack)
        {
        }

        /// <summary>
        /// Percent converts to degrees by atan(s/100), so 100% is 45°, and converts back by tan ×
        /// 100. Rise over twelve uses atan(s/12), so 6:12 is about 26.57°. Both functions pass NaN
        /// straight through, and entry numbers equal array indexes.
        /// </summary>
        private static readonly AngleUnit[] units =
            {
               new AngleUnit(0, "\u00B0", 1, 0.1, 1, RemoveEndZeroMode.RemoveZero, 
                        new[] { "\u00B0", "" }),

               new AngleUnit(1, "%", 0, 1, 0, RemoveEndZeroMode.KeepZero,
                        new[] { "%" }, 
                        
                        s => double.IsNaN(s) ? double.NaN : Math.Atan(s/100)*180/Math.PI,
                        s => double.IsNaN(s) ? double.NaN : Math.Tan(s*Math.PI/180)*100),

               new AngleUnit(2, ":12", 0, 0.01, 2, RemoveEndZeroMode.RemoveZeroIfNoDecimalOnly, 
                        new[] { ":12", "/12" }, 
                        
                        s => double.IsNaN(s) ? double.NaN : Math.Atan(s/12)*180/Math.PI,
                        s => double.IsNaN(s) ? double.NaN : Math.Tan(s*Math.PI/180)*12)
            };

        internal static AngleUnit[] Units 
        {
            get { return units; }
        }

        internal static AngleUnit StorageUnit 
        {
            get { return AngleUnit.Degree; }
        }

        public static AngleUnit Degree { get { return units[0]; } }
        public static AngleUnit Percent { get { return units[1]; } }
        /// <summary>
        /// Twelfth accepts either ":12" or "/12" text when parsing.
        /// </summary>
        public static AngleUnit Twelfth { get { return units[2]; } }

        /// <summary>
        /// First throws InvalidOperationException for any number other than 0, 1 or 2.
        /// </summary>
        public static implicit operator AngleUnit(int i)
        {
            return units.First(u => u.Value == i);
        }
    }
}
