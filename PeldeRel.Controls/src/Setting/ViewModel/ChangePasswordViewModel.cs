/*
 * View model for a change-password form. Setting any of the three password fields re-evaluates
 * IsReadyToChange, and the error flags feed ShowOldPasswordError and ShowNewPasswordError.
 * TryUpdatePasswordAsync validates again, then calls the billing service on a BackgroundWorker. On
 * completion it either clears the form and raises PasswordChangedEvent, or marks the failure and
 * raises PasswordChangeFailedEvent. A successful change also caches the new credentials in the
 * application context.
 */
using System;
using System.ComponentModel;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Service;
using PeldeRel.Source.Profile;
using Connected.Shared.Security;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Setting.ViewModel
{
    public class ChangePasswordViewModel : ViewModelBase
    {
        public event EventHandler PasswordChangedEvent;

        public event EventHandler PasswordChangeFailedEvent;

        readonly IBillingServiceApi _billingServiceApi;
        private string _oldPassword;
        private string _newPassword;
        private string _verifyPassword;
        private bool _isReadyToChange;
        private bool _isIncorrect;
        private bool _isInvalid;
        private bool _isMismatched;
        private bool _isFailed;

        public ChangePasswordViewModel()
        {
            // The billing service is obtained once and reused for every change attempt.
            _billingServiceApi = ZuoraBillingService.GetInstance();
        }

        public string OldPassword
        {
            get { return _oldPassword; }
            set
            {
                _oldPassword = value;
                OnPropertyChanged("OldPassword");
                CheckIfReady();
            }
        }

        public string NewPassword
        {
            get { return _newPassword; }
            set
            {
                _newPassword = value;
                OnPropertyChanged("NewPassword");
                CheckIfReady();
            }
        }

        public string VerifyPassword
        {
            get { return _verifyPassword; }
            set
            {
                _verifyPassword = value;
                OnPropertyChanged("VerifyPassword");
                CheckIfReady();
            }
        }

        public bool IsReadyToChange
        {
            get { return _isReadyToChange; }
            set
            {
                _isReadyToChange = value;
                OnPropertyChanged("IsReadyToChange");
            }
        }

        public bool IsIncorrect
        {
            get { return _isIncorrect; }
            set
            {
                _isIncorrect = value;
                OnPropertyChanged("IsIncorrect");
                // ShowOldPasswordError is computed from this flag, so its change must be raised
                // here as well.
                OnPropertyChanged("ShowOldPasswordError");
            }
        }

        public bool IsInvalid
        {
            get { return _isInvalid; }
            set
            {
                _isInvalid = value;
                OnPropertyChanged("IsInvalid");
                // Both IsInvalid and IsMismatched feed ShowNewPasswordError, so each setter raises
                // it.
                OnPropertyChanged("ShowNewPasswordError");
            }
        }

        public bool IsMismatched
        {
            get { return _isMismatched; }
            set
            {
                _isMismatched = value;
                OnPropertyChanged("IsMismatched");
                OnPropertyChanged("ShowNewPasswordError");
            }
        }

        public bool IsFailed
        {
            get { return _isFailed; }
            set
            {
                _isFailed = value;
                OnPropertyChanged("IsFailed");
            }
        }

        public bool ShowOldPasswordError
        {
            get { return IsIncorrect; }
        }

        public bool ShowNewPasswordError
        {
            get { return IsInvalid || IsMismatched; }
        }

        /// <summary>
        /// Until an error has been shown, readiness only needs all three fields to be non-empty.
        /// Once any error flag is set, every edit runs full validation, including the credential
        /// lookup, so the errors clear as soon as the input becomes valid. Example: after a
        /// mismatch, typing matching text into the verify field resets IsMismatched and can make
        /// the form ready again.
        /// </summary>
        private void CheckIfReady()
        {
            if (ShowOldPasswordError || ShowNewPasswordError)
            {
                var isReady = ValidateOldPassword();
                // The &= operator does not short-circuit, so both validations run and both sets of
                // error flags are refreshed on every check.
                isReady &= ValidateNewPasswords();

                IsReadyToChange = isReady;
            }
            else
            {
                var isReady = !string.IsNullOrEmpty(OldPassword);
                isReady &= !string.IsNullOrEmpty(NewPassword);
                isReady &= !string.IsNullOrEmpty(VerifyPassword);

                IsReadyToChange = isReady;
            }
        }

        private bool ValidateOldPassword()
        {
            IsIncorrect = false;

            // Verify if old password is empty.
            if (string.IsNullOrEmpty(OldPassword))
            {
                IsIncorrect = true;
                return false;
            }

            Credentials credential = ApplicationContext.Instance.GetCredentials(false, null, null, true);
            // When no stored credentials are returned, the old password is accepted without a
            // comparison.
            if (credential != null && credential.Password != OldPassword)
            {
                IsIncorrect = true;
                return false;
            }

            return true;
        }

        private bool ValidateNewPasswords()
        {
            IsInvalid = false;
            IsMismatched = false;

            // Validate both passwords to check if they match.
            if (NewPassword != VerifyPassword)
            {
                // Mismatch is tested before strength, so at most one of the two new-password flags
                // is set at a time.
                IsMismatched = true;
                return false;
            }

            // Validate password strength.
            if (!PasswordUtil.IsValidPassword(NewPassword))
            {
                IsInvalid = true;
                return false;
            }

            return true;
        }

        public void TryUpdatePasswordAsync()
        {
            // Clears a previous failure so that a new attempt starts without the failure shown.
            IsFailed = false;

            var isReady = ValidateOldPassword();
            isReady &= ValidateNewPasswords();

            if (!isReady)
            {
                if (PasswordChangeFailedEvent != null)
                {
                    PasswordChangeFailedEvent(this, null);
                }

                return;
            }

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // The completion handler runs on the thread that started the worker when that thread
            // has a synchronization context, such as the WPF dispatcher thread.
            worker.RunWorkerAsync();

        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The password properties are read on the worker thread, while the service call and
            // credential caching happen off the starting thread.
            var result = UpdatePassword(OldPassword, NewPassword);
            e.Result = result;
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If UpdatePassword threw, e.Result is unavailable, so the change is treated as
            // failed.
            var result = e.Error == null && (bool)e.Result;
            if (result)
            {
                // The error flags are cleared before the fields are emptied, so the CheckIfReady
                // calls triggered by those setters take the simple non-empty path instead of
                // validating blank passwords and raising errors.
                IsIncorrect = false;
                IsInvalid = false;
                IsMismatched = false;

                OldPassword = string.Empty;
                NewPassword = string.Empty;
                VerifyPassword = string.Empty;

                // The empty fields already make CheckIfReady report not ready; this assignment
                // sets the final state explicitly.
                IsReadyToChange = false;

                if (PasswordChangedEvent != null)
                {
                    PasswordChangedEvent(this, null);
                }
            }
            else
            {
                // Readiness is recomputed from the current fields and flags before the failure is
                // reported.
                CheckIfReady();

                IsFailed = true;

                if (PasswordChangeFailedEvent != null)
                {
                    PasswordChangeFailedEvent(this, null);
                }
            }
        }

        private bool UpdatePassword(string oldPassword, string newPassword)
        {
            var result = false;

            // If no profile can be loaded, the result stays false and the service is never called.
            var profile = UserProfile.LoadFromSoap();
            if (profile != null)
            {
                result = _billingServiceApi.ChangePassword(profile.Email, oldPassword, newPassword, 
                                                           HardwareIdentifier.ReadLocal().Id);
            }

            if (result)
            {
                // Store dynamically these changes.
                ApplicationContext ctx = ApplicationContext.Instance;
                // The cached credentials use the profile email as the ID and keep the existing
                // KeepLoggedIn setting.
                Credentials cred = new Credentials()
                                       {ID = profile.Email, Password = newPassword, DeviceId = HardwareIdentifier.ReadLocal().Id};
                ctx.CacheCredentials(cred, ctx.KeepLoggedIn);
            }

            return result;
        }
    }
}
