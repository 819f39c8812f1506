using System.Windows;
using PasswordBox = System.Windows.Controls.PasswordBox;

namespace PeldeRel.Controls.CredentialControls.ViewModel
{
	// A helper that can be attached to a PasswordBox to enable binding the Password property.
	public static class PasswordHelper
	{
		// The bindable Password property.
		public static readonly DependencyProperty PasswordProperty =
			DependencyProperty.RegisterAttached("Password", typeof(string), typeof(PasswordHelper),
				new FrameworkPropertyMetadata(string.Empty, OnPasswordPropertyChanged));

		// A flag indicating whether an attached PasswordBox's Password property is currently changing.
		// This is used to prevent recursive change events from occurring.
		private static readonly DependencyProperty IsUpdatingProperty =
			DependencyProperty.RegisterAttached("IsUpdating", typeof(bool), typeof(PasswordHelper));

		// An attached property that hooks up the PasswordBox's change notifications.
		public static readonly DependencyProperty AttachProperty =
			DependencyProperty.RegisterAttached("Attach", typeof(bool), typeof(PasswordHelper), new PropertyMetadata(false, Attach));

		// A setter for the Attach attached property.
		public static void SetAttach(DependencyObject dp, bool value)
		{
			dp.SetValue(AttachProperty, value);
		}

		// A getter for the Attach attached property.
		public static bool GetAttach(DependencyObject dp)
		{
			return (bool)dp.GetValue(AttachProperty);
		}

		// A getter for the Password attached property.
		public static string GetPassword(DependencyObject dp)
		{
			return (string)dp.GetValue(PasswordProperty);
		}

		// A setter for the Password attached property.
		public static void SetPassword(DependencyObject dp, string value)
		{
			dp.SetValue(PasswordProperty, value);
		}

		// A getter for the IsUpdating attached property.
		private static bool GetIsUpdating(DependencyObject dp)
		{
			return (bool)dp.GetValue(IsUpdatingProperty);
		}

		// A setter for the IsUpdating attached property.
		private static void SetIsUpdating(DependencyObject dp, bool value)
		{
			dp.SetValue(IsUpdatingProperty, value);
		}

		// Handles changes to the Password property.
		private static void OnPasswordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			var passwordBox = sender as PasswordBox;
			// Detaching first keeps writing Password below from raising PasswordChanged back into
			// this helper, and re-adding after it leaves at most one subscription.
			passwordBox.PasswordChanged -= PasswordChanged;

			// When the change came from the box itself, its text already matches, so it is not
			// written back.
			if (!GetIsUpdating(passwordBox))
			{
				passwordBox.Password = (string)e.NewValue;
			}
			passwordBox.PasswordChanged += PasswordChanged;
		}

		// Handles a change to the Attach property.
		private static void Attach(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			// Attach on anything other than a PasswordBox is ignored.
			var passwordBox = sender as PasswordBox;

			if (passwordBox == null) { return; }

			// Removing the old handler before adding keeps the box from being subscribed twice
			// when Attach is set again.
			if ((bool)e.OldValue)
			{
				passwordBox.PasswordChanged -= PasswordChanged;
			}

			if ((bool)e.NewValue)
			{
				passwordBox.PasswordChanged += PasswordChanged;
			}
		}

		// Handles the password change event.
		static void PasswordChanged(object sender, RoutedEventArgs e)
		{
			// IsUpdating brackets the write so the Password change callback leaves the box's own
			// text alone.
			var passwordBox = sender as PasswordBox;

			SetIsUpdating(passwordBox, true);
			SetPassword(passwordBox, passwordBox.Password);
			SetIsUpdating(passwordBox, false);
		}
	}
}
