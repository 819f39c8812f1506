/*
 * Drives a login form hosted in an owner window. Initialize supplies the mode, owner, heading and
 * button text, and Loaded picks up the view model from the DataContext and places focus. The
 * positive button validates locally, then starts an asynchronous credential check that reports
 * back to IsDeviceRegisteredHandler on the given dispatcher. IndicateWorking and IndicateReady
 * bracket that work by toggling the spinner, the login button state and the password box. The
 * handler records the device status, resets the password on failure and raises
 * UserExistsValidationCompleteEvent.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using PeldeRel.Controls.CredentialControls.ViewModel;
using PeldeRel.Controls.CredentialControls.ViewModel.Service;
using PeldeRel.Controls.Dialogs;
using PeldeRel.Presentation;
using PeldeRel.Source.AsyncHelpers;
using Connected.ClusterAssignmentService;
using Connected.ClusterAssignmentService.Datacontracts;
using log4net;
using PeldeRel.Resources;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.CredentialControls.View
{
    /// <summary>
    /// Interaction logic for CredentialsLogInControl.xaml
    /// </summary>
    public partial class CredentialsLogInControl
    {
        #region Events
        /// <summary>
        /// Raised after each credential check completes, whether it succeeded or not, provided the
        /// view model exists. Listeners read the outcome from
        /// ViewModel.UserDeviceAssociationStatus.
        /// </summary>
        public event Action UserExistsValidationCompleteEvent;
        #endregion
        private static readonly ILog Log = LogManager.GetLogger(typeof (CredentialsLoginWindow));
        public Window Owner { get; set; }
        public CredentialsLoginWindowViewModel ViewModel { get; private set; }
        public AuthenticationMode AuthenticationMode { get; private set; }

        public CredentialsLogInControl()
        {
            InitializeComponent();
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            // In the designer the Loaded handler is never attached, so ViewModel stays null there.
            Loaded += CredentialsLogInControl_Loaded;
        }

        public void Initialize(AuthenticationMode authenticationMode,  Window owner, string windowHeading, string positiveActionButtonContent, bool idReadOnly = false, bool showKeepMeLoggedIn = false)
        {
            AuthenticationMode = authenticationMode;
            Owner = owner;
            loginTitleTextBlock.Text = windowHeading;
            positiveActionButton.Content = positiveActionButtonContent;
        }

        void CredentialsLogInControl_Loaded(object sender, RoutedEventArgs e)
        {
            // ViewModel is only known from Loaded on. Before that it is null, and the handlers
            // guarded by a null check do nothing.
            ViewModel = DataContext as CredentialsLoginWindowViewModel;
            SetFocusToIdOrPassword();
        }

        private void SetFocusToIdOrPassword()
        {
            // An ID that is already filled in sends focus straight to the password box; otherwise
            // the user name field gets it.
            if (ViewModel!=null && !string.IsNullOrWhiteSpace(ViewModel.ID))
            {
                logInControl.passwordBox.Focus(); 
            }
            else
            {
                logInControl.labelUserName.Focus();
            }
        }

        private void ButtonCancelClick(object sender, RoutedEventArgs e)
        {
            // The spinner and button are reset before the owner closes, because a check in
            // progress may have left them in the working state.
            loginSpinner.Visibility = Visibility.Hidden;
            positiveActionButton.IsEnabled = true;
            // Cancels the login as closing the login window (Owner) does.
            Owner.Close();
        }

        private void PositiveActionButtonClick(object sender, RoutedEventArgs e)
        {
            // The spinner starts before validation. Only a clean validation leaves it running, and
            // in that case IsDeviceRegisteredHandler later calls IndicateReady.
            IndicateWorking();
            try
            {
                if (ViewModel != null)
                {
                    ViewModel.Validate(false);
                    if (ViewModel.ValidationErrors.Count == 0)
                    {
                        ViewModel.AreCredentialsValidAsync(Dispatcher, IsDeviceRegisteredHandler);
                    }
                    else
                    {
                        IndicateReady();
                    }

                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised synchronously land here; failures of the asynchronous
                // check arrive as e.Error in the handler.
                Log.Error("Failed to validate credentials on request", ex);
                IndicateReady();
                MessageUtil.ShowError(this, PeldeRel.Resources.Resources.Error, PeldeRel.Resources.Resources.Error_Unhandled_Error);
            }
        }

        private void IndicateWorking()
        {
            loginSpinner.Visibility = Visibility.Visible;
            loginSpinner.StartAnimation();
            ViewModel.IsLoginBtnEnabled = false;
            logInControl.passwordBox.IsEnabled = false;
        }

        private void IndicateReady()
        {
            loginSpinner.Visibility = Visibility.Hidden;
            ViewModel.IsLoginBtnEnabled = true;
            logInControl.passwordBox.IsEnabled = true;
        }

        private void IsDeviceRegisteredHandler(object sender, AsyncEventArgsGeneric<DeviceStatus> e)
        {
            // Ready is restored first, so the form is usable after every outcome, including
            // cancellation and a null view model.
            IndicateReady();
            if (ViewModel == null)
            {
                return;
            }
            // An error leaves the association status as Unknown instead of reading
            // ResultData.
            ViewModel.UserDeviceAssociationStatus = e.Error == null ? e.ResultData : DeviceStatus.Unknown;
            // Any result other than RegisteredByYou counts as a failed login, even without an error.
            // Validation is re-run with true, the password is cleared and focus returns to the
            // password box.
            if (e.Error != null || e.Cancled || e.ResultData != DeviceStatus.RegisteredByYou)
            {
                ViewModel.Validate(true);
                // Cancellation is checked before the error, so a canceled request is logged as
                // canceled even if an error is also set.
                if (e.Cancled)
                {
                    Log.Info("User canceled request to validate credentials");
                }
                else if (e.Error != null)
                {
                    Log.Warn("Failed to validate credentials in response", e.Error);
                }
                ViewModel.Password = string.Empty;
                logInControl.passwordBox.Focus();
            }
            //Raise event that the check is done
            if (UserExistsValidationCompleteEvent != null)
            {
                UserExistsValidationCompleteEvent();
            }
        }

        public string WindowHeading
        {
            // The heading and button text can also be changed through these properties after
            // Initialize, because they read and write the controls directly.
            get { return loginTitleTextBlock.Text; }
            set { loginTitleTextBlock.Text = value; }
        }
        public string PositiveActionButtonContent
        {
            get { return positiveActionButton.Content.ToString(); }
            set { positiveActionButton.Content = value; }
        }

        void LoginControlPasswordChanged(object sender, RoutedEventArgs e)
        {
            if (ViewModel != null)
            {
                // Errors are cleared only when the box holds text, so an empty box leaves the
                // errors already shown in place.
                if (!String.IsNullOrEmpty(logInControl.passwordBox.Password))
                {
                    ViewModel.ClearValidationErrors();
                }

            }
        }

        private void HyperlinkForgotPasswordClick(object sender, RoutedEventArgs e)
        {
            ShowForgotPasswordWindow();
        }
        private void ShowForgotPasswordWindow()
        {
            // The ID is handed to the reset window only when it is read-only; otherwise the window
            // gets null. ShowDialog blocks until that window closes.
            var forgotPassword = ViewModel.IdReadOnly ? new ForgotPasswordWindow(Owner, ViewModel.ID) : new ForgotPasswordWindow(Owner, null);
            forgotPassword.ShowDialog();
        }
    }
}
