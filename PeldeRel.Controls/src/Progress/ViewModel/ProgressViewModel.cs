using System;
using System.ComponentModel;
using System.Threading;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using log4net;

namespace PeldeRel.Controls.Progress.ViewModel
{
    /// <summary>
    /// Follows one transfer of the agent (a backup or a restore) on a background worker: it polls
    /// the transfer status while the agent reports activity, shows percent, file in progress and
    /// error code, and raises OnSuccess or OnError when the transfer ends.
    /// </summary>
    public abstract class ProgressViewModel : ViewModelBase
    {
        public delegate void OnSuccessDelegate();
        public event OnSuccessDelegate OnSuccess;
        public delegate void OnErrorDelegate(uint errorCode);
        public event OnErrorDelegate OnError;

        private static readonly ILog Log = LogManager.GetLogger(typeof(ProgressViewModel));

        private const int PollingIntervalMilliseconds = 1000;

        private double _percent;
        private uint _currentPercent;
        private uint _errorCode;
        private string _statusMessage;
        private bool _progressStarted;
        private bool _invalidTransferType;
        private string _progressLabel;
        private string _progressMessage;

        protected ProgressViewModel(ProgressModel progressModel, ProgressMode mode)
        {
            ProgressModel = progressModel;
            Mode = mode;
        }

        public ProgressModel ProgressModel { get; private set; }

        public ProgressMode Mode { get; private set; }

        /// <summary>
        /// Readies the view model for a new transfer.
        /// </summary>
        public abstract void Init();

        /// <summary>
        /// Resets everything the view shows after a transfer ended.
        /// </summary>
        public abstract void Clear();

        public double Percent
        {
            get { return _percent; }
            set
            {
                _percent = value;
                OnPropertyChanged("Percent");
            }
        }

        /// <summary>
        /// Whole percent done, as the tray text shows it.
        /// </summary>
        public uint CurrentPercent
        {
            get { return _currentPercent; }
            set
            {
                _currentPercent = value;
                OnPropertyChanged("CurrentPercent");
            }
        }

        public uint ErrorCode
        {
            get { return _errorCode; }
            set
            {
                _errorCode = value;
                OnPropertyChanged("ErrorCode");
            }
        }

        /// <summary>
        /// The file being transferred, empty when none is.
        /// </summary>
        public string StatusMessage
        {
            get { return _statusMessage; }
            set
            {
                _statusMessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        /// <summary>
        /// True once the agent has reported the transfer running.
        /// </summary>
        public bool ProgressStarted
        {
            get { return _progressStarted; }
            set
            {
                _progressStarted = value;
                OnPropertyChanged("ProgressStarted");
            }
        }

        public bool InvalidTransferType
        {
            get { return _invalidTransferType; }
            set
            {
                _invalidTransferType = value;
                OnPropertyChanged("InvalidTransferType");
            }
        }

        public string ProgressLabel
        {
            get { return _progressLabel; }
            set
            {
                _progressLabel = value;
                OnPropertyChanged("ProgressLabel");
            }
        }

        public string ProgressMessage
        {
            get { return _progressMessage; }
            set
            {
                _progressMessage = value;
                OnPropertyChanged("ProgressMessage");
            }
        }

        /// <summary>
        /// Returns at once. Progress and completion are handled through the starting thread's
        /// synchronization context, so when started from the UI thread the properties change and
        /// the events fire there.
        /// </summary>
        public void StartProgressAsBackgroundWorker()
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += TrackProgress;
            worker.ProgressChanged += ShowProgress;
            worker.RunWorkerCompleted += CompleteProgress;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Polls while the agent reports protocol activity; the status read after that holds the
        /// transfer's error code.
        /// </summary>
        private void TrackProgress(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            while (ProgressModel.IsTransferInProgress())
            {
                CNSTransferStatus status = ProgressModel.GetTransferStatus();
                worker.ReportProgress(0, status);
                Thread.Sleep(PollingIntervalMilliseconds);
            }
            e.Result = ProgressModel.GetTransferStatus();
        }

        private void ShowProgress(object sender, ProgressChangedEventArgs e)
        {
            var status = (CNSTransferStatus)e.UserState;
            if (status == null)
            {
                return;
            }

            ProgressStarted = true;
            // Bytes give the percent; a transfer with nothing to send yet stays at zero.
            Percent = status.nTotalBytesToTransfer == 0 ? 0 : Math.Min(100.0, status.nTotalBytesTransferred * 100.0 / status.nTotalBytesToTransfer);
            CurrentPercent = (uint)Percent;
            StatusMessage = status.sFileNameInProgress == null ? string.Empty : StringEncoder.DecodeString(status.sFileNameInProgress);
            ErrorCode = status.errorCode;
        }

        /// <summary>
        /// A failure to read the status ends the transfer as an error with the last error code
        /// seen.
        /// </summary>
        private void CompleteProgress(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Log.Error("Could not follow the " + Mode + " progress. Error: " + e.Error.Message);
                RaiseError(ErrorCode);
                return;
            }

            var status = (CNSTransferStatus)e.Result;
            if (status != null)
            {
                ErrorCode = status.errorCode;
            }

            if (ErrorCode != 0)
            {
                Log.Warn(Mode + " ended with error code " + ErrorCode);
                RaiseError(ErrorCode);
            }
            else
            {
                Log.Debug(Mode + " completed.");
                if (OnSuccess != null)
                {
                    OnSuccess();
                }
            }
        }

        private void RaiseError(uint errorCode)
        {
            if (OnError != null)
            {
                OnError(errorCode);
            }
        }
    }
}
