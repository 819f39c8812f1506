/*
 * Shows a login window that stays tied to an owner window. The constructor builds and binds the
 * view model, sets the owner, sets up the embedded credentials control and hooks load, resize and
 * drag events. Dragging or resizing moves the owner to the same top-left corner, and minimize,
 * restore and maximize are applied to the owner as well. The window closes itself only when the
 * control reports an authentic user. Any other close is cancelled and closes the owner instead.
 */
using System;
using System.Windows;
using System.Windows.Input;
using PeldeRel.Controls.CredentialControls.ViewModel;
using PeldeRel.Presentation.Controls;
using log4net;
using PeldeRel.Controls.Dialogs;

using SystemParameters = System.Windows.SystemParameters;

namespace PeldeRel.Controls.CredentialControls.View
{
    /// <summary>
    /// Interaction logic for CredentialsLoginWindow.xaml
    /// </summary>
    public partial class CredentialsLoginWindow : LorronoWindow
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(CredentialsLoginWindow));
        /// <summary>
        /// Captured by HideWindowInTray and restored by UnHideWindowFromTray; until the window is
        /// first hidden it holds the enum default, WindowState.Normal.
        /// </summary>
        private WindowState _savedCredentialWindowState;
        public CredentialsLoginWindowViewModel ViewModel { get; private set; }
        /// <summary>
        /// Set to true only after an authentic login; OnClosing reads it to decide whether to let
        /// the close go ahead.
        /// </summary>
        private bool UserLoggedInAction { get; set; }
        public CredentialsLoginWindow(AuthenticationMode authenticationMode, Window owner, string windowHeading,
            string positiveActionButtonContent, bool idReadOnly = false, bool showKeepLoggedIn = true,
            bool keepLoggedIn = false, Rect? windowSize = null)
        {
            UserLoggedInAction = false;
            // Must run before the control setup below, because that setup uses
            // credentialsLogInControl, which is created from the XAML here.
            InitializeComponent();
            InitializeViewModel(authenticationMode, idReadOnly, showKeepLoggedIn, keepLoggedIn);
            InitializeWindow(owner);
            InitializeCredentialsLogInControl(authenticationMode, owner, windowHeading, positiveActionButtonContent,
                idReadOnly, showKeepLoggedIn);
            Loaded += CredentialWindowLoaded;
            SizeChanged += CredentialsLoginWindowSizeChanged;
            // An explicit size replaces the XAML size and position, but the Loaded handler can
            // still shrink the height to fit the screen.
            if (windowSize.HasValue)
            {
                SizeWindow(windowSize.Value);
            }
            // A press anywhere on the window starts a drag; DragMove throws when the left button
            // is not down, so failures are logged instead of being allowed to escape the handler.
            MouseDown += delegate
            {
                try
                {
                    //Enables Window Dragging
                    DragMove();
                    // After the drag ends, the owner is moved to the same top-left corner so the
                    // two windows stay stacked.
                    UpdateOwnerWindowLocation();
                }
                catch (Exception ex)
                {
                    Log.Warn("Exception during mouse down event in credentials window", ex);
                }
            };
        }


        private void CredentialsLoginWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateOwnerWindowLocation();
        }

        private void CredentialWindowLoaded(object sender, RoutedEventArgs e)
        {
            // This is subscribed before the WindowState assignments below, so copying the owner's
            // state also runs the portrait check.
            StateChanged += OnStateChanged;

            SizeWindowToScreen();
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            if (Owner != null)
            {
                Visibility = Owner.Visibility;
                if (Owner.IsVisible)
                {
                    // Copies the owner's state unless the owner is minimized; for example, a
                    // maximized owner gives a maximized login window, and a minimized owner gives
                    // Normal.
                    WindowState = Owner.WindowState != WindowState.Minimized
                        ? Owner.WindowState
                        : WindowState.Normal;
                }
            }
            else
            {
                WindowState = WindowState.Normal;
            }
            credentialsLogInControl.logInControl.passwordBox.Focus();
        }

        private void OnStateChanged(object sender, EventArgs eventArgs)
        {
            // Minimized states are skipped, so the minimize done by the portrait check raises
            // StateChanged without repeating the check.
            if (WindowState != WindowState.Minimized)
            {
                CheckPortraitOrientation();
            }
        }
        private void CheckPortraitOrientation()
        {
            // Check for a portrait orientation of the display
            if (SystemParameters.PrimaryScreenHeight > SystemParameters.PrimaryScreenWidth)
            {
                // For example, on a 1080x1920 screen the height is greater than the width, so the
                // error is shown without an owner and the window is minimized.
                MessageUtil.ShowError(null, PeldeRel.Resources.Resources.App_OnStartup_PortraitOrientation_Title,
                    PeldeRel.Resources.Resources.App_OnStartup_PortraitOrientation_Instruction);
                WindowState = WindowState.Minimized;
            }
        }

        private void SizeWindowToScreen()
        {
            Rect area = SystemParameters.WorkArea;
            // Only a window taller than the work area shrinks; for a work area of 1040 and a
            // Height of 1100, MinHeight and Height both become 1030.
            if (area.Height < Height)
            {
                MinHeight = SystemParameters.WorkArea.Height - 10;
                Height = MinHeight;
            }
        }

        private void UpdateOwnerWindowLocation()
        {
            if (Owner == null) return;
            Owner.Top = Top;
            Owner.Left = Left;
        }

        public void SizeWindow(Rect windowSize)
        {
            Top = windowSize.Top;
            Left = windowSize.Left;
            Width = windowSize.Width;
            Height = windowSize.Height;
        }
        private void InitializeCredentialsLogInControl(AuthenticationMode authenticationMode, Window owner,
            string windowHeading, string positiveActionButtonContent, bool idReadOnly, bool showKeepMeLoggedIn)
        {
            // The control is given this window, not the owner, as its host window.
            credentialsLogInControl.Initialize(authenticationMode, this, windowHeading, positiveActionButtonContent,
                idReadOnly, showKeepMeLoggedIn);
            // This completion event is the only route by which a successful login closes the
            // window.
            credentialsLogInControl.UserExistsValidationCompleteEvent +=
                CredentialsLogInControlUserExistsValidationCompleteEvent;
        }

        private void InitializeViewModel(AuthenticationMode authenticationMode, bool idReadOnly, bool showKeepLoggedIn,
            bool keepLoggedIn, bool showDropShadow = true)
        {
            bool saveCred = keepLoggedIn;
            ViewModel = new CredentialsLoginWindowViewModel(authenticationMode, null, saveCred);
            DataContext = ViewModel;
            ViewModel.IdReadOnly = idReadOnly;
            ViewModel.ShowKeepLoggedIn = showKeepLoggedIn;
            // The constructor never passes showDropShadow, so the view model always gets true
            // here.
            ViewModel.ShowDropShadow = showDropShadow;
        }


        private void InitializeWindow(Window owner)
        {
            // With a null owner, Owner stays unset, and the Loaded handler and OnClosing take
            // their no-owner paths.
            if (owner != null)
            {
                Owner = owner;
            }
            ShowInTaskbar = false;
        }

        private void CredentialsLogInControlUserExistsValidationCompleteEvent()
        {
            // The flag must be set before Close so that OnClosing does not cancel the close and
            // shut the owner instead.
            if (ViewModel != null && ViewModel.IsUserAuthentic)
            {
                UserLoggedInAction = true;
                Close();
            }
        }

        #region Minimize, Restore, Maximize & Close

        /// <summary>
        /// Each of these three commands applies the matching state to the owner first and then runs
        /// the base behaviour on this window.
        /// </summary>
        protected override void OnMinimizeCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (Owner != null)
            {
                Owner.WindowState = WindowState.Minimized;
            }
            Log.Debug("Minimizing the the Login Page.");
            base.OnMinimizeCommand(sender, e);
        }

        protected override void OnRestoreCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (Owner != null)
            {
                Owner.WindowState = WindowState.Normal;
            }
            Log.Debug("Restoring the the Login Page.");
            base.OnRestoreCommand(sender, e);

            // To focus on password Box when restoring from minimization
            Focus();
        }

        protected override void OnMaximizeCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (Owner != null)
            {
                Owner.WindowState = WindowState.Maximized;
            }
            Log.Debug("Maximizing the the Login Page.");
            base.OnMaximizeCommand(sender, e);
            // To focus on password Box when maximizing from screen
            Focus();
        }

        #endregion

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Any close other than a successful login is cancelled and closes the owner instead.
            // Without an owner the close goes ahead.
            if (!UserLoggedInAction && Owner != null)
            {
                e.Cancel = true;
                Owner.Close();
            }
        }
        /// <summary>
        ///     Sets opacity to Zero and stores the current window before hiding.
        /// </summary>
        public void HideWindowInTray()
        {
            // The state is saved before minimizing; saving it afterwards would always record
            // Minimized.
            _savedCredentialWindowState = WindowState;
            Opacity = 0;
            WindowState = WindowState.Minimized;
        }

        /// <summary>
        ///     Sets opacity to 1 for a hidden window
        /// </summary>
        public void UnHideWindowFromTray()
        {
            Opacity = 1;
            // Restores the state saved by HideWindowInTray, or Normal if the window was never
            // hidden.
            WindowState = _savedCredentialWindowState;
            credentialsLogInControl.logInControl.passwordBox.Focus();
            // Clears validation messages from before the hide so they don't reappear when the
            // window is shown again.
            ViewModel.ClearValidationErrors();
        }
    }
}
