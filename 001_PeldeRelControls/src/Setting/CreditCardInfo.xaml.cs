using System.Windows;
using System.Windows.Controls;
namespace PeldeRel.Controls.Setting {
    public partial class CreditCardInfo : UserControl {
        public CreditCardInfo() {
            // Loads the markup; label1 stays null until this has run.
            InitializeComponent();
        }
    }
}
