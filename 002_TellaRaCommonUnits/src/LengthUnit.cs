/*
 * Defines the length unit table, with millimeters at index 0 as the storage unit, plus named
 * accessors that map to entries by index. The metric entries carry a decimal factor. The inch and
 * foot entries carry a delegate pair that multiplies or divides by 25.4, and also by 12 for index
 * 7, and passes NaN through unchanged. Format turns a stored value back into the display unit with
 * FconvBack, sends the four inch-based units to string helpers, and leaves every other unit to the
 * base formatter.
 */
using System;
using System.Linq;
namespace TellaRa.Common.Units
{
	[Serializable]
	public partial class LengthUnit
		: Unit
	{
		private LengthUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
		{
		}

		private LengthUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, string[] allDisplayStringsForParsing, Func<double, double> fconv, Func<double, double> fconvBack)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing, fconv, fconvBack)
		{
		}

		internal static LengthUnit[] Units
		{
			get { return units; }
		}

		/// <summary>
		/// Each entry's first argument is the index that the accessors and the int conversion
		/// search for, so it must stay unique and match its property. Entries 3 to 7 pass factor 0m
		/// and a null parsing list, and they supply conversion delegates instead.
		/// </summary>
		private static readonly LengthUnit[] units = new[]
			{
				new LengthUnit(0, "", 1m, 1d, 0, RemoveEndZeroMode.RemoveZero, new[] {""}),
				new LengthUnit(1, "", 0.1m, 0.1, 1, RemoveEndZeroMode.RemoveZero, new[] {""}),
				new LengthUnit(2, "", 0.001m, 0.01, 2, RemoveEndZeroMode.RemoveZero, new[] {"", ""}),
				new LengthUnit(3, "", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null,
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new LengthUnit(4, "", 0m, 0.0625, 0, RemoveEndZeroMode.RemoveZero, null,
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new LengthUnit(5, "", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null,
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new LengthUnit(6, "", 0m, 0.0625, 0, RemoveEndZeroMode.RemoveZero, null,
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new LengthUnit(7, "", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null,
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m*12m),
				               x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/12m/25.4m))
			};

		internal static LengthUnit StorageUnit
		{
			get { return Millimeters; }
		}

		public static LengthUnit Millimeters
		{
			get { return 0; }
		}

		public static LengthUnit Centimeters
		{
			get { return 1; }
		}

		public static LengthUnit Meters
		{
			get { return 2; }
		}

		public static LengthUnit DecimalInches
		{
			get { return 3; }
		}

		public static LengthUnit FractionalInches
		{
			get { return 4; }
		}

		public static LengthUnit DecimalFeetInches
		{
			get { return 5; }
		}

		public static LengthUnit FractionalFeetInches
		{
			get { return 6; }
		}

		public static LengthUnit DecimalFeet
		{
			get { return 7; }
		}

		public static implicit operator LengthUnit(int i)
		{
			// Every named property goes through this search, so each one returns the array element
			// for its index; an unknown index makes First throw.
			return units.First(x => (int) x == i);
		}

		public override string Format(double storedValue, bool showUnit, double precision, int numDecDigits)
		{
			// NaN is returned as its own text before any conversion, because casting NaN to
			// decimal would throw.
			if (double.IsNaN(storedValue))
				return double.NaN.ToString();

			// For DecimalInches, a stored 50.8 becomes 50.8 / 25.4 = 2. An infinite stored value
			// fails the decimal cast with OverflowException.
			var dStoredValue = (decimal) FconvBack(storedValue);

			if (this == DecimalInches) return dStoredValue.AsLengthStringParseable(precision, numDecDigits);
			// The fractional formats use this unit's own Precision and NumDecDigits (0.0625 and 0
			// here) rather than the arguments. showUnit reaches only base.Format.
			if (this == FractionalInches) return dStoredValue.AsFractionalLengthString(Precision, NumDecDigits);

			if (this == DecimalFeetInches) return dStoredValue.AsFeetInchesEngineeringLengthStringParseable(precision, numDecDigits);
			if (this == FractionalFeetInches) return dStoredValue.AsFractionalFeetInchesEngineeringString(Precision, NumDecDigits);

			return base.Format(storedValue, showUnit, precision, numDecDigits);
		}
	}
}
