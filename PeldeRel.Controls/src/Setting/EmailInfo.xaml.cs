/*
 * Code-behind for an email change control. It creates its own EmailInfoVM as the data context and
 * shows the current address once at construction. Each edit in the new and verification boxes is
 * copied into the view model as it happens. UpdateEmail hands the change over to the view model,
 * and EmailReadyForChange is a bindable flag that defaults to false.
 */
namespace PeldeRel.Controls.Setting
{
    using System.Windows;

    using PeldeRel.Controls.Setting.ViewModel;

    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EmailInfo.xaml
    /// </summary>
    public partial class EmailInfo : UserControl
    {

        public readonly EmailInfoVM vm;


        public EmailInfo()
        {
            this.InitializeComponent();

            this.vm = new EmailInfoVM();
            // The error text blocks bind to the view model, wherever the control is placed.
            this.DataContext = this.vm;
            // Read only once here, so the old address box does not follow later changes to the
            // stored email.
            OldEmail.Text = this.vm.GetEmail();

            this.NewEmail.TextChanged += this.NewEmail_EmailChanged;
            this.VerifyEmail.TextChanged += this.VerifyEmail_EmailChanged;
        }

        public static readonly DependencyProperty EmailReadyForChangeProperty =
 DependencyProperty.Register("EmailReadyForChange", typeof(bool), typeof(EmailInfo), new UIPropertyMetadata(false));
        public bool EmailReadyForChange
        {
            get { return (bool)GetValue(EmailReadyForChangeProperty); }
            set { SetValue(EmailReadyForChangeProperty, value); }
        }

        public void UpdateEmail()
        {
            this.vm.TryUpdateEmailAsync();
        }

         private void NewEmail_EmailChanged(object sender, RoutedEventArgs e)
        {
            this.vm.NewEmail = NewEmail.Text;
        }

        private void VerifyEmail_EmailChanged(object sender, RoutedEventArgs e)
        {
            this.vm.VerifyEmail = VerifyEmail.Text;
        }
    }
}
