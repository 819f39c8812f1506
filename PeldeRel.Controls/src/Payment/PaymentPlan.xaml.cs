/*
 * A page where the user picks a plan from the PaymentPlanVM in its DataContext. Next moves that
 * view model to step 2 and opens the card page with it, and Cancel goes back.
 */
using System.Windows;
using System.Windows.Controls;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Payment
{
    /// <summary>
    /// Interaction logic for PaymentPlan.xaml
    /// </summary>
    public partial class PaymentPlan : Page
    {
        public PaymentPlan()
        {
            InitializeComponent();
        }

        //
        // Event handlers
        //
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The plan picked leads to the card step.
        /// </summary>
        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            PaymentPlanVM plans = DataContext as PaymentPlanVM;
            // Without a view model or a selected plan, Next does nothing and the page stays.
            if (plans != null && plans.SelectedPlan != null)
            {
                plans.Step = 2;
                NavigationService.Navigate(new Setting.CreditCardInfo(plans));
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // GoBack throws when there is no back entry, so with an empty journal Cancel does
            // nothing.
            if (NavigationService.CanGoBack)
            {
                NavigationService.GoBack();
            }
        }
    }
}
