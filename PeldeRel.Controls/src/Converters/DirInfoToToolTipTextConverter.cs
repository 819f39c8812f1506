/*
 * Produces tooltip text for a bound item from several binding values. BackupImageLogic first
 * reduces the values to an image path, and TooltipSelectionUtil then maps that path to the text,
 * so the tooltip follows the same path the image does. As a markup extension, it hands every XAML
 * use one shared, lazily created instance.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using PeldeRel.Source.Utils;
using System.Security.AccessControl;
using PeldeRel.Controls.Explorer.View;

namespace PeldeRel.Controls.Converters
{
    public class DirInfoToToolTipTextConverter : MarkupExtension, IMultiValueConverter
    {

        private static DirInfoToToolTipTextConverter _dirInfoToToolTipTextConverter;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_dirInfoToToolTipTextConverter == null)
            {
                _dirInfoToToolTipTextConverter = new DirInfoToToolTipTextConverter();
            }

            return _dirInfoToToolTipTextConverter;
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the first value is checked. While it is still unresolved, an empty string is
            // returned and the image lookup is skipped.
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return string.Empty;
            }

            // A new BackupImageLogic is made on each call, and the whole values array, target
            // type, parameter and culture go to it unchanged.
            BackupImageLogic logic = new BackupImageLogic();
            string imageUrl =  logic.ConvertToImageUrlString(values, targetType, parameter, culture);

            return TooltipSelectionUtil.GetTooltipTextFromImagePath(imageUrl);
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return new object[] { 0, false, false, 0, 0, 0 };
        }
    }


}
