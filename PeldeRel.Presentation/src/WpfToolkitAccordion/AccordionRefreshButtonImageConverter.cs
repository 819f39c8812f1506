/*
 * Works as a XAML markup extension and as a multi-value converter that returns one of two cached
 * refresh-button images. The second bound value decides which image: true gives the selected
 * image, false the deselected one.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;

namespace WpfToolkitAccordion
{
    public class AccordionRefreshButtonImageConverter : MarkupExtension, IMultiValueConverter
    {
        private static AccordionRefreshButtonImageConverter _accordionRefreshButtonImageConverter;

        private BitmapImage _selectedButtonImage;
        private BitmapImage _deselectedButtonImage;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Every markup use gets the same lazily created static instance, so the image cache is
            // shared too.
            if (_accordionRefreshButtonImageConverter == null)
            {
                _accordionRefreshButtonImageConverter = new AccordionRefreshButtonImageConverter();
            }
            return _accordionRefreshButtonImageConverter;
        }
        
        
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The images are loaded only when the first value is a FrameworkElement. Until that
            // has happened once, both fields are null, and null is returned.
            if (values[0] is FrameworkElement)
            {
                if (_selectedButtonImage == null)
                {
                    _selectedButtonImage = new BitmapImage(new Uri("pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/refresh_selected.png"));
                }

                if (_deselectedButtonImage == null)
                {
                    _deselectedButtonImage = new BitmapImage(new Uri("pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/refresh_deselected.png"));
                }
            }

            // The second value is unboxed to bool, so a non-bool value throws
            // InvalidCastException.
            if ((bool)values[1])
            {
                return _selectedButtonImage;
            }
            else
            {
                return _deselectedButtonImage;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Conversion works one way only, and nothing is converted back.
            return null;
        }
    }
}
