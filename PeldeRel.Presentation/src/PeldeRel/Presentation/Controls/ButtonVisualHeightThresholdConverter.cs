/*
 * Maps a height to true when it is below 30.0: 29.5 gives true and 30.0 gives false. The value
 * must be a boxed double, or the cast throws.
 */
using System;
using System.Windows.Data;

namespace PeldeRel.Presentation.Controls
{
	public class ButtonVisualHeightThresholdConverter : System.Windows.Data.IValueConverter
	{
		private const double _buttonVisualHeightThreshold = 30.0;

		public object Convert(object value, System.Type targetType, object parameter,
		System.Globalization.CultureInfo culture)
		{
			var height = (double)value;

			return height < _buttonVisualHeightThreshold;
		}

		public object ConvertBack(object value, System.Type targetType, object parameter,
		System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
