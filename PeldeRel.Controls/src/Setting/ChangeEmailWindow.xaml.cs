/*
 * Dialog for changing the email through EmailControl's view model, which it also uses as its data
 * context. OK disables both buttons and clears AllowClose until the view model raises its success
 * or failure event. Success closes the window; failure re-enables it for another try.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Automation;
using PeldeRel.Presentation.Controls;

namespace PeldeRel.Controls.Setting
{
    public partial class ChangeEmailWindow : LorronoWindow
    {
        public ChangeEmailWindow()
        {
            InitializeComponent();

            this.DataContext = EmailControl.vm;

            buttonCancel.Click += new RoutedEventHandler(ButtonCancel_Click);
            buttonOK.Click += new RoutedEventHandler(buttonOK_Click);

            // These handlers are the only code shown that undoes the lock-out from buttonOK_Click,
            // so without them the buttons stay disabled.
            EmailControl.vm.EmailChangedEvent += new EventHandler(EmailControl_EmailChangedEvent);
            EmailControl.vm.EmailChangeFailedEvent += new EventHandler(EmailControl_EmailChangeFailedEvent);
        }

        void EmailControl_EmailChangeFailedEvent(object sender, EventArgs e)
        {
            // Restores the state from before OK but leaves the window open so the user can retry
            // or cancel.
            AllowClose = true;
            buttonCancel.IsEnabled = true;
            buttonOK.IsEnabled = true;
        }

        void EmailControl_EmailChangedEvent(object sender, EventArgs e)
        {
            AllowClose = true;
            buttonCancel.IsEnabled = true;
            buttonOK.IsEnabled = true;
            this.Close();

        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // Both buttons stay off until EmailChangedEvent or EmailChangeFailedEvent fires.
            buttonOK.IsEnabled = false;
            buttonCancel.IsEnabled = false;
            this.AllowClose = false;
            EmailControl.UpdateEmail();
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs routedEventArgs)
        {
            this.Close();
        }
    }
}
