/*
 * Lets XAML bind a boxed decimal and display only its whole-dollar part as an int. As a markup
 * extension, ProvideValue returns one shared converter instance, so every XAML use reuses the same
 * object.
 */
#region APIs

using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

#endregion

namespace PeldeRel.Controls.Converters
{
    /// <summary>
    ///     Converts Decimal dollars and cents to whole dollar amount
    /// </summary>
    public class DecimalToDollarsConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Shared instance that ProvideValue creates on first use and returns on every later call.
        /// </summary>
        private static DecimalToDollarsConverter _decimalToDollarsConverter;

        #region IValueConverter Members

        /// <summary>
        ///     Provides a converter in as a markup extension.
        /// </summary>
        /// <returns>A DecimalToDollarsConverter converter.</returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_decimalToDollarsConverter == null)
            {
                _decimalToDollarsConverter = new DecimalToDollarsConverter();
            }
            return _decimalToDollarsConverter;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This unboxing cast needs a boxed decimal: any other boxed type throws
            // InvalidCastException, and null throws NullReferenceException.
            var numberValue = (decimal) value;
            // Truncate rounds toward zero, so 12.99 becomes 12 and -3.75 becomes -3; a whole part
            // outside the int range makes the cast throw OverflowException.
            return (int) Math.Truncate(numberValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
