using System.Windows.Controls;

namespace PeldeRel.Controls.HeaderBar
{
    /// <summary>
    /// Interaction logic for BackupHeaderBar.xaml
    /// </summary>
    public partial class BackupHeaderBar : UserControl
    {
        /// <summary>
        /// Legend labels are fixed in XAML. This class has no logic.
        /// </summary>
        public BackupHeaderBar()
        {
            InitializeComponent();
        }
    }
}
