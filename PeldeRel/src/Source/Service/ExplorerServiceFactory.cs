/*
 * Hands out one of two shared explorer services, chosen by tree view mode, through a single lazily
 * created factory instance.
 */
using PeldeRel.Source.Backup;
namespace PeldeRel.Source.Service
{
    public class ExplorerServiceFactory
    {
        private static ExplorerServiceFactory _instance;
        private readonly IExplorerService _backupService;
        private readonly IExplorerService _restoreService;

        public static ExplorerServiceFactory GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ExplorerServiceFactory();
            }

            return _instance;
        }

        /// <summary>
        /// Backup mode returns the file system service and Restore mode returns the retrieve
        /// service; any other mode value is logged and rejected with ArgumentException.
        /// </summary>
        public IExplorerService GetExplorerService(TreeViewModelMode mode)
        {
            if (mode.Equals(TreeViewModelMode.Backup))
            {
                return _backupService;
            }

            if (mode.Equals(TreeViewModelMode.Restore))
            {
                return _restoreService;
            }

            log.Error("Invalid argument: " + mode);
            throw new System.ArgumentException("Invalid argument: " + mode);
        }

        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(ExplorerServiceFactory));

        /// <summary>
        /// Both services are built once here, so every caller asking for the same mode gets the
        /// same service object.
        /// </summary>
        private ExplorerServiceFactory()
        {
            _backupService = new FileSystemExplorerService();
            _restoreService = new RetrieveExplorerService();
        }
    }
}
