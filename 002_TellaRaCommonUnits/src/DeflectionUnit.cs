namespace TellaRa.Common.Units
{
    using System;
    using System.Linq;

    [Serializable]
    public partial class DeflectionUnit : Unit
    {
        /// <summary>
        /// Entries are looked up by position and by ID. The entries with a factor of 0 and no
        /// aliases convert through their lambdas, which scale by 0.0254 per inch.
        /// </summary>
        private static readonly DeflectionUnit[] units =
            {
                new DeflectionUnit(0, "\"", 1, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, 
                    new[] { "\"" }),

                new DeflectionUnit(1, "", 0, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => s*0.0254m, s => s/0.0254m),
                new DeflectionUnit(2, "", 0, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => s*0.0254m, s => s/0.0254m),
                new DeflectionUnit(3, "", 0, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => s*0.0254m, s => s/0.0254m),
                new DeflectionUnit(4, "", 0, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => s*0.0254m, s => s/0.0254m),
                new DeflectionUnit(5, "", 0, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => s*0.0254m, s => s/0.0254m),
                new DeflectionUnit(6, "", 0, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => s*0.0254m, s => s/0.0254m),
                new DeflectionUnit(7, "", 0, Precision.mag_inch, 0, RemoveEndZeroMode.RemoveZero, (string[]) null,
                                 s => s*0.0254m, s => s/0.0254m),

               new DeflectionUnit(8, "mm", 1000, Precision.mm, 0, RemoveEndZeroMode.RemoveZero, 
                    new[] { "mm" }),
               new DeflectionUnit(9, "cm", 100, Precision.cm, 1, RemoveEndZeroMode.RemoveZero, 
                    new[] { "cm" }),
               new DeflectionUnit(10, "m", 1, Precision.m, 2, RemoveEndZeroMode.RemoveZero, 
                    new[] { "m", "Meters" }) 

            };

        internal static DeflectionUnit[] Units 
        {
            get { return units; }
        }

        internal static DeflectionUnit StorageUnit
        {
            get { return DeflectionUnit.Millimeters; }
        }

        public static DeflectionUnit Inches { get { return units[0]; } }
        public static DeflectionUnit FractionalInches { get { return units[1]; } }
        public static DeflectionUnit DecimalFeetInches { get { return units[2]; } }
        public static DeflectionUnit DecimalInches { get { return units[3]; } }
        public static DeflectionUnit FractionalFeetInches { get { return units[4]; } }
        public static DeflectionUnit Millimeters { get { return units[5]; } }
        public static DeflectionUnit Centimeters { get { return units[6]; } }
        public static DeflectionUnit Meters { get { return units[7]; } }

        /// <summary>
        /// First throws InvalidOperationException when no unit has this ID.
        /// </summary>
        public static implicit operator DeflectionUnit(int i)
        {
            return units.First(u => u.ID == i);
        }
    }
}
