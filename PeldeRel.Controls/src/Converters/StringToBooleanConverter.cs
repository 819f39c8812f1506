using System;
using System.Globalization;
using System.Windows.Data;

namespace PeldeRel.Controls.Converters
{
    public class StringToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Matching is ordinal and case-sensitive, and a missing parameter throws.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                throw new ArgumentException("Parameter can not be null.");
            }
            var actualValue = (string)value;
            if (actualValue.Equals(parameter.ToString()))
            {
                return true;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Hands back the parameter whatever the value, so the bound string becomes the
            // parameter's value.
            return parameter;
        }
    }
}
