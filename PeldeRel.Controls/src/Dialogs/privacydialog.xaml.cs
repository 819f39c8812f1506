/*
 * Code-behind that builds the dialog from its XAML markup and closes it when the close button is
 * clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace PeldeRel.Controls.Dialogs
{
    /// <summary>
    /// Interaction logic for PrivacyDialog.xaml
    /// </summary>
    public partial class PrivacyDialog
    {
        public PrivacyDialog()
        {
            // Loads the XAML content, so named controls exist before any handler runs.
            InitializeComponent();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
