/*
 * Filters a collection of validation failures down to those whose Key matches the binding's
 * converter parameter. It returns a new collection, so each bound control shows only the failures
 * for its own field. Conversion runs in one direction only.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using PeldeRel.Controls.Validation.Validators;

namespace PeldeRel.Controls.Converters
{
	/// <summary>
	/// Converses a generic validation failure list into one ValidatedPropertyCollection
	/// </summary>
	[ValueConversion(
		typeof(ObservableCollection<ValidationFailure>),
		typeof(ObservableCollection<ValidationFailure>))]
	public class ValidationErrorsLookupConverter : IValueConverter
	{

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value != null)
			{
				var fullCollection = (ObservableCollection<ValidationFailure>)value;

				// Failures are kept in their original order when their Key equals the parameter's
				// text. A null input value yields null, not an empty collection.
				var filteredList = fullCollection.Where(vf => vf.Key.Equals(parameter.ToString())).ToList();

				return new ObservableCollection<ValidationFailure>(filteredList);
			}

			return null;
		}

		public object ConvertBack(
			object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Any two-way binding that pushes a value back through this converter ends in this
			// exception.
			throw new NotImplementedException("Can't convert back");
		}

	}
}
