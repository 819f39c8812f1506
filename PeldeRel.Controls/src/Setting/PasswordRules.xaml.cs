/*
 * Code-behind for a rules panel that removes itself from view whenever its CloseMouseDown
 * mouse-button handler fires.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PeldeRel.Controls.Setting
{
    /// <summary>
    /// Interaction logic for PasswordRules.xaml
    /// </summary>
    public partial class PasswordRules : UserControl
    {
        public PasswordRules()
        {
            InitializeComponent();
        }

        private void CloseMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Collapsed rather than Hidden, so the panel also gives up its layout space.
            this.Visibility = Visibility.Collapsed;
        }
    }
}
