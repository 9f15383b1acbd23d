using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace SOLLAVO.Controls
{
    /// <summary>
    /// Colours a PassFailRatio: negative means no value (transparent), 0 to 1 green, above 1 up to
    /// MaximalValue amber, beyond that red. Anything that is not a PassFailRatio is transparent.
    /// </summary>
    public sealed class RatioToBackgroundConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Returning itself lets XAML use the converter inline without a resource.
        /// </summary>
        public sealed override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is PassFailRatio) {
                PassFailRatio ratio = (PassFailRatio)value;
                if (ratio.Value < 0)
                    return Brushes.Transparent;
                else if (ratio.Value <= 1D)
                    return new SolidColorBrush(Color.FromArgb(255, 116, 183, 52));
                else if (ratio.Value <= ratio.MaximalValue)
                    return new SolidColorBrush(Color.FromArgb(255, 216, 158, 42));
                return new SolidColorBrush(Color.FromArgb(255, 241, 48, 48));
            }
            return Brushes.Transparent;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
