/*
 * Shows the unit types at work: values given in mm, kN and degrees are read in other units,
 * printed in the default unit set just before, and parsed from text. Default units and the input
 * mode are static settings, so each assignment holds for every later line.
 */
using System;
using System.Globalization;
using System.Threading;
using TellaRa.Common.Units;

namespace UnitsExample
{
	/// <summary>
	/// Converts, formats and parses a few lengths, loads and angles the way the design program
	/// does: values are stored in mm, kN and degrees and shown in the default units of the
	/// settings.
	/// </summary>
	internal class Program
	{
		private static void Main()
		{
			// UnitFormatter parses numbers with the current culture, so this makes the dot the
			// decimal separator of inputs such as 6.5" and of the printed values.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

			Console.WriteLine("Convert");
			var span = new Length(4500);
			Console.WriteLine("  span 4500 mm = {0} m = {1} in", span.ValueIn(LengthUnit.Meters), span.ValueIn(LengthUnit.DecimalInches));
			var load = new PointLoad(10);
			Console.WriteLine("  point load 10 kN = {0} N = {1} lbs", load.ValueIn(PointLoadUnit.N), load.ValueIn(PointLoadUnit.lbs));
			var lineLoad = new AreaLoad(2.5) * new Spacing(600);
			Console.WriteLine("  2.5 kN/m2 x 600 mm spacing = {0} kN/m", lineLoad.Value);

			Console.WriteLine("Format");
			TypeUnit<LengthUnit, Length>.DefaultUnit = LengthUnit.Meters;
			Console.WriteLine("  span in m: {0}", span);
			TypeUnit<LengthUnit, Length>.DefaultUnit = LengthUnit.DecimalFeetInches;
			Console.WriteLine("  span in decimal feet-inches: {0}", span);
			TypeUnit<LengthUnit, Length>.DefaultUnit = LengthUnit.FractionalFeetInches;
			Console.WriteLine("  span in fractional feet-inches: {0}", span);
			TypeUnit<WidthDepthUnit, WidthDepth>.DefaultUnit = WidthDepthUnit.FractionalInches;
			Console.WriteLine("  depth 140 mm in fractional inches: {0}", new WidthDepth(140));
			Console.WriteLine("  point load in kN: {0}", load);
			TypeUnit<PointLoadUnit, PointLoad>.DefaultUnit = PointLoadUnit.lbs;
			Console.WriteLine("  point load in lbs: {0}", load);
			TypeUnit<AngleUnit, Angle>.DefaultUnit = AngleUnit.Twelfth;
			Console.WriteLine("  roof pitch 30 degrees as rise over 12: {0}", new Angle(30));

			Console.WriteLine("Parse");
			Console.WriteLine("  spacing \"60 cm\" = {0} mm", new Spacing("60 cm").Value);
			// 14 feet and 9 3/16 inches give 14 × 12 + 9.1875 = 177.1875 inches.
			Console.WriteLine("  length \"14'-9 3/16\\\"\" = {0} mm", new Length("14'-9 3/16\"").Value);
			// With no foot or inch mark, the fraction alone makes this imperial: 5.5 inches.
			Console.WriteLine("  depth \"5 1/2\" = {0} mm", new WidthDepth("5 1/2").Value);
			// Must come before the next line: without FIS, "14-9-3" has no mark or fraction and is
			// not read as imperial. With FIS it reads as 14 × 12 + 9 + 3/16 = 177.1875 inches, the
			// same as above.
			LengthBase<LengthUnit, Length>.DefaultInputMode = LengthBase<LengthUnit, Length>.InputModeEnum.FIS;
			Console.WriteLine("  length \"14-9-3\" (feet-inches-sixteenths) = {0} mm", new Length("14-9-3").Value);
		}
	}
}
