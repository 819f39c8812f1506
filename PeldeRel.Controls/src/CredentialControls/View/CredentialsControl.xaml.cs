/*
 * Code-behind for a user control that re-raises its password box's change notification as its own
 * PasswordChanged event. PasswordBoxPasswordChanged hands off to FirePasswordChangedEvent, which
 * passes the original sender and args on when anyone has subscribed.
 */
using System.Windows;
using System.Windows.Controls;

namespace PeldeRel.Controls.CredentialControls.View
{
    /// <summary>
    /// Interaction logic for CredentialsControl.xaml
    /// </summary>
    public partial class CredentialsControl : UserControl
    {
        public CredentialsControl()
        {
            InitializeComponent();
        }

        public event RoutedEventHandler PasswordChanged;

        private void FirePasswordChangedEvent(object sender, RoutedEventArgs e)
        {
            if (PasswordChanged != null)
                PasswordChanged(sender, e);
        }

        private void PasswordBoxPasswordChanged(object sender, RoutedEventArgs e)
        {
            FirePasswordChangedEvent(sender, e);
        }
    }
}
