/*
 * Turns a month count bound in XAML into localized recurrence text. The markup extension gives
 * every XAML use one shared converter instance, created lazily, and conversion runs one way only.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using PeldeRel.Resources;
using System.Windows.Markup;

namespace PeldeRel.Controls.Converters
{
    using Resources = PeldeRel.Resources.Resources;
    public class MonthsToDurationTextConverter : MarkupExtension, IValueConverter
    {
        private static MonthsToDurationTextConverter _monthsToDurationTextConverter;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_monthsToDurationTextConverter == null)
            {
                _monthsToDurationTextConverter = new MonthsToDurationTextConverter();
            }

            return _monthsToDurationTextConverter;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The boxed value must be a long; any other type makes this unboxing cast throw.
            long numMonths = (long)value;

            if (numMonths > 12)
            {
                // Integer division drops the remainder, so 30 months gives 2 and reads as every 2
                // years.
                long numYears = numMonths / 12;
                return string.Format(Resources.Converters_Every_N_Years, numYears);
            }
            else if (numMonths == 12)
            {
                return Resources.Converters_Yearly;
            }
            else if (numMonths > 1)
            {
                return string.Format(Resources.Converters_Every_N_Months, numMonths);
            }
            else
            {
                // A count of one lands here, and so do zero and negative counts.
                return Resources.Converters_Monthly;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
