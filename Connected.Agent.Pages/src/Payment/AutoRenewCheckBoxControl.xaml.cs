/*
 * A WPF control whose checkbox click sends the new auto-renew setting, with the current
 * credentials and the local hardware id, to AutoRenewVM and shows the text it returns.
 */
using System.Windows;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Utils;

namespace Connected.Agent.Pages.Payment {

    public partial class AutoRenewCheckBoxControl : System.Windows.Controls.UserControl {

        public AutoRenewCheckBoxControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Ticking or unticking sets auto-renew on the user's current plan and shows the outcome.
        /// </summary>
        private void CheckBoxAutoRenewClick(object sender, RoutedEventArgs e) {
            Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            // Without credentials nothing is sent and the old outcome text stays.
            if (credentials != null) {
                // IsChecked is a nullable bool, so comparing with true turns an indeterminate
                // state into false.
                textBlockOutcome.Text = AutoRenewVM.SetAutoRenew(credentials.ID, credentials.Password,
                    HardwareIdentifier.ReadLocal().Id, checkBoxAutoRenew.IsChecked == true);
            }
        }
    }
}
