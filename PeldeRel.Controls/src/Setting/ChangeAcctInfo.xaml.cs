/*
 * Runs an account settings page in which four text links switch the content panel between
 * password, e-mail, card and plan sections. Each switch records the page in the view model,
 * replaces the panel's previous content with a freshly built section, and highlights the chosen
 * link. The plan section opens at construction. It looks up the stored credentials and current
 * subscription, builds the plan list, and hosts the plan page in a frame under a step header.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PeldeRel.Controls.Setting.ViewModel;
using PeldeRel.Controls.Payment;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using Connected.ClusterAssignmentService.Datacontracts;


namespace PeldeRel.Controls.Setting
{
    /// <summary>
    /// Interaction logic for ChangeAcctInfo.xaml
    /// </summary>
    public partial class ChangeAcctInfo : UserControl
    {
        /// <summary>
        /// Only its Page value is set here, and it tracks which section is open.
        /// </summary>
        AccountInfoVM vm = new AccountInfoVM();

        public ChangeAcctInfo()
        {
            InitializeComponent();
            InitAcctPlan();
        }

        private void ChangePasswordText_MouseDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock textblock = sender as TextBlock;

            if (textblock != null)
            {
                vm.Page = AccountInfoVM.CurrentPage.CHANGE_PASSWORD;
                // Clearing first means any unsaved input in a section is lost whenever another
                // link, or the same one, is clicked.
                ContentPanel.Children.Clear();
                ContentPanel.Children.Add(new PasswordInfo());
                SetCurrentSelection(ChangePasswordText);
            }
        }

        private void ChangeEmailText_MouseDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock textblock = sender as TextBlock;

            if (textblock != null)
            {
                vm.Page = AccountInfoVM.CurrentPage.CHANGE_EMAIL;
                ContentPanel.Children.Clear();
                // Submitted as ChangeEmailWindow's OK does: the button waits for the outcome, and
                // a change done opens the section anew.
                var emailInfo = new EmailInfo();
                var submit = new Button { Content = "Change e-mail", HorizontalAlignment = HorizontalAlignment.Left };
                // Disabling the button before UpdateEmail blocks a second submit while one is
                // pending, and only the failure event turns it back on.
                submit.Click += (s, a) => { submit.IsEnabled = false; emailInfo.UpdateEmail(); };
                emailInfo.vm.EmailChangeFailedEvent += (s, a) => submit.IsEnabled = true;
                // textblock is the captured sender, so it passes the handler's TextBlock check;
                // the null event args are never read.
                emailInfo.vm.EmailChangedEvent += (s, a) => ChangeEmailText_MouseDown(textblock, null);
                ContentPanel.Children.Add(new StackPanel { Children = { emailInfo, submit } });
                SetCurrentSelection(ChangeEmailText);
            }
        }

        private void ChangeCCInfoText_MouseDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock textblock = sender as TextBlock;

            if (textblock != null)
            {
                vm.Page = AccountInfoVM.CurrentPage.CHANGE_CC;
                ContentPanel.Children.Clear();
                ContentPanel.Children.Add(new CreditCardInfo());
                SetCurrentSelection(ChangeCCInfoText);
            }
        }

        private void ChangeAcctPlanText_MouseDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock textblock = sender as TextBlock;

            if (textblock != null)
            {
                // The plan section is rebuilt from scratch on every click, and the current
                // subscription is read again each time.
                InitAcctPlan();
            }
        }

        /// <summary>
        /// The user's current plan, if any, is the one selected and makes the purchase an upgrade.
        /// The step indicator above the Frame follows the flow's steps.
        /// </summary>
        private void InitAcctPlan()
        {
            vm.Page = AccountInfoVM.CurrentPage.CHANGE_PLAN;
            ContentPanel.Children.Clear();
            Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            // Without stored credentials no subscription lookup is made, so existingPlan stays
            // null and HasExistingSubscriptionInfo becomes false.
            SubscriptionPlan existingPlan = credentials == null ? null
                : ZuoraBillingService.GetInstance().GetUserSubscriptionPlan(credentials.ID, credentials.Password, HardwareIdentifier.ReadLocal().Id);
            PaymentPlanVM plans = PaymentPlanVM.FetchAvailablePlans(existingPlan, false, false);
            plans.HasExistingSubscriptionInfo = existingPlan != null;
            var steps = new PaymentHeaderControl { StepNumber = plans.Step };
            // Any property change, not just a change to Step, re-reads Step, which keeps the
            // header matched to the flow.
            plans.PropertyChanged += (sender, e) => steps.StepNumber = plans.Step;
            // The navigation chrome is hidden, so the frame offers no back or forward buttons of
            // its own.
            var changeAcctPlan = new Frame { NavigationUIVisibility = System.Windows.Navigation.NavigationUIVisibility.Hidden };
            changeAcctPlan.Navigate(new Controls.Payment.PaymentPlan { DataContext = plans }); // Navigate to PaymentPlan.xaml
            // The header docks to the top, and the frame, as the DockPanel's last child, fills the
            // remaining space.
            DockPanel.SetDock(steps, Dock.Top);
            ContentPanel.Children.Add(new DockPanel { Children = { steps, changeAcctPlan } });
            SetCurrentSelection(ChangeAcctPlanText);
        }

        private void SetCurrentSelection(TextBlock currentSelection)
        {
            // All four backgrounds are reset first, so exactly one link is highlighted at a time.
            ChangePasswordText.Background = null;
            ChangeEmailText.Background = null;
            ChangeCCInfoText.Background = null;
            ChangeAcctPlanText.Background = null;
            currentSelection.Background = new System.Windows.Media.SolidColorBrush(
                System.Windows.Media.Colors.Yellow);
        }
    }
}
