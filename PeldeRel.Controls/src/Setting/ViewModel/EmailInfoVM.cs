/*
 * Drives an email-change form: the new and verify entries are validated, and the change is sent to
 * the billing service on a BackgroundWorker. Error flags, IsReadyToChange and two events report
 * the outcome to the view. Every edit to an email property recomputes readiness. Once an error is
 * showing, each edit also revalidates, so the error clears as soon as the entries are fixed.
 * OldEmail must be set, for example through GetEmail, before TryUpdateEmailAsync is called,
 * because the same-email check calls Equals on it. On success the profile is synced, the cached
 * credentials switch to the new email, and the form resets.
 */
using System;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Profile;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using Connected.ClusterAssignmentService.Datacontracts;
using System.ComponentModel;

namespace PeldeRel.Controls.Setting.ViewModel
{
    public class EmailInfoVM : ViewModelBase
    {
        public event EventHandler EmailChangedEvent;
        public event EventHandler EmailChangeFailedEvent;

        public EmailInfoVM()
        {
            serviceApi = SoapAgentServiceApi.GetInstance();
            profile = UserProfile.LoadFromSoap();
            this._billingServiceApi = ZuoraBillingService.GetInstance();
        }

        /// <summary>
        /// Used from the worker thread in UpdateEmail, as is serviceApi.
        /// </summary>
        private readonly IBillingServiceApi _billingServiceApi;
        private IAgentServiceApi serviceApi;

        /// <summary>
        /// Loaded once at construction. When it is null, GetEmail returns null and UpdateEmail
        /// makes no billing call, so the change is reported as failed.
        /// </summary>
        private UserProfile profile;
        private CloudIdViewModel cloudIdViewModel;

        private string _oldEmail;
        private string _newEmail;
        private string _verifyEmail;
        private bool _isReadyToChange;
        private bool _isInvalid;
        private bool _isMismatched;
        private bool _isNewEmailExists;
        private bool _isNewEmailSameAsOldEmail;
        private bool _isFailed;

        public string OldEmail
        {
            get { return _oldEmail; }
            set
            {
                _oldEmail = value;
                OnPropertyChanged("OldEmail");
                CheckIfReady();
            }
        }

        public string NewEmail
        {
            get { return _newEmail; }
            set
            {
                _newEmail = value;
                OnPropertyChanged("NewEmail");
                CheckIfReady();
            }
        }

