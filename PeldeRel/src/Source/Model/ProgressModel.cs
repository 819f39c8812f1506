using PeldeRel.Source.Utils;

namespace PeldeRel.Source.Model
{
    /// <summary>
    /// What the progress views read from the agent: the state of the running transfer, the
    /// account's backup limit and how much is backed up. Every call asks the agent again.
    /// </summary>
    public class ProgressModel
    {
        private static IAgentServiceApi ServiceApi
        {
            get { return SoapAgentServiceApi.GetInstance(); }
        }

        public bool IsTransferInProgress()
        {
            return ServiceApi.isAnyProtocolActivityInProgress();
        }

        public CNSTransferStatus GetTransferStatus()
        {
            return ServiceApi.GetTransferStatus();
        }

        /// <summary>
        /// An account without a size limit is unlimited.
        /// </summary>
        public bool IsUnlimitedAccount()
        {
            return !ServiceApi.GetBackupLimitSettings().useSizeLimit;
        }

        public double GetBackupLimitBytes()
        {
            return (double)ServiceApi.GetBackupLimitSettings().limitInMB * FileSizeFormatter.OneMb;
        }

        public double GetBackedupBytes()
        {
            return ServiceApi.GetProtectedFilesSummary().nSize;
        }
    }
}
