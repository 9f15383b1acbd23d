/*
 * Checks the unit value types. Each keeps Value in its storage unit, and its Unit decides
 * DisplayedValue, ToString and how text input is read. Make builds any of eight types from a type
 * name, a raw value and a numeric unit id, so that theories can pass these as inline data. xUnit
 * creates a new instance for each test, so the constructor sets the invariant culture before every
 * test and Dispose resets culture, Length's default unit and input mode after it. Individual tests
 * change these for the fractional-feet, FIS and de-DE cases.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace TellaRa.Common.Units.Tests
{
	/// <summary>
	/// Values are stored in mm, kN, kN/m, kN/m² and degrees and shown in the units the settings
	/// choose. The default units and the input mode are static, so every test puts them back.
	/// </summary>
	public class UnitsTests : IDisposable
	{
		public UnitsTests()
		{
			// Parsing and formatting follow the current thread culture, so expectations such as
			// "4.5" depend on this.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		}

		public void Dispose()
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			TypeUnit<LengthUnit, Length>.DefaultUnit = LengthUnit.Millimeters;
			LengthBase<LengthUnit, Length>.DefaultInputMode = LengthBase<LengthUnit, Length>.InputModeEnum.Standard;
		}

		/// <summary>
		/// The raw value may be a number or a string. An unknown type name throws
		/// ArgumentException.
		/// </summary>
		private static ITypeUnit Make(string type, object value, int unit)
		{
			switch (type)
			{
				case "Length": return new Length(value) {Unit = unit};
				case "WidthDepth": return new WidthDepth(value) {Unit = unit};
				case "Spacing": return new Spacing(value) {Unit = unit};
				case "Deflection": return new Deflection(value) {Unit = unit};
				case "Altitude": return new Altitude(value) {Unit = unit};
				case "PointLoad": return new PointLoad(value) {Unit = unit};
				case "Angle": return new Angle(value) {Unit = unit};
				case "Area": return new Area(value) {Unit = unit};
				default: throw new ArgumentException(type);
			}
		}

		// An editor's text goes through the type converter into mm and back into the text the
		// settings' length unit shows.
		[Fact]
		public void TypedLengthIsStoredInMillimetresAndShownInTheChosenUnit()
		{
			TypeUnit<LengthUnit, Length>.DefaultUnit = LengthUnit.FractionalFeetInches;
			var converter = new TypeUnitConverter<Length>();

			// 14 ft 9 3/16 in is 177.1875 in, and 177.1875 × 25.4 gives the 4500.5625 mm asserted
			// below, compared to 6 decimals.
			var length = (Length) converter.ConvertFrom(null, CultureInfo.InvariantCulture, "14'-9 3/16\"");

			Assert.Equal(4500.5625, length.Value, 6);
			// Converting back with FractionalFeetInches as the default unit restores the exact
			// input text.
			Assert.Equal("14'-9 3/16\"", converter.ConvertTo(null, CultureInfo.InvariantCulture, length, typeof (string)));
		}

		[Theory]
		[InlineData("Length", 304.8, 7, 1.0)] // decimal feet, by converter
		[InlineData("Length", 304.8, 2, 0.3048)] // metres, by factor
		[InlineData("PointLoad", 1.0, 1, 224.808943)] // lbs
		[InlineData("Area", 1.0, 1, 10.763910)] // square feet
		[InlineData("Angle", 45.0, 1, 100.0)] // percent
		[InlineData("Angle", 45.0, 2, 12.0)] // rise over 12
		public void StoredValueConvertsToTheDisplayedUnit(string type, double stored, int unit, double expected)
		{
			// For example, 304.8 mm in unit 7 shows 1 ft, and 45° shows as 100 percent or 12 rise
			// over 12, since tan 45° is 1.
			Assert.Equal(expected, Make(type, stored, unit).DisplayedValue, 6);
		}

		[Fact]
		public void ValueGivenInAUnitIsStoredInTheStorageUnit()
		{
			// 6.5 in × 25.4 = 165.1 mm, and 60 cm = 600 mm.
			Assert.Equal(165.1, new WidthDepth(6.5, WidthDepthUnit.DecimalInches).Value, 9);
			Assert.Equal(600.0, new Spacing(60, SpacingUnit.Centimeters).Value, 9);
		}

		[Theory]
		[InlineData("Length", 4500.5625, 0, "4501")]
		[InlineData("Length", 4500.5625, 2, "4.5")]
		[InlineData("Length", 4500.5625, 3, "177.188\"")]
		[InlineData("Length", 4500.5625, 4, "177 3/16\"")]
		[InlineData("Length", 4500.5625, 5, "14'-9.188\"")]
		[InlineData("Length", 4500.5625, 6, "14'-9 3/16\"")]
		[InlineData("Length", 4500.5625, 7, "14.766")]
		[InlineData("Length", -3822.7, 6, "-12'-6 1/2\"")]
		[InlineData("WidthDepth", 139.7, 4, "5 1/2\"")]
		[InlineData("Spacing", 600, 5, "1'-11.622\"")]
		[InlineData("Deflection", 12.7, 4, "1/2\"")]
		[InlineData("Length", double.NaN, 6, "NaN")]
		public void FormatsInEachDisplayUnit(string type, double stored, int unit, string expected)
		{
			// Traces for 4500.5625 mm: unit 5 gives 177.1875 in, which is 14 ft 9.1875 in and
			// shows as 14'-9.188"; unit 7 gives 14.765625 ft and shows as 14.766. -3822.7 mm is
			// -150.5 in, which shows as -12'-6 1/2".
			Assert.Equal(expected, Make(type, stored, unit).ToString());
		}

		[Theory]
		[InlineData("PointLoad", 10.0, 0, "10.00kN")] // KeepZero
		[InlineData("PointLoad", 10.0, 1, "2248.09lbs")] // RemoveZeroIfNoDecimalOnly
		[InlineData("PointLoad", 4.4482216152605, 1, "1000lbs")]
		[InlineData("Length", 4567.8, 2, "4.57")] // RemoveZero
		[InlineData("Length", 4000, 2, "4")]
		public void TrailingZerosFollowTheUnitsRemoveEndZeroMode(string type, double stored, int unit, string expected)
		{
			// 10 kN is 2248.089 lbs and shows as 2248.09. 4.4482216152605 kN comes to 1000 lbs,
			// which drops the decimals. 4567.8 mm is 4.5678 m and shows as 4.57.
			Assert.Equal(expected, Make(type, stored, unit).ToString());
		}

		[Theory]
		[InlineData("Length", "12'", 3657.6)]
		[InlineData("Length", "12'-6 1/2\"", 3822.7)]
		[InlineData("Length", "6.5\"", 165.1)]
		[InlineData("Length", "3 1/2", 88.9)]
		[InlineData("Length", "-1'-6\"", -457.2)]
		[InlineData("Length", "1200", 1200.0)] // a plain number is in the displayed unit
		[InlineData("Spacing", "60 cm", 600.0)]
		[InlineData("Spacing", "2 xyz", 2.0)] // an unknown unit falls back to the displayed unit
		[InlineData("Altitude", "1500'", 457200.0)]
		public void ParsesImperialAndMetricInput(string type, string input, double expectedMm)
		{
			// With unit 0, a plain number is read as millimetres. "12'-6 1/2"" is 150.5 in × 25.4
			// = 3822.7, and "1500'" is 1500 × 304.8 = 457200.
			Assert.Equal(expectedMm, Make(type, input, 0).Value, 6);
		}

		[Theory]
		[InlineData("12-6-8", 3822.7)]
		[InlineData("120608", 3822.7)]
		[InlineData("1200", 304.8)]
		[InlineData("12.5", 12.5)] // not feet-inches-sixteenths: millimetres
		public void FisInputModeReadsFeetInchesSixteenths(string input, double expectedMm)
		{
			// In FIS mode, "12-6-8" is 12 ft 6 in 8/16 in, which is 150.5 in or 3822.7 mm.
			// "120608" packs the same fields two digits each, and "1200" is 12 ft, which is 304.8
			// mm.
			LengthBase<LengthUnit, Length>.DefaultInputMode = LengthBase<LengthUnit, Length>.InputModeEnum.FIS;

			Assert.Equal(expectedMm, new Length(input).Value, 6);
		}

		[Fact]
		public void DecimalCommaIsReadWhereTheCultureUsesIt()
		{
			// With de-DE, "2,5 m" is read as 2.5 m, which is 2500 mm, and "12,5"" is 12.5 in,
			// which is 317.5 mm.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

			Assert.Equal(2500.0, new Spacing("2,5 m").Value, 6);
			Assert.Equal(317.5, new Length("12,5\"").Value, 6);
		}

		[Fact]
		public void LoadsAndLengthsCombineInMetres()
		{
			// 2.5 kN/m² × 0.6 m gives 1.5 kN/m. Dividing by 0.6 m gives 2.5 again, dividing by 2.5
			// gives 0.6 m or 600 mm, and 3 kN over 0.6 m gives 5. Dividing by a zero spacing
			// yields positive infinity.
			var lineLoad = new AreaLoad(2.5) * new Spacing(600);

			Assert.Equal(1.5, lineLoad.Value, 9);
			Assert.Equal(2.5, (lineLoad / new Length(600)).Value, 9);
			Assert.Equal(600.0, (lineLoad / new AreaLoad(2.5)).Value, 6);
			Assert.Equal(5.0, (new PointLoad(3) / new WidthDepth(600)).Value, 9);
			Assert.True(double.IsPositiveInfinity((new PointLoad(3) / new Spacing(0)).Value));
		}

		[Fact]
		public void ValuesCompareByStoredValueWhateverTheirUnit()
		{
			// Displayed in metres but stored as 1000 mm, so comparisons use 1000.
			var metre = new Length(1000) {Unit = LengthUnit.Meters};

			Assert.True(metre == new Length(1000));
			Assert.True(new Length(999) < metre);
			Assert.True(metre >= new Length(1000));
			// A null Length compares below any value.
			Assert.True((Length) null < metre);
			Assert.Equal(-1, new Length(999).CompareTo(1000.0));
			// Length divided by Length yields a plain ratio: 200 / 1000 = 0.2.
			Assert.Equal(0.2, new Length(200) / metre, 9);
			// A sum is shown in the left operand's unit.
			Assert.Equal("1.5", (metre + new Length(500)).ToString());
			// The conversion from WidthDepth keeps the stored millimetres unchanged.
			Length fromDepth = new WidthDepth(240);
			Assert.Equal(240.0, fromDepth.Value);
		}

		[Fact]
		public void UnitsAreFoundByTheirStoredIdAndDifferByType()
		{
			// Casting a stored id returns the same unit instance. Equally named units of different
			// types are not equal, and an id with no unit throws InvalidOperationException.
			Assert.Same(LengthUnit.DecimalFeetInches, (LengthUnit) 5);
			Assert.Equal(5, (int) LengthUnit.DecimalFeetInches);
			Assert.False(LengthUnit.Millimeters == (Unit) WidthDepthUnit.Millimeters);
			Assert.Throws<InvalidOperationException>(() => (LengthUnit) 99);
		}

		[Fact]
		public void DatabaseNullIsNaNAndOtherTypesAreRefused()
		{
			// DBNull becomes NaN, while a decimal value is refused with NotSupportedException.
			Assert.True(new Length(DBNull.Value).IsNAN);
			Assert.Throws<NotSupportedException>(() => new Length(1.5m));
		}
	}
}
