using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
namespace PeldeRel.Controls.Setting {
    /// <summary>
    /// The card on file and its billing address. Alone it changes the card; with a plan it is the
    /// card step of the change-plan flow, which saves the card and buys the plan.
    /// </summary>
    public partial class CreditCardInfo : UserControl {
        private readonly CreditCardVM card;
        private readonly BillingInfoVM billingInfo;
        private readonly PaymentPlanVM plans;

        public CreditCardInfo() : this(null) {
        }

        public CreditCardInfo(PaymentPlanVM plans) {
            // Loads the markup; label1 stays null until this has run.
            InitializeComponent();
            this.plans = plans;
            Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            PaymentInfo info = credentials == null ? null
                : ZuoraBillingService.GetInstance().GetPaymentInfo(credentials.ID, credentials.Password, HardwareIdentifier.ReadLocal().Id);
            card = new CreditCardVM(info);
            card.GetCreditCardInfo(info);
            billingInfo = new BillingInfoVM(info);
            DataContext = card;
            BillingPanel.DataContext = billingInfo;
            PurchaseOutcome.DataContext = plans;
            if (plans != null) {
                CancelButton.Visibility = Visibility.Visible;
                SaveButton.Content = "Buy";
            }
        }

        /// <summary>
        /// Saves the card (and in the change-plan flow buys the plan once the card is saved).
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e) {
            Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            if (credentials != null) {
                string deviceId = HardwareIdentifier.ReadLocal().Id;
                // Bought once, the plan is not offered to buy again from this step.
                if (card.SaveCard(billingInfo, credentials.ID, credentials.Password, deviceId, plans == null || plans.HasExistingSubscriptionInfo)
                    && plans != null && plans.Purchase(credentials.ID, credentials.Password, deviceId)) {
                    SaveButton.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Goes back to the plan step.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            plans.Step = 1;
            NavigationService.GetNavigationService(this).GoBack();
        }
    }
}