        public string VerifyEmail
        {
            get { return _verifyEmail; }
            set
            {
                _verifyEmail = value;
                OnPropertyChanged("VerifyEmail");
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

        public bool IsInvalid
        {
            get { return _isInvalid; }
            set
            {
                _isInvalid = value;
                OnPropertyChanged("IsInvalid");                
                // ShowNewEmailError is computed from this flag, so its change is announced here as
                // well.
                OnPropertyChanged("ShowNewEmailError");
            }
        }

        public bool IsMismatched
        {
            get { return _isMismatched; }
            set
            {
                _isMismatched = value;
                OnPropertyChanged("IsMismatched");
                OnPropertyChanged("ShowNewEmailError");
            }
        }

        // error that prevents to process with email change
        public bool IsNewEmailExists
        {
            get { return _isNewEmailExists; }
            set
            {
                _isNewEmailExists = value;
                OnPropertyChanged("IsNewEmailExists");
            }
        }

        public bool IsNewEmailSameAsOldEmail
        {
            get { return _isNewEmailSameAsOldEmail; }
            set
            {
                _isNewEmailSameAsOldEmail = value;
                OnPropertyChanged("IsNewEmailSameAsOldEmail");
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

        public bool ShowNewEmailError
        {
            get
            {
                return (IsInvalid || IsMismatched);
            }
        }

        private void CheckIfReady()
        {
            if (ShowNewEmailError)
            {
                IsReadyToChange = ValidateNewEmails();
                return;                
            }

            var isReady = !string.IsNullOrEmpty(NewEmail);
            isReady &= !string.IsNullOrEmpty(VerifyEmail);
            IsReadyToChange = isReady;
        }

        // Validate if the typed emails are match and have proper email format.
        private bool ValidateNewEmails()
        {
            // Both flags are cleared first so a stale error does not survive a corrected entry.
            // Mismatch is checked before format, so at most one flag ends up set.
            IsInvalid = false;
            IsMismatched = false;

            if (NewEmail != VerifyEmail)
            {
                IsMismatched = true;
                return false;
            }

            if (!EmailValidator.IsValid(NewEmail))
            {
                IsInvalid = true;
                return false;
            }

            return true;
        }

        // Check the typed new email address is same as the existing email.
        private bool CompareOldNewEmail()
        {
            IsNewEmailSameAsOldEmail = false;

            // Uses exact string equality, so an address that differs only in letter case is not
            // treated as the same.
            if (OldEmail.Equals(NewEmail))
            {
                IsNewEmailSameAsOldEmail = true;
                return true;
            }

            return false;
        }

        // Developer notes: The operation of changing the email widget is implemented 
        // using BackgroundWorker class. When the worker task is complete, RunWorkerCompleted event is triggered
        // and the external events are subscribed to, are fired.
        public void TryUpdateEmailAsync()
        {
            // Flags from the previous attempt are reset so the view reflects only this attempt.
            IsFailed = false;
            IsNewEmailExists = false;

            var sameAsOldEmail = CompareOldNewEmail();
            if (sameAsOldEmail) { EmailChangeFailedEvent?.Invoke(this, null); return; }

            var isValidNewEmail = ValidateNewEmails();
            if (!isValidNewEmail) { EmailChangeFailedEvent?.Invoke(this, null); return; }

            // RunWorkerAsync captures the caller's synchronization context, so the completed
            // handler runs back on the UI thread when started from there.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread and reads OldEmail and NewEmail at that moment.
            var result = UpdateEmail(OldEmail, NewEmail);
            e.Result = result;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result throws when the work threw, so Error is checked first. An exception and a
            // null result from UpdateEmail end up in the same failure path.
            var result = e.Error == null ? (ChangeEmailResult)e.Result : null;

            if (result == null) { IsFailed = true; EmailChangeFailedEvent?.Invoke(this, null); return; }

            if (result.EmailChanged)
            {
                ClearWhenSuccessful();
                EmailChangedEvent?.Invoke(this, null);
                return;
            }

            if (result.EmailExists)
            {
                // Readiness is recomputed before the flag is raised, so the user can retry with a
                // different address.
                CheckIfReady();

                IsNewEmailExists = true;
                EmailChangeFailedEvent?.Invoke(this, null);
                return;
            }

            // Change email to new email address was unsuccessful (billing/soap api fail)
            CheckIfReady();

            // Generic failure: the call returned a result, but the email neither changed nor
            // already existed.
            IsFailed = true;
            EmailChangeFailedEvent?.Invoke(this, null);
        }

        private ChangeEmailResult UpdateEmail(string oldEmail, string newEmail)
        {
            ChangeEmailResult changeEmailResult = null;

            // get the credentials from cache first since soap mySettings will not ask passord.
            // The GetCredentials tries to pop up the login dialog when the necessary information is decrypted yet.
            var credentials = ApplicationContext.Instance.GetCredentials(true);

            if (profile != null)
            {
                // The cached password and the local hardware id are sent together with both
                // addresses.
                changeEmailResult = _billingServiceApi.ChangeEmail(oldEmail, newEmail, credentials.Password, HardwareIdentifier.ReadLocal().Id);
            }

            // if successful update the soap profile and set the proper credentials
            if (changeEmailResult != null && changeEmailResult.EmailChanged)
            {
                // The profile is synced before the credentials are recached, and only when the
                // billing service reports the email as changed.
                serviceApi.ProfileSync();
                UpdateCacheCredentials(credentials, newEmail);
            }

            return changeEmailResult;
        }

        // Set the values in the module to empty strings 
        // to be ready for next email change operation.
        private void ClearWhenSuccessful()
        {
            IsInvalid = false;
            IsMismatched = false;
            // OldEmail must take NewEmail before NewEmail is cleared; in the other order it would
            // become empty.
            OldEmail = NewEmail;
            NewEmail = string.Empty;
            VerifyEmail = string.Empty;
            // The setters above already recompute readiness; this line forces the final state
            // explicitly.
            IsReadyToChange = false;
        }

        // This method creates a credential object and update it
        // when the new email is successfuly changed. The credential
        // object is stored in the application context.
        private void UpdateCacheCredentials(Credentials credential, string newEmail)
        {
            var appContext = ApplicationContext.Instance;
            // Only the login ID changes; the password carries over and the device id is re-read
            // locally.
            var creds = new Credentials
            {
                DeviceId = HardwareIdentifier.ReadLocal().Id,
                ID = newEmail,
                Password = credential.Password
            };
            // Keeps the user's current keep-logged-in choice.
            appContext.CacheCredentials(creds, appContext.KeepLoggedIn);
        }

        public string GetEmail()
        {
            // Also seeds OldEmail, which the same-email check needs before an update can start.
            this.OldEmail = profile?.Email;

            return profile?.Email;
        }
    }
}
