using System.Windows;
using System.Windows.Controls;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
namespace PeldeRel.Controls.Setting {
    /// <summary>
    /// The card on file and its billing address; Save changes the card.
    /// </summary>
    public partial class CreditCardInfo : UserControl {
        private readonly CreditCardVM card;
        private readonly BillingInfoVM billingInfo;

        public CreditCardInfo() {
            // Loads the markup; label1 stays null until this has run.
            InitializeComponent();
            Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            PaymentInfo info = credentials == null ? null
                : ZuoraBillingService.GetInstance().GetPaymentInfo(credentials.ID, credentials.Password, HardwareIdentifier.ReadLocal().Id);
            card = new CreditCardVM(info);
            card.GetCreditCardInfo(info);
            billingInfo = new BillingInfoVM(info);
            DataContext = card;
            BillingPanel.DataContext = billingInfo;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e) {
            Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            if (credentials != null) {
                card.SaveCard(billingInfo, credentials.ID, credentials.Password, HardwareIdentifier.ReadLocal().Id, true);
            }
        }
    }
}
