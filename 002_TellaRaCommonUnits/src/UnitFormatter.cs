using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TellaRa.Common.Units
{
	/// <summary>
	/// Writes inch values as decimal or fractional inches and feet-inches, and reads them back.
	/// Feet-inches are written the engineering way, 12'-6.5" or 12'-6 1/2".
	/// </summary>
	internal static class UnitFormatter
	{
		/// <summary>
		/// 12.5 gives 12.5"; trailing zeros are dropped, at most numDecDigits decimals are kept.
		/// </summary>
		internal static string AsLengthStringParseable(this decimal inches, double precision, int numDecDigits)
		{
			return RoundTo(inches, precision).ToString(DecimalFormat(numDecDigits)) + "\"";
		}

		/// <summary>
		/// 12.5 gives 12 1/2", 0.5 gives 1/2"; the fraction is reduced, 1/16 at a precision of
		/// 0.0625.
		/// </summary>
		internal static string AsFractionalLengthString(this decimal inches, double precision, int numDecDigits)
		{
			var rounded = RoundTo(inches, precision);
			return (rounded < 0 ? "-" : string.Empty) + FractionalInches(Math.Abs(rounded), precision) + "\"";
		}

		/// <summary>
		/// 150.5 gives 12'-6.5".
		/// </summary>
		internal static string AsFeetInchesEngineeringLengthStringParseable(this decimal inches, double precision, int numDecDigits)
		{
			var rounded = RoundTo(inches, precision);
			var abs = Math.Abs(rounded);
			var feet = Math.Floor(abs / 12m);
			return (rounded < 0 ? "-" : string.Empty) + feet.ToString("0") + "'-" + (abs - feet * 12m).ToString(DecimalFormat(numDecDigits)) + "\"";
		}

		/// <summary>
		/// 150.5 gives 12'-6 1/2".
		/// </summary>
		internal static string AsFractionalFeetInchesEngineeringString(this decimal inches, double precision, int numDecDigits)
		{
			var rounded = RoundTo(inches, precision);
			var abs = Math.Abs(rounded);
			var feet = Math.Floor(abs / 12m);
			return (rounded < 0 ? "-" : string.Empty) + feet.ToString("0") + "'-" + FractionalInches(abs - feet * 12m, precision) + "\"";
		}

		internal static bool IsImperialInput(this string input, bool fis)
		{
			return input.AsImperialInput(fis).HasValue;
		}

		/// <summary>
		/// Reads feet and inches as inches: 12', 6", 6.5", 12'-6 1/2", 12' 6", 3 1/2 and 1/2 are
		/// imperial; a plain number is not, and gives null. In FIS mode feet-inches-sixteenths are
		/// read too, as 12-6-8 or packed as 120608 (both 12'-6 1/2").
		/// </summary>
		internal static double? AsImperialInput(this string input, bool fis)
		{
			var s = input.Trim();
			var negative = s.StartsWith("-");
			if (negative)
				s = s.Substring(1).TrimStart();

			double feet = 0, inches = 0;
			var imperial = false;

			var match = Regex.Match(s, @"^(\d+)-(\d+)-(\d+)$");
			if (fis && (match.Success || Regex.IsMatch(s, @"^\d+$")))
			{
				// Packed input counts the last two digits as sixteenths and the two before as
				// inches.
				var packed = s.PadLeft(5, '0');
				var groups = match.Success
				             	? new[] {match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value}
				             	: new[] {packed.Substring(0, packed.Length - 4), packed.Substring(packed.Length - 4, 2), packed.Substring(packed.Length - 2)};
				var fisInches = int.Parse(groups[0]) * 12 + int.Parse(groups[1]) + int.Parse(groups[2]) / 16.0;
				return negative ? -fisInches : fisInches;
			}

			var footMark = s.IndexOf('\'');
			if (footMark >= 0)
			{
				if (!TryParseNumber(s.Substring(0, footMark), out feet))
					return null;
				// The dash of 12'-6" only separates feet from inches.
				s = s.Substring(footMark + 1).Trim().TrimStart('-').TrimStart();
				imperial = true;
			}

			if (s.EndsWith("\""))
			{
				s = s.Substring(0, s.Length - 1).TrimEnd();
				imperial = true;
			}

			var parts = s.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);
			var count = parts.Length;
			if (count > 0 && parts[count - 1].Contains("/"))
			{
				var fraction = parts[count - 1].Split('/');
				double numerator, denominator;
				if (fraction.Length != 2 || !TryParseNumber(fraction[0], out numerator) || !TryParseNumber(fraction[1], out denominator) || denominator == 0)
					return null;
				inches = numerator / denominator;
				imperial = true;
				count--;
			}

			if (count > 1)
				return null;

			if (count == 1)
			{
				double whole;
				if (!TryParseNumber(parts[0], out whole))
					return null;
				inches += whole;
			}

			if (!imperial)
				return null;

			var total = feet * 12 + inches;
			return negative ? -total : total;
		}

		private static decimal RoundTo(decimal value, double precision)
		{
			return Math.Round(value / (decimal) precision) * (decimal) precision;
		}

		private static string DecimalFormat(int numDecDigits)
		{
			return numDecDigits > 0 ? "0." + new string('#', numDecDigits) : "0";
		}

		/// <summary>
		/// A positive inch value as whole inches and a reduced fraction of 1/(1/precision).
		/// </summary>
		private static string FractionalInches(decimal inches, double precision)
		{
			var whole = Math.Floor(inches);
			var denominator = (int) Math.Round(1 / precision);
			var numerator = (int) Math.Round((inches - whole) * denominator);
			if (numerator == 0)
				return whole.ToString("0");

			var divisor = Gcd(numerator, denominator);
			var fraction = numerator / divisor + "/" + denominator / divisor;
			return whole == 0 ? fraction : whole.ToString("0") + " " + fraction;
		}

		private static int Gcd(int a, int b)
		{
			return b == 0 ? a : Gcd(b, a % b);
		}

		private static bool TryParseNumber(string s, out double value)
		{
			return double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value);
		}
	}
}
