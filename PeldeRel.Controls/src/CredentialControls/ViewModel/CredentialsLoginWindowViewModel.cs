using System;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using PeldeRel.Controls.CredentialControls.ViewModel.Service;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Controls.Validation.Validators;
using PeldeRel.Source.AsyncHelpers;
using Connected.ClusterAssignmentService.Datacontracts;

namespace PeldeRel.Controls.CredentialControls.ViewModel
{
    /// <summary>
    /// View model of the login window: the typed ID and password, what the window shows, the
    /// result of the remote check and the validation errors shown against the fields.
    /// </summary>
    public class CredentialsLoginWindowViewModel : ViewModelBase
    {
        private readonly AuthenticationMode _authenticationMode;
        private string _id;
        private string _password;
        private bool _idReadOnly;
        private bool _showKeepLoggedIn;
        private bool _keepLoggedIn;
        private bool _showDropShadow;
        private bool _isLoginBtnEnabled = true;
        private DeviceStatus _userDeviceAssociationStatus = DeviceStatus.Unknown;
        private ObservableCollection<ValidationFailure> _validationErrors = new ObservableCollection<ValidationFailure>();

        /// <summary>
        /// A null id leaves the ID field empty. keepLoggedIn is the starting state of the
        /// keep-logged-in choice.
        /// </summary>
        public CredentialsLoginWindowViewModel(AuthenticationMode authenticationMode, string id, bool keepLoggedIn)
        {
            _authenticationMode = authenticationMode;
            _id = id;
            _keepLoggedIn = keepLoggedIn;
        }

        public string ID
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        public string Password
        {
            get { return _password; }
            set
            {
                _password = value;
                OnPropertyChanged("Password");
                OnPropertyChanged("PasswordValid");
            }
        }

        /// <summary>
        /// A password of only spaces counts as empty.
        /// </summary>
        public bool PasswordValid
        {
            get { return !string.IsNullOrWhiteSpace(Password); }
        }

        public bool IdReadOnly
        {
            get { return _idReadOnly; }
            set
            {
                _idReadOnly = value;
                OnPropertyChanged("IdReadOnly");
            }
        }

        public bool ShowKeepLoggedIn
        {
            get { return _showKeepLoggedIn; }
            set
            {
                _showKeepLoggedIn = value;
                OnPropertyChanged("ShowKeepLoggedIn");
            }
        }

        public bool KeepLoggedIn
        {
            get { return _keepLoggedIn; }
            set
            {
                _keepLoggedIn = value;
                OnPropertyChanged("KeepLoggedIn");
            }
        }

        public bool ShowDropShadow
        {
            get { return _showDropShadow; }
            set
            {
                _showDropShadow = value;
                OnPropertyChanged("ShowDropShadow");
            }
        }

        public bool IsLoginBtnEnabled
        {
            get { return _isLoginBtnEnabled; }
            set
            {
                _isLoginBtnEnabled = value;
                OnPropertyChanged("IsLoginBtnEnabled");
            }
        }

        /// <summary>
        /// Unknown until the remote check has answered.
        /// </summary>
        public DeviceStatus UserDeviceAssociationStatus
        {
            get { return _userDeviceAssociationStatus; }
            set
            {
                _userDeviceAssociationStatus = value;
                OnPropertyChanged("UserDeviceAssociationStatus");
                OnPropertyChanged("IsUserAuthentic");
            }
        }

        /// <summary>
        /// Only RegisteredByYou counts as a successful login.
        /// </summary>
        public bool IsUserAuthentic
        {
            get { return UserDeviceAssociationStatus == DeviceStatus.RegisteredByYou; }
        }

        /// <summary>
        /// Replaced, not cleared, on each validation, so bindings through the lookup converter
        /// re-read it.
        /// </summary>
        public ObservableCollection<ValidationFailure> ValidationErrors
        {
            get { return _validationErrors; }
            set
            {
                _validationErrors = value;
                OnPropertyChanged("ValidationErrors");
            }
        }

        /// <summary>
        /// With false only the password is checked; with true the status from the service is
        /// turned into an error message.
        /// </summary>
        public void Validate(bool validateErrorFromService)
        {
            new CredentialsLoginWindowValidator(this).Validate(validateErrorFromService);
        }

        public void ClearValidationErrors()
        {
            ValidationErrors = new ObservableCollection<ValidationFailure>();
        }

        /// <summary>
        /// Starts the remote check of ID and Password for this window's mode; the handler runs on
        /// eventDispatcher.
        /// </summary>
        public void AreCredentialsValidAsync(Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> handler)
        {
            CredentialsValidationService.AreCredentialsValidAsync(_authenticationMode, ID, Password, eventDispatcher, handler);
        }
    }
}
