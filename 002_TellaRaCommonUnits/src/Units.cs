/*
 * Keeps the list that every Unit constructor appends itself to, and offers a setter that switches
 * the blank before the label on all listed units.
 */
using System.Collections.Generic;

namespace TellaRa.Common.Units
{
    public static class Units
    {
        internal static List<Unit> AllUnits { get; private set; }

        static Units()
        {
            AllUnits = new List<Unit>();
        }

        /// <summary>
        /// Used for returning a blank value before the unit
        /// </summary>
        public static bool BlankBeforeUnit
        {
            set
            {
                // Only units constructed so far are changed; instances created afterwards keep
                // their own setting.
                foreach (var unit in AllUnits)
                {
                    unit.BlankBeforeUnit = value;
                }
            }
        }        
    }
}
