using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	/// <summary>
	/// This is an abstract class for typing/structuring a value having a unit, like distances (mm, cm, m, km...), weight (g, kg, t), etc.
	/// The class can be inherited to handle the specifics of different measurement types.
	/// 
	/// Example:
	/// =============================================
	/// distance1 = new Distance(5, Distance.Unit.m);
	/// distance2 = new Distance(12, Distance.Unit.km);
	/// 
	/// distance2 += distance1;      //  now distance2 == 12.005 km
	/// distance2.Unit = Distance.Unit.m;     //  now distance2 == 12005 m
	/// =============================================
	/// </summary>
	[Serializable]
	public abstract class TypeUnit<TUnit, TTypeUnit> : IComparable, IConvertible, ITypeUnit
		where TUnit : Unit
		where TTypeUnit : TypeUnit<TUnit, TTypeUnit>, new()
	{
		private static EventHandler defaultUnitChanged;

		protected static TUnit[] units;
		protected static TUnit defaultUnit;
		private static bool defaultShowUnit;
		private static TUnit storageUnit;

		private double value;
		private TUnit unit;
		private double precision;
		private int numDecDigits;

		static TypeUnit()
		{
			defaultUnit = default(TUnit);
			defaultShowUnit = true;
			storageUnit = default(TUnit);

			Type ttype = typeof(TUnit);      // type of the TUnit (e.g. DistanceUnit)
			string message1 = string.Format("Static field/property \"units\" of type array of {0} could not be accessed", ttype);
			PropertyInfo propinfo = ttype.GetProperty("Units",
				BindingFlags.Static | BindingFlags.NonPublic);

			if (propinfo == null)
				throw new Exception(message1);
			if (!propinfo.CanRead)
				throw new Exception(message1);
			if (propinfo.PropertyType != typeof(TUnit[]))
				throw new Exception(message1);
			// The unit type must expose a non-public static property "Units" of type TUnit[];
			// otherwise the type initializer throws and every use of this generic type fails with
			// a TypeInitializationException.
			units = (TUnit[])propinfo.GetValue(null, null);

			string message2 = string.Format("Static field/property \"storageUnit\" of type {0} could not be accessed", ttype);
			propinfo = ttype.GetProperty("StorageUnit",
				BindingFlags.Static | BindingFlags.NonPublic);

			if (propinfo == null)
				throw new Exception(message2);
			if (!propinfo.CanRead)
				throw new Exception(message2);
			if (propinfo.PropertyType != ttype)
				throw new Exception(message2);
			// The unit type must also expose a non-public static "StorageUnit" of exactly type
			// TUnit; Value is always held in this unit.
			storageUnit = (TUnit)propinfo.GetValue(null, null);

			// Until DefaultUnit is set explicitly, values are displayed in the storage unit.
			defaultUnit = storageUnit;
		}

		private bool useDefaultUnit = true, useDefaultShowUnit = true, useDefaultPrecision = true, useDefaultNumDecDigits = true, showUnit = true;

		public TypeUnit()
		{
			InitFrom(0.0);
		}

		public TypeUnit(object o)
		{
			InitFrom(o);
		}

		public TypeUnit(object o, TUnit u)
		{
			InitFrom(o, u);
		}

		public TypeUnit(object o, TUnit u, bool keepUnit)
		{
			InitFrom(o, u);
			if (keepUnit)
			{
				Unit = u;
			}
		}

		/// <summary>
		/// triggered when the DefaultUnit has changed
		/// </summary>
		public static event EventHandler DefaultUnitChanged
		{
			add { defaultUnitChanged += value; }
			remove { defaultUnitChanged -= value; }
		}

		/// <summary>
		/// array of all possible units
		/// </summary>
		protected static TUnit[] Units
		{
			get { return units; }
		}

		/// <summary>
		/// default unit for the given type
		/// </summary>
		public static TUnit DefaultUnit
		{
			get { return defaultUnit; }
			set
			{
				// changing unit
				if (defaultUnit != value)
				{
					defaultUnit = value;
					if (defaultUnitChanged != null)
					{
						// The sender is null because the default unit is static and shared by all
						// instances of this closed generic type.
						defaultUnitChanged(null, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// indicates whether the unit should be shown by default
		/// </summary>
		public static bool DefaultShowUnit
		{
			get { return defaultShowUnit; }
			set { defaultShowUnit = value; }
		}

		/// <summary>
		/// storage unit for this type
		/// </summary>
		public static TUnit StorageUnit
		{
			get { return storageUnit; }
			set { storageUnit = value; }
		}

		public static double MaxValue
		{
			// Reported ceiling for values; Value passes finite numbers through decimal, so
			// anything beyond decimal's range (about 7.9E+28) would overflow there.
			get { return 7.922816251426434E+27; }
		}

		#region Operators for the TypeUnitFactory itself

		public static bool operator ==(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			if (ReferenceEquals(a, b))
				return true;

			if (((object)a == null) || ((object)b == null))
				return false;

			// Equality compares only the stored base value; the displayed unit, precision and
			// digits are ignored, so 1 km == 1000 m.
			return a.Value == b.Value;
		}

		public static bool operator !=(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			return !(a == b);
		}

		public static bool operator <(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			if (ReferenceEquals(a, b))
				return false;
			// A null operand sorts before any instance, which makes null <= x true and null > x
			// false.
			if (a == null)
				return true;
			if (b == null)
				return false;

			return a.Value < b.Value;
		}

		public static bool operator <=(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			return (a < b) || (a == b);
		}

		public static bool operator >(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			return !(a <= b);
		}

		public static bool operator >=(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			return !(a < b);
		}

		/// <summary>
		/// implicit cast operator to double
		/// </summary>
		public static implicit operator double(TypeUnit<TUnit, TTypeUnit> tu)
		{
			if (tu != null)
			{
				return tu.Value;
			}
			return 0.0;
		}

		public static TTypeUnit operator +(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			TTypeUnit tu = new TTypeUnit();
			// The sum is built from base values, then the result takes the left operand's unit, so
			// 12 km + 5 m shows as 12.005 km.
			tu.InitFrom((a.Value + b.Value));
			// Only assigned when different so the result keeps following DefaultUnit when the left
			// operand did too.
			if (tu.Unit != a.Unit)
			{
				tu.Unit = a.Unit;
			}
			return tu;
		}

		public static TTypeUnit operator -(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			TTypeUnit tu = new TTypeUnit();
			tu.InitFrom((a.Value - b.Value));
			if (tu.Unit != a.Unit)
			{
				tu.Unit = a.Unit;
			}
			return tu;
		}

		public static TTypeUnit operator -(TypeUnit<TUnit, TTypeUnit> a)
		{
			TTypeUnit tu = new TTypeUnit();
			tu.InitFrom(-a.Value);
			if (tu.Unit != a.Unit)
			{
				tu.Unit = a.Unit;
			}
			return tu;
		}

		public static double operator /(TypeUnit<TUnit, TTypeUnit> a, TypeUnit<TUnit, TTypeUnit> b)
		{
			// Returns a plain ratio of base values, not a unit value; dividing by a zero value
			// gives infinity or NaN per double rules.
			return a.Value / b.Value;
		}
		#endregion Operators for the TypeUnitFactory itself
		#region Properties

		/// <summary>
		/// value type item in the default storage unit
		/// </summary>
		[XmlAttribute]
		public double Value
		{
			get { return value; }
			set
			{
				// NaN and infinity cannot be cast to decimal, so they are stored unchanged.
				if (Double.IsNaN(value) || double.IsInfinity(value))
					this.value = value;
				else
					this.value = (double)((decimal)(value));
			}
		}

		/// <summary>
		/// returns the value in the DisplayedUnit
		/// </summary>
		public double DisplayedValue
		{
			get { return ValueIn(Unit); }
		}

		public Unit DisplayedUnit
		{
			get { return Unit; }
		}

		public string DisplayedString
		{
			get { return ToString(); }
		}

		public string DisplayedStringWithoutUnit
		{
			get { return ToString(false); }
		}

		public string DisplayedStringWithUnit
		{
			get { return ToString(true); }
		}

		/// <summary>
		/// indicates whether to use the default unit
		/// </summary>
		[XmlIgnore]
		public bool UseDefaultUnit
		{
			get { return useDefaultUnit; }
			set { useDefaultUnit = value; }
		}

		/// <summary>
		/// indicates whether to use the default for displaying the unit
		/// </summary>
		[XmlIgnore]
		public bool UseDefaultShowUnit
		{
			get { return useDefaultShowUnit; }
			set { useDefaultShowUnit = value; }
		}

		/// <summary>
		/// indicates whether to use the default precision
		/// </summary>
		[XmlIgnore]
		public bool UseDefaultPrecision
		{
			get { return useDefaultPrecision; }
			set { useDefaultPrecision = value; }
		}

		/// <summary>
		/// indicates whether to use the default number of decimal digits to use when displaying a value
		/// </summary>
		[XmlIgnore]
		public bool UseDefaultNumDecDigits
		{
			get { return useDefaultNumDecDigits; }
			set { useDefaultNumDecDigits = value; }
		}

		/// <summary>
		/// unit, defaulted to the DefaultUnit
		/// </summary>
		[XmlIgnore]
		public TUnit Unit
		{
			get
			{
				if (UseDefaultUnit)
				{
					return DefaultUnit;
				}
				return unit;
			}
			set
			{
				// Setting a unit detaches this instance from DefaultUnit, so later DefaultUnit
				// changes no longer affect it.
				UseDefaultUnit = false;
				unit = value;
			}
		}

		/// <summary>
		/// indicates whether to show the unit when formatting
		/// </summary>
		[XmlIgnore]
		public bool ShowUnit
		{
			get
			{
				if (UseDefaultShowUnit)
				{
					return DefaultShowUnit;
				}
				return showUnit;
			}
			set
			{
				UseDefaultShowUnit = false;
				showUnit = value;
			}
		}

		/// <summary>
		/// precision, e.g. to be used in rounding, default to unit precision
		/// </summary>
		[XmlIgnore]
		public double Precision
		{
			get
			{
				if (UseDefaultPrecision)
				{
					// Precision and NumDecDigits follow the current Unit unless set explicitly, so
					// they change when the display unit changes.
					return Unit.Precision;
				}
				return precision;
			}
			set
			{
				UseDefaultPrecision = false;
				precision = value;
			}
		}

		/// <summary>
		/// number of decimal digits to use when displaying a value, default to unit default number of decimal digits
		/// </summary>
		[XmlIgnore]
		public int NumDecDigits
		{
			get
			{
				if (UseDefaultNumDecDigits)
				{
					return Unit.NumDecDigits;
				}
				return numDecDigits;
			}
			set
			{
				UseDefaultNumDecDigits = false;
				numDecDigits = value;
			}
		}
		#endregion Properties

		#region NaN handling
		/// <summary>
		/// return true if this value is not a number, i.e. Double.NaN, else false
		/// </summary>
		public bool IsNAN
		{
			get { return Double.IsNaN(value); }
		}

		/// <summary>
		/// return true if this value is not a number (i.e. Double.NaN) or constains the double 0
		/// </summary>
		public bool IsNANOrZero
		{
			get { return Double.IsNaN(value) || value == 0.0; }
		}

		#endregion NaN handling

		public override string ToString()
		{
			return ToString(Unit, ShowUnit);
		}

		public string ToString(Unit unit)
		{
			return ToString(unit, ShowUnit);
		}

		public string ToString(bool showUnit)
		{
			return ToString(Unit, showUnit);
		}

		public string ToString(Unit unit, bool showUnit)
		{
			return Format(unit, showUnit);
		}

		public override bool Equals(object obj)
		{

			TypeUnit<TUnit, TTypeUnit> a = obj as TypeUnit<TUnit, TTypeUnit>;
			if ((object)a == null)
				return false;

			return Value == a.Value;
		}

		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		/// <summary>
		/// initialize the value from a value in the default unit - used internally in the base class.
		/// </summary>
		public void InitFromDefaultUnit(object value)
		{
			InitFrom(value, DefaultUnit);
		}

		/// <summary>
		/// initialize the value and the unit, if no unit is specified, then type unit is used
		/// </summary>
		public void InitFrom(object value, Unit unit = null)
		{
			TUnit convertFromUnit = default(TUnit);
			double fromValue = Double.NaN;

			// value is TUnit and contains a double
			if (value is double)
			{
				// Numbers are taken in the given unit; with no unit the cast yields null and the
				// number is stored as a base value unchanged.
				convertFromUnit = (TUnit)unit;
				fromValue = (double)value;
			}
			// value is TUnit and contains a integer
			else if (value is int)
			{
				convertFromUnit = (TUnit)unit;
				fromValue = (int)value;
			}
			// value is TTypeUnit
			else if (value is TTypeUnit)
			{
				// Another unit value is already in its own storage unit, so its Value is copied as
				// is.
				convertFromUnit = StorageUnit;
				fromValue = ((TTypeUnit)value).Value;
			}
			// value is any ITypeUnit
			else if (value is ITypeUnit)
			{
				convertFromUnit = StorageUnit;
				fromValue = ((ITypeUnit)value).Value;
			}
			// value is a string with data "1234 km"
			else if (value is string)
			{
				try
				{
					// Unit precedence for text: unit in the string, then the given unit, then this
					// instance's display unit.
					convertFromUnit = ParseUnit((string)value) ?? (TUnit)unit ?? Unit;
				}
				catch(FormatException)
				{
					// An unknown unit suffix falls back to the given or display unit instead of
					// failing; the number part is still parsed.
					convertFromUnit = (TUnit)unit ?? Unit;
				}

				fromValue = ParseValue((string) value);
			}
			// value is DBNull
			else if (value is DBNull || value == null)
			{
				// Null and DBNull become NaN, so database nulls round-trip as IsNAN.
				fromValue = Double.NaN;
			}
			// fail, value could not be assigned
			else
			{
				// Any other type, such as decimal or float, is rejected.
				throw new NotSupportedException(string.Format("A {0} can not be assigned to a {1}", value.GetType(), GetType()));
			}

			// the value is in a unit, we need to convert it
			if (!Double.IsNaN(fromValue))
			{
				if (convertFromUnit == null)
				{
					Value = fromValue;
				}
				else
				{
					Value = convertFromUnit.Fconv(fromValue);
				}
			}
			// the value could not be assigned, NaN
			else
			{
				Value = Double.NaN;
			}
		}

		protected virtual double ParseValue(string input)
		{
			double val;
			// handle the case when number decimal separator is different from .
			var decimalSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			// Escaped separators are normalized to the current culture's decimal separator before
			// parsing.
			var s = input.Replace(@"\,", string.Empty).Replace("\\.", decimalSep).Replace(@"\,", decimalSep);
			// The first character that is not a digit, minus, separator, whitespace or plus marks
			// where the unit text starts.
			var match = Regex.Match(s, @"[^\d\-"+ decimalSep+ "\\s+]");
			s = s.Substring(0, match.Success ? match.Index : s.Length);
			if (s == string.Empty)
				return 0;
			try
			{
				val = Convert.ToDouble(s);
			}
			catch (Exception)
			{
				// Any numeric parse failure yields NaN instead of throwing.
				val = double.NaN;
			}
			return val;
		}

		protected virtual TUnit ParseUnit(string input)
		{
			TUnit convertFromUnit = default(TUnit);
			// handle the case when number decimal separator is different from .
			var decimalSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			var s = input.Replace(@"\,", string.Empty).Replace("\\.", decimalSep).Replace(@"\,", decimalSep);
			var match = Regex.Match(s, @"[^\d\-" + decimalSep + "\\s+]");
			// Without any non-numeric character the result is null, meaning no unit was given.
			if (match.Success)
			{
				s = s.Substring(match.Index);
				foreach (TUnit localunit in Units)
				{
					if (localunit.AllDisplayStringsForParsing != null)
					{
						foreach (string localunitstr in localunit.AllDisplayStringsForParsing)
						{
							// Later matches overwrite earlier ones, so when several units share a
							// spelling the last in Units wins.
							if (s.Equals(localunitstr, StringComparison.CurrentCultureIgnoreCase))
							{
								convertFromUnit = localunit;
							}
						}
					}
				}
				if (convertFromUnit == null)
				{
					// Caught in InitFrom, which then falls back to a default unit.
					throw new FormatException(string.Format("The unit type {0} is not supported", s));
				}
			}
			return convertFromUnit;
		}
		/// <summary>
		/// calculates the value in the given unit.
		/// </summary>
		public double ValueIn(TUnit unit)
		{
			return unit.FconvBack(Value);
		}

		/// <summary>
		/// return a relatively (depending on precision) formatted string of the value in the unit type
		/// </summary>
		protected string Format(Unit unit, bool showUnit)
		{
			// The stored base value is handed over; converting it to the given unit is left to
			// Unit.Format.
			return unit.Format(Value, showUnit, Precision, NumDecDigits);
		}

		/// <summary>
		/// number of decimaldigits is 'trimmed' to either NumDecDigit or 
		/// 'precision' in the current DisplayedUnit (Unit)
		/// </summary>
		public TTypeUnit Round(double precision)
		{
			TTypeUnit rounded = new TTypeUnit();
			// The rounded result is a new instance following the default unit; this instance's
			// explicit unit, precision and digits are not carried over.
			rounded.InitFrom(Unit.FloatRound(Value, precision));
			return rounded;
		}

		public TTypeUnit Abs()
		{
			TTypeUnit absolute = new TTypeUnit();
			// Uses the raw field, so NaN stays NaN.
			absolute.InitFrom(Math.Abs(value));
			return absolute;
		}

		/// <summary>
		/// set the NumDecDigits to a specific level, optionally seeing to it that the precision is aligned with this
		/// </summary>
		public void SetNumDecDigits(int numDecDigits, bool correctPrecision)
		{                
			if (correctPrecision)
			{
				// Example: 3 digits gives a precision of 0.001.
				Precision = 1.0 / (Math.Pow(10, numDecDigits));
			}
			NumDecDigits = numDecDigits;
		}

		/// <summary>
		/// implements x.CompareTo(y) style comparisions, where if x is less than y the response is -1
		/// </summary>
		public int CompareTo(object obj)
		{
			int retVal = 0;

			// if the other is null always fail.
			if (obj == null)
			{
				retVal = 1;
			}
			else if (obj is TypeUnit<TUnit, TTypeUnit>)
			{
				// NaN compares unequal and not less, so a NaN value reports 1 against anything.
				retVal = (Value == ((TypeUnit<TUnit, TTypeUnit>)obj).Value) ? 0 : (Value < ((TypeUnit<TUnit, TTypeUnit>)obj).Value) ? -1 : 1;
			}
			else if (obj is double)
			{
				retVal = (Value == (double)obj) ? 0 : (Value < (double)obj) ? -1 : 1;
			}
			else if (obj is int)
			{
				retVal = (Value == (int)obj) ? 0 : (Value < (int)obj) ? -1 : 1;
			}
			else
			{
				// Unsupported types sort this instance first instead of throwing.
				retVal = -1;
			}

			return retVal;
		}

		public TypeCode GetTypeCode()
		{
			// Reported as a double so Convert treats the instance as its base value.
			return TypeCode.Double;
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public byte ToByte(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public char ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			return (decimal)Value;
		}

		public double ToDouble(IFormatProvider provider)
		{
			return Value;
		}

		public short ToInt16(IFormatProvider provider)
		{
			// Integer conversions truncate the base value toward zero; out-of-range or NaN results
			// are unspecified in unchecked context.
			return (short)Value;
		}

		public int ToInt32(IFormatProvider provider)
		{
			return (int)Value;
		}

		public long ToInt64(IFormatProvider provider)
		{
			return (long)Value;
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public float ToSingle(IFormatProvider provider)
		{
			return (float)Value;
		}

		public string ToString(IFormatProvider provider)
		{
			return ToString();
		}

		public object ToType(Type conversionType, IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public ushort ToUInt16(IFormatProvider provider)
		{
			return (ushort)Value;
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			return (uint)Value;
		}

		public ulong ToUInt64(IFormatProvider provider)
		{
			return (ulong)Value;
		}
	}

	/// <summary>
	/// Property-editor converter for any ITypeUnit; conversion goes through InitFrom, so text like
	/// "12 km" is accepted.
	/// </summary>
	public class TypeUnitConverter<T> : TypeConverter where T : ITypeUnit, new()
	{
		/// <summary>
		/// can convert from
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// string, double, int is ok
			if (sourceType == typeof(string) || sourceType == typeof(double) || sourceType == typeof(int))
				return true;
			return false;
		}
		public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
		{
			T retval = new T();
			// Conversion ignores the passed culture; ParseValue uses the current thread culture.
			retval.InitFrom(value);
			return retval;
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// other is ok
			if (destinationType == typeof(string) || destinationType == typeof(double) || destinationType == typeof(int))
				return true;
			return false;
		}
		public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
		{
			try
			{
				if (destinationType == typeof(string))
				{
					return ((T)value).ToString();
				}
				if (destinationType == typeof(double))
				{
					return ((T)value).Value;
				}
				if (destinationType == typeof(int))
				{
					// Returns the base value truncated to an int, with no rounding.
					return (int)((T)value).Value;
				}
			}
			catch
			{
				// Any failure, such as a value not of type T, is reported as an ArgumentException;
				// a null value throws NullReferenceException inside this handler.
				throw new ArgumentException("Can not convert '" + value.ToString() + "' (of type " + value.GetType().Name + "'" + value.GetType().BaseType + ") to string");
			}
			return null;
		}
	}


}
