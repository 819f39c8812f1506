namespace Connected.Agent.Pages.Payment {

    public partial class AutoRenewCheckBoxControl : System.Windows.Controls.UserControl {

        public AutoRenewCheckBoxControl() {
            InitializeComponent();
        }
    }
}
