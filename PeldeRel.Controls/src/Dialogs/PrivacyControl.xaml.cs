/*
 * Code-behind for a user control whose privacy link, when clicked, opens the privacy URL from the
 * shared resources through BrowserUtils.LaunchUrl.
 */
using System.Windows;
using System.Windows.Controls;
using PeldeRel.Controls.Navigation;

namespace PeldeRel.Controls.Dialogs
{
    public partial class PrivacyControl : UserControl
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(PrivacyControl));

        public PrivacyControl()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent because privacyLink only exists
            // once the XAML has been loaded.
            privacyLink.Click += PrivacyClick;
        }

        private void PrivacyClick(object sender, RoutedEventArgs routedEventArgs)
        {
            BrowserUtils.LaunchUrl(PeldeRel.Resources.Resources.Privacy_URL);
        }
    }
}
