/*
 * Turns a PassFailRatio into percent text for one-way bindings. A negative ratio shows a localized
 * not-available text, and any value that is not a PassFailRatio gives an empty string.
 */
using TellaRa.Common.Localization;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace SOLLAVO.Controls
{
    public sealed class RatioToPercentsConverter : MarkupExtension, IValueConverter
    {
        public sealed override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is PassFailRatio) {
                PassFailRatio ratio = (PassFailRatio)value;
                if (ratio.Value < 0)
                    return LocalizedString.GetByIDS("ObracunStatus.Text.NotAvailable", "n/a");                
                // N2 uses the current thread culture, not the culture argument; for example,
                // 0.8567 becomes 85.67 and shows as "85.67 %".
                return (ratio.Value * 100D).ToString("N2") + " %";
            }
            return String.Empty;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
