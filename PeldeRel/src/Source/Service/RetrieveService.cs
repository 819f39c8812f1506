/*
 * Acts as a singleton front end for restore. Each method fetches the agent service instance and
 * forwards calls about selection, status and restore to it. Preparing a retrieve raises the start
 * event, asks the service to prepare, then polls every 500 ms until the UI file cache is populated
 * and raises the complete event. That polling runs on a BackgroundWorker in ForcePrepareRetrieve
 * and on the caller's thread in ForcePrepareRetrieveAndWaitTillCompletion. InitializeRetrieve
 * subscribes a one-shot handler that clears the restore-as-of date when the next preparation
 * completes. The selection methods read each dictionary value as a path and split values that
 * contain the tDate separator into a path and a tDate.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using PeldeRel.Source.Model;
using PeldeRel.Source.SOAP;
using PeldeRel.Source.Utils;
using log4net;

namespace PeldeRel.Source.Service
{
    public delegate void OnPrepareForRetrieveStart();

    public delegate void OnPrepareForRetrieveComplete();

    public class RetrieveService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (RetrieveService));
        private static readonly object LockObject = new object();
        private static volatile RetrieveService _instance;

        /// <summary>
        /// The time between checks of whether cache population is still in progress.
        /// </summary>
        private const int ScanningPollIntervalMs = 500;

        private OnPrepareForRetrieveStart _onPrepareRetrieveStart;
        private OnPrepareForRetrieveComplete _onPrepareRetrieveComplete;
        /// <summary>
        /// These accessors add and remove handlers without a lock. Each reads the current delegate,
        /// builds the combined delegate and swaps it in with CompareExchange only if the field is
        /// unchanged; otherwise it retries with the value it found, so concurrent subscribers don't
        /// overwrite each other.
        /// </summary>
        public event OnPrepareForRetrieveStart OnPrepareRetrieveStart
        {
            add
            {
                OnPrepareForRetrieveStart onPrepareRetrieveStart = _onPrepareRetrieveStart;
                OnPrepareForRetrieveStart comparand;
                do
                {
                    comparand = onPrepareRetrieveStart;
                    OnPrepareForRetrieveStart value2 =
                        (OnPrepareForRetrieveStart)
                        Delegate.Combine(comparand, value);
                    onPrepareRetrieveStart =
                        Interlocked.CompareExchange(ref _onPrepareRetrieveStart, value2,
                            comparand);
                } while (onPrepareRetrieveStart != comparand);

            }
            // Delegate.Remove drops the last matching occurrence, and removing a handler that was
            // never added leaves the list as it was.
            remove
            {
                OnPrepareForRetrieveStart onPrepareRetrieveStart = _onPrepareRetrieveStart;
                OnPrepareForRetrieveStart comparand;
                do
                {
                    comparand = onPrepareRetrieveStart;
                    OnPrepareForRetrieveStart value2 =
                        (OnPrepareForRetrieveStart)
                        Delegate.Remove(comparand, value);
                    onPrepareRetrieveStart =
                        Interlocked.CompareExchange(ref _onPrepareRetrieveStart, value2,
                            comparand);
                } while (onPrepareRetrieveStart != comparand);

            }
        }

        /// <summary>
        /// Uses the same compare-and-swap retry loop as the start event.
        /// </summary>
        public event OnPrepareForRetrieveComplete OnPrepareRetrieveComplete
        {
            add
            {
                OnPrepareForRetrieveComplete onPrepareRetrieveComplete = _onPrepareRetrieveComplete;
                OnPrepareForRetrieveComplete comparand;
                do
                {
                    comparand = onPrepareRetrieveComplete;
                    OnPrepareForRetrieveComplete value2 =
                        (OnPrepareForRetrieveComplete)
                        Delegate.Combine(comparand,
                                         value);
                    onPrepareRetrieveComplete =
                        Interlocked.CompareExchange(ref _onPrepareRetrieveComplete, value2,
                                                    comparand);
                } while (onPrepareRetrieveComplete != comparand);

            }
            remove
            {
                OnPrepareForRetrieveComplete onPrepareRetrieveComplete =
                    _onPrepareRetrieveComplete;
                OnPrepareForRetrieveComplete comparand;
                do
                {
                    comparand = onPrepareRetrieveComplete;
                    OnPrepareForRetrieveComplete
                        value2 =
                            (OnPrepareForRetrieveComplete)
                            Delegate.Remove(
                                comparand,
                                value);
                    onPrepareRetrieveComplete =
                        Interlocked.CompareExchange(ref _onPrepareRetrieveComplete, value2,
                                                    comparand);
                } while (onPrepareRetrieveComplete != comparand);

            }
        }

        /// <summary>
        /// The first null check is made without the lock for speed. The second check inside the
        /// lock ensures that threads racing on first access create only one instance.
        /// </summary>
        public static RetrieveService Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (LockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new RetrieveService();
                        }
                    }
                }
                return _instance;
            }
        }

        private RetrieveService()
        {
        }

        /// <summary>
        /// This must be called before calling PrepareRetrieve since it hook up appropriate completion events.
        /// </summary>
        public void InitializeRetrieve()
        {
            // Each call adds another subscription, and the handler removes itself after it runs.
            OnPrepareRetrieveComplete += SetRestoreDate;
        }

        /// <summary>
        /// Clears the as-of date by passing null, then unsubscribes, so one InitializeRetrieve call
        /// affects only one completion.
        /// </summary>
        private void SetRestoreDate()
        {
            var svc = SoapAgentServiceApi.GetInstance();
            svc.SetRestoreAsOfDate(null);
            OnPrepareRetrieveComplete -= SetRestoreDate;

        }

        /// <summary>
        /// Checks to see whether any protocol activity is currently in progress
        /// </summary>
        /// <returns>true if any protocol activity is currently in progress</returns>
        public bool IsInProgress()
        {
            var svc = SoapAgentServiceApi.GetInstance();
            return svc.isAnyProtocolActivityInProgress();
        }

        /// <summary>
        /// Get the transfer status information from the agent service
        /// </summary>
        public TransferStatus GetTransferStatus()
        {
            var svc = SoapAgentServiceApi.GetInstance();
            return TransferStatus.FromCnsTransferStatus(svc.GetTransferStatus());
        }

        /// <summary>
        /// Performs a restore, asking for the password first when one is required.
        /// </summary>
        public bool Restore()
        {
            // If the service says a password is needed, the user is prompted. If the prompt throws
            // or is canceled, the method returns false before the service's Restore is called. The
            // tech id is always sent empty.
            var svc = SoapAgentServiceApi.GetInstance();

            var passwordRequired = new CNSPasswordRequired();

            // The request object is sent to the service and replaced by the object it returns.
            passwordRequired = svc.GetPasswordRequired(passwordRequired);

            if (passwordRequired.PasswordRequired)
            {
                var credentials = new Credentials();

                try
                {
                    credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
                }
                catch (Exception e)
                {
                    Log.Error("Failed to retrieve the password", e);
                    return false;
                }

                if (credentials != null)
                    svc.SetTechIdAndPassword("", credentials.Password);
                else
                {
                    Log.Warn("User canceled the login, restore will fail.");
                    return false;
                }
            }
            return svc.Restore();
        }

        /// <summary>
        /// Cancels the restore operation.
        /// </summary>
        public void CancelRestore()
        {
            var svc = SoapAgentServiceApi.GetInstance();
            svc.CancelRestore();
        }

        /// <summary>
        /// Get the transfer type from the transfer status.
        /// </summary>
        public SOAPLOGINTYPE GetTransferType()
        {
            return GetTransferStatus().GetTransferType();
        }

        /// <summary>
        /// Dictionary keys are ignored. A plain path is resolved by listing its parent directory
        /// and finding the entry whose decoded name equals the full path, using an ordinal exact
        /// match. That entry's tDate is then used, and a path with no match is skipped silently.
        /// </summary>
        public void AddFiles(StringDictionary selections)
        {
            var svc = SoapAgentServiceApi.GetInstance();
            CNSDirectoryInfo cnsInfo = null;
            foreach (DictionaryEntry file in selections)
            {
                var path = file.Value.ToString();
                // We have to check for links so we account for copies on write.
                if (path.Contains(FileUtil.TdateSeparator))
                {
                    // The string with the tDate is a composite
                    string noTDate;
                    uint tDate;
                    // Splits the composite value into the path without its tDate and the numeric
                    // tDate.
                    FileUtil.ExtractFileNameAndTDate(path, out noTDate, out tDate);
                    svc.IncludeRestoreFile(noTDate, tDate);
                }
                else
                {
                    var dirname = FileUtil.GetDirectoryName(path);

                    cnsInfo = svc.GetRestoreDirectoryInfo(dirname);
                    if (cnsInfo.files != null)
                    {
                        var fileInfo = cnsInfo.files.FirstOrDefault(a => StringEncoder.DecodeString(a.msName) == path);
                        if (fileInfo != null)
                        {
                            svc.IncludeRestoreFile(path, fileInfo.mTDate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors AddFiles, but excludes the resolved files instead of including them.
        /// </summary>
        public void RemoveFiles(StringDictionary selections)
        {
            var svc = SoapAgentServiceApi.GetInstance();
            CNSDirectoryInfo cnsInfo = null;
            foreach (DictionaryEntry file in selections)
            {
                var path = file.Value.ToString();
                // We have to check for links so we account for copies on write.
                if (path.Contains(FileUtil.TdateSeparator))
                {
                    // The string with the tDate is a composite
                    string noTDate;
                    uint tDate;
                    FileUtil.ExtractFileNameAndTDate(path, out noTDate, out tDate);
                    svc.ExcludeRestoreFile(noTDate, tDate);
                }
                else
                {
                    var dirname = FileUtil.GetDirectoryName(path);

                    cnsInfo = svc.GetRestoreDirectoryInfo(dirname);
                    if (cnsInfo.files != null)
                    {
                        var fileInfo = cnsInfo.files.FirstOrDefault(a => StringEncoder.DecodeString(a.msName) == path);
                        if (fileInfo != null)
                        {
                            svc.ExcludeRestoreFile(path, fileInfo.mTDate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A plain folder path is included with tDate 0; a composite value supplies its own tDate.
        /// </summary>
        public void AddFolders(StringDictionary selections)
        {
            IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();
            foreach (DictionaryEntry file in selections)
            {
                var path = file.Value.ToString();
                // We have to check for links so we account for copies on write.
                if (path.Contains(FileUtil.TdateSeparator))
                {
                    // The string with the tDate is a composite
                    string converted;
                    uint tDate;
                    FileUtil.ExtractFileNameAndTDate(path, out converted, out tDate);
                    svc.IncludeRestoreFolder(converted, tDate);
                }
                else
                {
                    svc.IncludeRestoreFolder(path, 0);
                }
            }
        }

        /// <summary>
        /// Only composite values lead to an exclusion. The path with its tDate removed is passed on
        /// without the tDate, while plain paths leave tDateRemoved empty and are only logged as a
        /// warning.
        /// </summary>
        public void RemoveFolders(StringDictionary selections)
        {
            IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();
            foreach (DictionaryEntry folder in selections)
            {
                var path = folder.Value.ToString();
                var tDateRemoved = string.Empty;

                // We have to check for links so we account for copies on write.
                if (path.Contains(FileUtil.TdateSeparator))
                {
                    // The string with the tDate is a composite
                    uint tDate;
                    FileUtil.ExtractFileNameAndTDate(path, out tDateRemoved, out tDate);
                }
                if (!string.IsNullOrWhiteSpace(tDateRemoved))
                {
                    svc.ExcludeRestoreFolder(tDateRemoved);
                }
                else
                {
                    Log.Warn(string.Format("Could not exclude restore folder orig: [{0}] tdateRemoved: {1}", path,
                                           tDateRemoved));
                }
            }
        }

        public void ClearRetrieveRules()
        {
            IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();
            svc.ClearRetrieveRules();
        }

        /// <summary>
        /// Asks the service on every read; nothing is cached here.
        /// </summary>
        public ulong SelectionCount
        {
            get
            {
                IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();
                var selection = svc.GetRestoreFileSelectionSummary();
                return selection.nFilesSelected;
            }
        }

        /// <summary>
        ///     Starts off the retrieve process if cache is invalid.
        /// </summary>
        public void PrepareRetrieve()
        {
            // Starts a preparation only when the service reports the cache is not valid; otherwise
            // no event is raised.
            SoapAgentServiceApi.GetInstance();
            if (IsRetrieveFileCacheValid != true)
            {
                ForcePrepareRetrieve();
            }
        }

        public bool IsRetrieveFileCacheValid
        {
            get
            {
                IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();
                return svc.IsRetrieveFileCacheValid();
            }
        }

        /// <summary>
        ///     Starts off the retrieve process and returns immediately.
        /// </summary>
        public void ForcePrepareRetrieve()
        {
            IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();

            // Start handlers run synchronously on the caller's thread before the service is asked
            // to prepare.
            if (_onPrepareRetrieveStart != null)
            {
                _onPrepareRetrieveStart();
            }

            svc.PrepareForRetrieve();
            // Returns at once. The complete event is raised later, on the worker's thread-pool
            // thread, so its handlers run there too.
            CheckRetrieveCachePopulationInProgress();
        }

        /// <summary>
        ///     Starts off the retrieve process and waits till it completes.
        /// </summary>
        public void ForcePrepareRetrieveAndWaitTillCompletion()
        {
            IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();
            if (_onPrepareRetrieveStart != null)
            {
                _onPrepareRetrieveStart();
            }

            svc.PrepareForRetrieve();
            // Runs the polling loop on the calling thread, which blocks until population ends.
            // CompletedPrepareForRetrieve is not called on this path.
            StartPrepareForRetrieve(this, null);
        }

        /// <summary>
        ///     Do the heavy work and check the status of the file cache population
        /// </summary>
        private void StartPrepareForRetrieve(object sender, DoWorkEventArgs e)
        {
            // Errors while polling are logged and swallowed, so the complete event is still raised
            // after a failed check.
            try
            {
                IAgentServiceApi svc = SoapAgentServiceApi.GetInstance();
                while (svc.IsUIFileCachePopulationInProgress())
                {
                    Thread.Sleep(ScanningPollIntervalMs);
                }
            }
            catch (Exception exception)
            {
                Log.Error("Checking for prepare for retrieve failed : " + exception.Message);
            }

            // An exception thrown by a complete handler escapes this method. It reaches the caller
            // on the blocking path, or the worker's completion result on the background path.
            if (_onPrepareRetrieveComplete != null)
            {
                _onPrepareRetrieveComplete();
            }
        }

        /// <summary>
        ///     Handle errors and completion.
        /// </summary>
        protected void CompletedPrepareForRetrieve(object sender, RunWorkerCompletedEventArgs e)
        {
            // Because DoWork swallows polling errors, an Error here can only come from a complete
            // handler.
            if (e.Error != null || e.Cancelled)
            {
                var error = e.Error != null ? e.Error.Message : string.Empty;
                Log.Error("Prepare for retrieve completed with error or was cancelled : " + error);
                return;
            }

            Log.Debug("Prepare for retrieve completed successfully.");
        }

        private void CheckRetrieveCachePopulationInProgress()
        {
            // Each call creates a new worker, so overlapping preparations each poll and each raise
            // the complete event.
            var bgw = new BackgroundWorker();
            bgw.DoWork += StartPrepareForRetrieve;
            bgw.RunWorkerCompleted += CompletedPrepareForRetrieve;
            bgw.RunWorkerAsync();
        }
    }
}
