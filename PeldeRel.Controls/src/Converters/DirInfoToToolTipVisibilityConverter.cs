/*
 * Decides whether an item's tooltip shows, working from the same multi-binding values as
 * DirInfoToToolTipTextConverter. The values are reduced to an image path by BackupImageLogic, and
 * TooltipSelectionUtil turns that path into the result, so text and visibility derive from one
 * path. Every XAML use shares one lazily created instance.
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
    public class DirInfoToToolTipVisibilityConverter : MarkupExtension, IMultiValueConverter
    {

        private static DirInfoToToolTipVisibilityConverter _dirInfoToToolTipVisibilityConverter;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_dirInfoToToolTipVisibilityConverter == null)
            {
                _dirInfoToToolTipVisibilityConverter = new DirInfoToToolTipVisibilityConverter();
            }

            return _dirInfoToToolTipVisibilityConverter;
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // An unresolved first value hides the tooltip with Hidden, which, unlike Collapsed,
            // keeps its layout space, and it skips the image lookup.
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return Visibility.Hidden;
            }

            BackupImageLogic logic = new BackupImageLogic();
            string imageUrl =  logic.ConvertToImageUrlString(values, targetType, parameter, culture);

            // Whatever GetEnableTooltipFromImagePath returns goes to the binding unchanged, so it
            // must suit the bound target property.
            return TooltipSelectionUtil.GetEnableTooltipFromImagePath(imageUrl);
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return new object[] { 0, false, false, 0, 0, 0 };
        }
    }


}
