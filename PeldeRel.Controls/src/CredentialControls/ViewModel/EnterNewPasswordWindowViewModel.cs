/*
 * Holds the new and repeated passwords for a set-password view and checks that they agree. Each
 * setter raises a property change so bound fields update. PasswordValid also drives the flag that
 * shows the inline mismatch message.
 */
#region APIs

using System;
using PeldeRel.Controls.Explorer.ViewModel;

#endregion

namespace PeldeRel.Controls.CredentialControls.ViewModel
{
    /// <summary>
    ///     View model class for the enter new password window.
    /// </summary>
    public class EnterNewPasswordWindowViewModel : ViewModelBase
    {
        #region Private Members

        private string _newPassword;
        private string _verifyPassword;
        private bool _passwordNotMatchInlineErrorMessageVisible;

        #endregion
        #region Properties

        public string NewPassword
        {
            get { return _newPassword; }

            set
            {
                _newPassword = value;
                OnPropertyChanged("NewPassword");
            }
        }

        public string VerifyPassword
        {
            get { return _verifyPassword; }
            set
            {
                _verifyPassword = value;
                OnPropertyChanged("VerifyPassword");
            }
        }

        public bool PasswordNotMatchInlineErrorMessageVisible
        {
            get { return _passwordNotMatchInlineErrorMessageVisible; }

            set
            {
                _passwordNotMatchInlineErrorMessageVisible = value;
                OnPropertyChanged("PasswordNotMatchInlineErrorMessageVisible");
            }
        }

        /// <summary>
        /// Fails when either entry is null, empty or whitespace-only, or when the two differ in an
        /// ordinal, case-sensitive comparison; for example "Abc" and "abc" fail.
        /// </summary>
        public bool PasswordValid()
        {
            // The flag is reset first, so a passing check hides a message left by an earlier
            // failed check.
            PasswordNotMatchInlineErrorMessageVisible = false;

            if (string.IsNullOrWhiteSpace(VerifyPassword) || string.IsNullOrWhiteSpace(NewPassword) ||
                !NewPassword.Equals(VerifyPassword, StringComparison.Ordinal))
            {
                PasswordNotMatchInlineErrorMessageVisible = true;
                return false;
            }
            return true;
        }

        #endregion
    }
}
