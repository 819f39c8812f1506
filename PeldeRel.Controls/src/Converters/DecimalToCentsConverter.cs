/*
 * Turns a decimal into the two-digit text of its fractional cents and can be used straight from
 * XAML as a markup extension that hands out one shared instance. A whole amount converts to an
 * empty string, and converting back always gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace PeldeRel.Controls.Converters
{
    public class DecimalToCentsConverter : MarkupExtension, IValueConverter
    {
        private static DecimalToCentsConverter _decimalToCentsConverter;

        /// <summary>
        /// The shared instance is created on the first call and returned on every later call, so
        /// all XAML uses of the extension get the same converter object.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_decimalToCentsConverter == null)
            {
                _decimalToCentsConverter = new DecimalToCentsConverter();
            }
            return _decimalToCentsConverter;
        }

        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed decimal: unboxing null or a boxed value of another type
            // throws.
            var dec = (decimal)value;
            // Only the fractional part is kept and truncated, not rounded: 12.345 gives 34, 12.05
            // gives "05" with a leading zero, and -1.25 gives -25.
            var cents = (int) ((dec - Math.Truncate(dec))*100);
            if (cents != 0)
            {
                var centsText = string.Format("{0:00}", cents);
                return centsText;
            }
            // A whole amount such as 12.00 gives cents of 0, so nothing is shown rather than "00".
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
