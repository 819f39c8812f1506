using System.Windows.Controls;
using PeldeRel.Controls.Setting.ViewModel;

namespace PeldeRel.Controls.Setting
{
    /// <summary>
    /// Interaction logic for Updates.xaml
    /// </summary>
    public partial class Updates : UserControl
    {
        /// <summary>
        /// One view model per control, used as the DataContext.
        /// </summary>
        private readonly ApplicationViewModel _applicationViewModel = new ApplicationViewModel();
        public Updates()
        {
            InitializeComponent();

            DataContext = _applicationViewModel;

            // Initialize is queued on the dispatcher so that the constructor returns and the
            // control can appear before the upgrade info loads.
            Dispatcher.BeginInvoke(new System.Action(GetAgentSummaryUpgradeInfo));
        }

        /// <summary>
        /// Retrieves the summary info for the agent upgrade.
        /// </summary>
        private void GetAgentSummaryUpgradeInfo()
        {
                _applicationViewModel.Initialize();
        }

   
    }
}
