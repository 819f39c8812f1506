/*
 * Turns a decimal into a Visibility: zero collapses the element and any other value shows it. The
 * class is both the markup extension and the converter, so XAML can use it inline, and every use
 * receives one shared instance.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace PeldeRel.Controls.Converters
{
    public class DecimalToVisibilityCollapsedConverter : MarkupExtension, IValueConverter
    {

        /// <summary>
        /// Created on the first ProvideValue call and reused afterward; sharing works because
        /// Convert keeps no state.
        /// </summary>
        private static DecimalToVisibilityCollapsedConverter _decimalToVisibilityCollapsedConverter;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_decimalToVisibilityCollapsedConverter == null)
            {
                _decimalToVisibilityCollapsedConverter = new DecimalToVisibilityCollapsedConverter();
            }

            return _decimalToVisibilityCollapsedConverter;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed decimal, since unboxing an int, a double or null throws.
            // Equals compares numerically, so 0.00m collapses while 0.01m and -5m stay visible.
            decimal value2 = (decimal)value;
            Visibility isVisible = Visibility.Visible;
            if (value2.Equals((decimal)0))
            {
                isVisible = Visibility.Collapsed;
            }
            
            return isVisible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
