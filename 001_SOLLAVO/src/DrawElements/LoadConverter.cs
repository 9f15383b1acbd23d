/*
 * Shows a unit-bearing load value as text and turns edited text back into an instance of the same
 * runtime type. Convert must run before ConvertBack, because it records the type that ConvertBack
 * creates with a parameterless constructor and then fills with InitFrom.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.DrawElements
{
	public sealed class LoadConverter : IValueConverter
	{
		private Type load_type;

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			load_type = value.GetType();
			return ((ITypeUnit)value).ToString();
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// load_type is null until Convert has been called at least once.
			ITypeUnit typeUnit = (ITypeUnit)load_type.GetConstructor(new Type[0]).Invoke(new object[0]);
			typeUnit.InitFrom(value, (Unit)null);
			return typeUnit;
		}
	}
}
