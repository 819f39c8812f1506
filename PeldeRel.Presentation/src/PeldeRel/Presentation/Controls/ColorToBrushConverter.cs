/*
 * A WPF binding converter that builds a new SolidColorBrush from the bound Color on every
 * conversion. It is one-way: ConvertBack returns Binding.DoNothing, so changes on the target never
 * reach the source.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;

namespace PeldeRel.Presentation.Controls
{
    [ValueConversion(typeof(Color), typeof(Brush))]
    public class ColorToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            return new SolidColorBrush((Color)value);
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // We don't need to convert back
            return Binding.DoNothing;
        }
    }
}
