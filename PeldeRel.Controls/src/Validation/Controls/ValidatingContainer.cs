using System.Windows.Controls;
using System.Windows;
using PeldeRel.Controls.Validation.Validators;
using System.Collections.ObjectModel;

namespace PeldeRel.Controls.Validation.Controls
{
    /// <summary>
    /// A ContentControl that contains a single child control to be validated
    /// </summary>
    public class ValidatingContainer : ContentControl
    {

        /// <summary>
        /// Keeps Tab navigation and focus on the contained child instead of this wrapper.
        /// </summary>
        public ValidatingContainer()
            : base()
        {
            // By default a ContentControl is focusable, set to false
            this.Focusable = false;
        }

        #region IsValid DependencyProperty
        /// <summary>
        /// Defaults to true so a container with no ValidationErrors assigned reads as valid.
        /// </summary>
        public static readonly DependencyProperty IsValidProperty = DependencyProperty.Register(
            "IsValid", typeof(bool), typeof(ValidatingContainer),
            new FrameworkPropertyMetadata(true)
            );

        public bool IsValid
        {
            get { return (bool)GetValue(IsValidProperty); }
            set { SetValue(IsValidProperty, value); }
        }

        #endregion

        #region ErrorMessage DependencyProperty

        public static readonly DependencyProperty ErrorMessageProperty = DependencyProperty.Register(
            "ErrorMessage", typeof(string), typeof(ValidatingContainer), new PropertyMetadata(null));

        public string ErrorMessage
        {
            get { return (string)GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }


        #endregion

        #region ValidationErrors Dependency Property 

        /// <summary>
        /// The callback fires only when a different collection instance is assigned; adding or
        /// removing items in the same collection leaves IsValid and ErrorMessage unchanged.
        /// </summary>
        public static readonly DependencyProperty ValidationErrorsProperty = DependencyProperty.Register(
            "ValidationErrors", typeof(ObservableCollection<ValidationFailure>), typeof(ValidatingContainer),
            new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnValidationErrorsChanged))
            );

        /// <summary>
        /// Provides access to the collection of ValidationFailure objects that represent the current
        /// validation errors
        /// </summary>
        public ObservableCollection<ValidationFailure> ValidationErrors
        {
            get { return (ObservableCollection<ValidationFailure>)GetValue(ValidationErrorsProperty); }
            set { SetValue(ValidationErrorsProperty, value); }
        }

        /// <summary>
        /// Called via change notification when the ValidationErrors DP is changed
        /// Updates IsValid and, when invalid, shows the first error's description in ErrorMessage
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnValidationErrorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ObservableCollection<ValidationFailure> failures = e.NewValue as ObservableCollection<ValidationFailure>;
            ValidatingContainer container = (ValidatingContainer)d;

            // A null collection counts as valid, the same as an empty one.
            if (failures == null)
            {
                container.IsValid = true;
                return;
            }

            container.IsValid = failures.Count == 0 ? true : false;

            // ErrorMessage is set only here, so it keeps its last text after the errors clear;
            // check IsValid before showing it.
            if (!container.IsValid)
                container.ErrorMessage = failures[0].Description;

        }

        #endregion

    }
}
