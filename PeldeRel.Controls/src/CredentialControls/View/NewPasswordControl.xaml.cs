/*
 * Code-behind for a password-entry user control whose constructor only loads its XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace PeldeRel.Controls.CredentialControls.View
{
    /// <summary>
    /// Interaction logic for NewPasswordControl.xaml
    /// </summary>
    public partial class NewPasswordControl : UserControl
    {
        public NewPasswordControl()
        {
            InitializeComponent();
        }
    }
}
