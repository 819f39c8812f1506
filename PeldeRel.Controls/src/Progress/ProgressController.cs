/*
 * Runs at most one backup (upload) or restore at a time through a single process-wide instance. It
 * owns one backup and one retrieve progress view model and starts the chosen one as a background
 * worker. It turns their success and error callbacks into its own events tagged with a
 * ProgressMode. After raising each event it clears that view model and resets its in-progress
 * flag. Percent, label and status queries read whichever operation is running, checking upload
 * first.
 */
using System;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Controls.Progress.ViewModel;
using SystemUtil = System.Text;
using log4net;


namespace PeldeRel.Controls.Progress
{
    public class ProgressController
    {
        #region Private Members

        private static readonly ILog Log = LogManager.GetLogger(typeof(ProgressController));
        /// <summary>
        /// Guards creation of the single instance and the check-and-start sequence in
        /// StartProgress.
        /// </summary>
        private static readonly object ThreadLock = new object();
        private static ProgressController _instance;
        private static RetrieveProgressViewModel _retrieveViewModel;
        private static BackupProgressViewModel _backupViewModel;
        /// <summary>
        /// At most one of these two flags is true at a time, because StartProgress sets one only
        /// when both are false.
        /// </summary>
        private static bool _isUploadInProgress;
        private static bool _isRestoreInProgress;

        #endregion //private members

        #region Events

        public event OnProgressStartDelegate OnProgressStart;

        public event OnProgressSuccessDelegate OnProgressSuccess;

        public event OnProgressFailureDelegate OnProgressFailure;
        #endregion //events

        private ProgressController()
        {
            _backupViewModel = new BackupProgressViewModel(new ProgressModel());
            _retrieveViewModel = new RetrieveProgressViewModel(new ProgressModel());
            // The callbacks are hooked up once, here, before anything can start, so every
            // completion or failure reaches the handlers below.
            _backupViewModel.OnSuccess += OnBackupComplete;
            _backupViewModel.OnError += OnBackupFailed;

            _retrieveViewModel.OnSuccess += OnRetrieveComplete;
            _retrieveViewModel.OnError += OnRetrieveFailed;

            _isUploadInProgress = false;
            _isRestoreInProgress = false;
        }

        /// <summary>
        /// Returns the only existance of the Progress Controller
        /// </summary>
        public static ProgressController GetInstance()
        {
            // The null check and the creation share the lock, so two threads cannot each create an
            // instance.
            lock (ThreadLock)
            {
                if (_instance == null)
                {
                    _instance = new ProgressController();
                }
            }
            return _instance;
        }

        public RetrieveProgressViewModel RViewModel
        {
            get { return _retrieveViewModel; }
        }

        public BackupProgressViewModel BViewModel
        {
            get { return _backupViewModel; }
        }

        public double BackupLimitGB
        {
            get { return _backupViewModel.BackupLimitGB; }
        }

        public double AvailableGB
        {
            get { return _backupViewModel.AvailableGB; }
        }

        public bool IsUnlimitedAccount
        {
            get { return _backupViewModel.IsUnlimitedAccount; }
        }

        public string UsageStatus
        {
            get { return _backupViewModel.UsageStatus; }
        }

        public bool IsInProgress()
        {
            // This asks the backup view model's model directly rather than using the two flags.
            return _backupViewModel.ProgressModel.IsTransferInProgress();
        }

        public void StartProgress(ProgressMode mode)
        {
            ProgressViewModel progressViewModel;
            lock (ThreadLock)
            {
                // Allow progress to start if nothing else is in progress
                if (!_isUploadInProgress && !_isRestoreInProgress)
                {
                    switch (mode)
                    {
                        case ProgressMode.Upload:
                            progressViewModel = _backupViewModel;
                            _isUploadInProgress = true;
                            break;
                        case ProgressMode.Restore:
                            progressViewModel = _retrieveViewModel;
                            _isRestoreInProgress = true;
                            break;
                        default:
                            // An unknown mode throws before any flag is set, so the controller
                            // stays idle.
                            throw new ArgumentException("Invalid progress mode : " + mode);
                    }
                    progressViewModel.Init();

                    // Queues up the background worker to run
                    progressViewModel.StartProgressAsBackgroundWorker();

                    // Raise the event that the process has started
                    if (OnProgressStart != null)
                    {
                        // Raised while ThreadLock is still held, so start handlers run inside the
                        // lock.
                        OnProgressStart(mode);
                    }
                }
                else
                {
                    Log.Debug("There is already ongoing progress for :" + mode);
                }
            }
        }

        public uint GetProgressPercent()
        {
            // Upload is checked first; when nothing is running the result is 0.
            if (_isUploadInProgress)
            {
                return _backupViewModel.CurrentPercent;
            }
            if (_isRestoreInProgress)
            {
                return _retrieveViewModel.CurrentPercent;
            }

            return 0;
        }

        public string GetProgressName()
        {
            if (_isUploadInProgress)
            {
                return _backupViewModel.ProgressLabel;
            }
            if (_isRestoreInProgress)
            {
                return _retrieveViewModel.ProgressLabel;
            }

            return string.Empty;
        }

        public string GetProgressStatus()
        {
            if (_isUploadInProgress)
            {
                return _backupViewModel.StatusMessage;
            }
            if (_isRestoreInProgress)
            {
                return _retrieveViewModel.StatusMessage;
            }

            return string.Empty;
        }

        private void OnBackupComplete()
        {
            // Success is raised before Clear and the flag reset, so handlers can still read the
            // finished view model, and the progress getters still report the upload.
            if (OnProgressSuccess != null)
            {
                OnProgressSuccess(ProgressMode.Upload);
            }
            _backupViewModel.Clear();
            _isUploadInProgress = false;
        }

        private void OnRetrieveComplete()
        {
            if (OnProgressSuccess != null)
            {
                OnProgressSuccess(ProgressMode.Restore);
            }
            _retrieveViewModel.Clear();
            _isRestoreInProgress = false;
        }

        private void OnBackupFailed(UInt32 errorCode)
        {
            if (OnProgressFailure != null)
            {
                // The error code from the view model is passed on unchanged, together with the
                // mode.
                OnProgressFailure(ProgressMode.Upload, errorCode);
            }
            _backupViewModel.Clear();
            _isUploadInProgress = false;
        }

        private void OnRetrieveFailed(UInt32 errorCode)
        {
            if (OnProgressFailure != null)
            {
                OnProgressFailure(ProgressMode.Restore, errorCode);
            }
            _retrieveViewModel.Clear();
            _isRestoreInProgress = false;
        }
    }
}
