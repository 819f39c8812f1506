/*
 * Presents a change-password form whose view model holds the three passwords. PasswordBox.Password
 * is not a dependency property and cannot be bound, so each box's PasswordChanged handler copies
 * its text into the view model. A click, or a host's call to UpdatePassword, starts the update,
 * and the view model's PasswordChangedEvent then clears the boxes and shows the confirmation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PeldeRel.Controls.Setting.ViewModel;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Setting
{
    /// <summary>
    /// Interaction logic for PasswordInfo.xaml
    /// </summary>
    public partial class PasswordInfo : UserControl
    {
        /// <summary>
        /// A dependency property defaulting to false, so it can be bound or styled from XAML.
        /// </summary>
        public static readonly DependencyProperty PasswordReadyForChangeProperty = DependencyProperty.Register("PasswordReadyForChange", typeof(Boolean), typeof(PasswordInfo), new UIPropertyMetadata(false));
        public bool PasswordReadyForChange
        {
            get { return (bool)GetValue(PasswordReadyForChangeProperty); }
            set { SetValue(PasswordReadyForChangeProperty, value); }
        }

        /// <summary>
        /// Created once in the constructor and also set as the DataContext, so the bindings and the
        /// handlers below share this one instance.
        /// </summary>
        public readonly ChangePasswordViewModel ViewModel;

        public PasswordInfo()
        {
            InitializeComponent();
            ViewModel = new ChangePasswordViewModel();
            DataContext = ViewModel;

            OldPassword.KeyDown += OldPassword_KeyDown;
            OldPassword.PasswordChanged += OldPassword_PasswordChanged;
            NewPassword.PasswordChanged += NewPassword_PasswordChanged;
            VerifyPassword.PasswordChanged += VerifyPassword_PasswordChanged;
            ViewModel.PasswordChangedEvent += ViewModel_PasswordChangedEvent;
        }

        public void UpdatePassword()
        {
            // Success is reported through PasswordChangedEvent rather than through this call.
            ViewModel.TryUpdatePasswordAsync();
        }

        private void ChangePasswordClick(object sender, RoutedEventArgs e)
        {
            // Hiding the confirmation first keeps an earlier success message from showing during a
            // new attempt.
            PasswordChangedText.Visibility = Visibility.Collapsed;
            UpdatePassword();
        }

        /// <summary>
        /// The view model has emptied its copies of the passwords; the boxes are not bound.
        /// </summary>
        void ViewModel_PasswordChangedEvent(object sender, EventArgs e)
        {
            OldPassword.Clear();
            NewPassword.Clear();
            VerifyPassword.Clear();
            PasswordChangedText.Visibility = Visibility.Visible;
        }

        void OldPassword_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDownHelper.NextOnEnter(sender, e);
        }

        void OldPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Copied on every change, so the view model holds the box's current text when the
            // update starts.
            ViewModel.OldPassword = OldPassword.Password;
        }

        void NewPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.NewPassword = NewPassword.Password;
        }

        void VerifyPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.VerifyPassword = VerifyPassword.Password;
        }

       
    }
}
