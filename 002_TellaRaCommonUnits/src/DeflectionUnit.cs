/*
 * Defines the units a Deflection can be shown in, stored in millimetres. Metric entries convert by
 * a factor, while inch and foot entries pass a zero factor and convert through functions. The
 * named properties resolve by number through the implicit int conversion. Format sends inch and
 * feet-inch units to dedicated string helpers before deferring to the base formatter.
 */
using System;
using System.Linq;
namespace TellaRa.Common.Units
{
	[Serializable]
	public partial class DeflectionUnit
		: Unit
	{
		private DeflectionUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
		{
		}

		private DeflectionUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, string[] allDisplayStringsForParsing, Func<double, double> fconv, Func<double, double> fconvBack)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing, fconv, fconvBack)
		{
		}

		/// <summary>
		/// Reads the static table. Its initializer has run before any static member is used, even
		/// though the field is declared below.
		/// </summary>
		internal static DeflectionUnit[] Units
		{
			get { return units; }
		}

		/// <summary>
		/// Entry numbers equal array indexes. Metric factors give the shown value from stored
		/// millimetres, so 12 mm × 0.1 = 1.2 cm with three decimals. The imperial functions return
		/// NaN for NaN first, because casting NaN to decimal throws, and then compute in decimal:
		/// 6.35 mm / 25.4 = 0.25 in, and 3048 mm / 12 / 25.4 = 10 ft.
		/// </summary>
		private static readonly DeflectionUnit[] units = new[]
			{
				new DeflectionUnit(0, "", 1m, 0.01, 2, RemoveEndZeroMode.RemoveZero, new[] {""}),
				new DeflectionUnit(1, "", 0.1m, 0.001, 3, RemoveEndZeroMode.RemoveZero, new[] {""}),
				new DeflectionUnit(2, "", 0.001m, 0.0001, 4, RemoveEndZeroMode.RemoveZero, new[] {"", ""}),
				new DeflectionUnit(3, "", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null,
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new DeflectionUnit(4, "", 0m, 0.0625, 0, RemoveEndZeroMode.RemoveZero, null,
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new DeflectionUnit(5, "", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null,
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new DeflectionUnit(6, "", 0m, 0.0625, 0, RemoveEndZeroMode.RemoveZero, null,
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m),
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/25.4m)),
				new DeflectionUnit(7, "", 0m, 0.001, 3, RemoveEndZeroMode.RemoveZero, null,
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x*25.4m*12m),
				                   x => double.IsNaN(x) ? double.NaN : (double) ((decimal) x/12m/25.4m))
			};

		internal static DeflectionUnit StorageUnit
		{
			get { return Millimeters; }
		}

		/// <summary>
		/// Each named property converts its number through the implicit operator below, so every
		/// access runs a linear search of the table.
		/// </summary>
		public static DeflectionUnit Millimeters
		{
			get { return 0; }
		}

		public static DeflectionUnit Centimeters
		{
			get { return 1; }
		}

		public static DeflectionUnit Meters
		{
			get { return 2; }
		}

		public static DeflectionUnit DecimalInches
		{
			get { return 3; }
		}

		public static DeflectionUnit FractionalInches
		{
			get { return 4; }
		}

		public static DeflectionUnit DecimalFeetInches
		{
			get { return 5; }
		}

		public static DeflectionUnit FractionalFeetInches
		{
			get { return 6; }
		}

		public static DeflectionUnit DecimalFeet
		{
			get { return 7; }
		}

		/// <summary>
		/// Matches each unit's int conversion against i. First throws InvalidOperationException
		/// when no unit has that number.
		/// </summary>
		public static implicit operator DeflectionUnit(int i)
		{
			return units.First(x => (int) x == i);
		}

		public override string Format(double storedValue, bool showUnit, double precision, int numDecDigits)
		{
			// NaN is handled before the decimal cast, which would throw on it.
			if (double.IsNaN(storedValue))
				return double.NaN.ToString();

			var dStoredValue = (decimal) FconvBack(storedValue);

			if (this == DecimalInches) return dStoredValue.AsLengthStringParseable(precision, numDecDigits);
			// The fractional branch uses the unit's own Precision and NumDecDigits (0.0625 and 0)
			// instead of the arguments.
			if (this == FractionalInches) return dStoredValue.AsFractionalLengthString(Precision, NumDecDigits);

			if (this == DecimalFeetInches) return dStoredValue.AsFeetInchesEngineeringLengthStringParseable(precision, numDecDigits);
			if (this == FractionalFeetInches) return dStoredValue.AsFractionalFeetInchesEngineeringString(Precision, NumDecDigits);

			// Metric units and DecimalFeet go to the base formatter.
			return base.Format(storedValue, showUnit, precision, numDecDigits);
		}
	}
}
