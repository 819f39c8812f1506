/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML markup.
 */
namespace PeldeRel.Controls.Payment {
    using System.Windows.Controls;

    /// <summary>
    /// SubscriptionHeader
    /// </summary>
    public partial class SubscriptionHeader : UserControl {

        public SubscriptionHeader() {
            // Loads the XAML-defined content; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
