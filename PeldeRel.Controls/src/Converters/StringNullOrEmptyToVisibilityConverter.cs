/*
 * Shows an element only when the bound value is a non-empty string. Every XAML use shares one
 * lazily created instance.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace PeldeRel.Controls.Converters
{
    public class StringNullOrEmptyToVisibilityConverter :MarkupExtension,IValueConverter
    {

        private static StringNullOrEmptyToVisibilityConverter instance;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-string value becomes null through as, so an int collapses just as null does.
            // Whitespace such as " " is not empty and stays visible.
            var text = value as string;
            return string.IsNullOrEmpty(text) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if(instance == null)
            {
                instance = new StringNullOrEmptyToVisibilityConverter();
            }
            return instance;
        }
    }
}
