using System;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source;
using log4net;

namespace PeldeRel.Controls.Setting.ViewModel
{
    /// <summary>
    /// The agent upgrade summary shown on the Updates page: the agent's current version and when
    /// it was last upgraded.
    /// </summary>
    public class ApplicationViewModel : ViewModelBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ApplicationViewModel));

        private string _currentAgentVersion;
        private string _lastUpgradeDate;

        public string CurrentAgentVersion
        {
            get { return _currentAgentVersion; }
            private set
            {
                _currentAgentVersion = value;
                OnPropertyChanged("CurrentAgentVersion");
            }
        }

        public string LastUpgradeDate
        {
            get { return _lastUpgradeDate; }
            private set
            {
                _lastUpgradeDate = value;
                OnPropertyChanged("LastUpgradeDate");
            }
        }

        /// <summary>
        /// Reads the upgrade summary from the agent. Failures are only logged and leave the values
        /// as they were.
        /// </summary>
        public void Initialize()
        {
            try
            {
                IAgentServiceApi client = SoapAgentServiceApi.GetInstance();
                CNSAgentUpgradeSummary summary = client.GetAgentUpgradeSummary();
                if (summary == null)
                {
                    Log.Warn("The agent returned no upgrade summary.");
                    return;
                }
                CurrentAgentVersion = summary.currentAgentVersion;
                LastUpgradeDate = summary.lastUpgradeDate;
            }
            catch (Exception e)
            {
                Log.Error("Could not get the agent upgrade summary. " + e.Message);
            }
        }
    }
}
