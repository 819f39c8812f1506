using log4net;

namespace PeldeRel.Source
{
    /// <summary>
    /// Process-wide singleton that forwards backup and scan requests to the agent service.
    /// </summary>
    public class BackupService
    {
        /// <summary>
        /// Transfer progress of a backup, as the agent reports it.
        /// </summary>
        public class TransferInformation
        {
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(BackupService));
        private static readonly object LockObject = new object();
        private static volatile BackupService _instance;

        public static BackupService Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (LockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new BackupService();
                        }
                    }
                }
                return _instance;
            }
        }

        private BackupService()
        {
        }

        /// <summary>
        /// Asks the agent to start a backup.
        /// </summary>
        /// <returns>True if the agent accepted the request, false otherwise</returns>
        public bool Backup()
        {
            var svc = SoapAgentServiceApi.GetInstance();
            return svc.Backup();
        }

        /// <summary>
        /// Whether the agent's cache of the local file system is up to date.
        /// </summary>
        public bool IsBackupFileCacheValid
        {
            get
            {
                var svc = SoapAgentServiceApi.GetInstance();
                return svc.IsBackupFileCacheValid();
            }
        }

        /// <summary>
        /// Asks the agent to rescan the local file system.
        /// </summary>
        public void Scan()
        {
            Log.Debug("Requesting a scan.");
            var svc = SoapAgentServiceApi.GetInstance();
            svc.StartScan();
        }
    }
}
