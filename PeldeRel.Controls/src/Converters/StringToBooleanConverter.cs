using System;
using System.Globalization;
using System.Windows.Data;

namespace PeldeRel.Controls.Converters
{
    public class StringToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Matching is ordinal and case-sensitive, a null value is false, and a missing parameter throws.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                throw new ArgumentException("Parameter can not be null.");
            }
            var actualValue = (string)value;
            if (actualValue != null && actualValue.Equals(parameter.ToString()))
            {
                return true;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the checked button hands back its parameter; an unchecked one leaves the bound
            // string as it is.
            return Equals(value, true) ? parameter : Binding.DoNothing;
        }
    }
}
