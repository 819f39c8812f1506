/*
 * Waits on a background thread until the agent service API singleton reports that the account
 * migration has completed or failed, checking at a fixed interval. It then reports the outcome
 * through OnSuccess or OnError. StartProgressAsBackgroundWorker clears the status, runs
 * StartProgress as the worker's DoWork and routes completion to CompleteProgress. A failure
 * becomes a MigrationException thrown inside the worker, which BackgroundWorker hands to the
 * completion handler as its Error.
 */
using System;
using System.ComponentModel;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source;
using log4net;

namespace PeldeRel.Controls.Progress.ViewModel
{
    public class MigrationProgressViewModel : ViewModelBase
    {
        public delegate void OnSuccessDelegate();
        public event OnSuccessDelegate OnSuccess;
        public delegate void OnErrorDelegate(Exception ex);
        public event OnErrorDelegate OnError;

        private readonly ILog _log = LogManager.GetLogger(typeof(MigrationProgressViewModel));

        /// <summary>
        /// Milliseconds passed to Thread.Sleep between status checks; 0 only yields the thread, so
        /// the loop re-checks almost immediately.
        /// </summary>
        private readonly int _migrationStatusPollingIntervalMilliseconds;

        public MigrationProgressViewModel(int migrationStatusPollingIntervalMilliseconds)
        {
            _migrationStatusPollingIntervalMilliseconds = migrationStatusPollingIntervalMilliseconds;
        }

        public void Init()
        {
            StatusMessage = string.Empty;
        }

        private string _status;
        public string StatusMessage
        {
            get
            {
                return _status;
            }
            protected set
            {
                _status = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        public void StartProgressAsBackgroundWorker()
        {
            Init();

            var worker = new BackgroundWorker();
            worker.DoWork += StartProgress;
            worker.RunWorkerCompleted += CompleteProgress;
            worker.RunWorkerAsync();
        }

        public void StartProgress(object sender, DoWorkEventArgs e)
        {
            var agentApi = SoapAgentServiceApi.GetInstance();
            // Both flags are read again on every pass, and the loop ends as soon as either is
            // true; while neither is set, the worker thread stays in this loop.
            while (!agentApi.HasMigrationCompleted && !agentApi.HasMigrationFailed)
            {
                System.Threading.Thread.Sleep(_migrationStatusPollingIntervalMilliseconds);
                _log.Info("Waiting for account migration to complete or fail");   
            }
            
            // Throwing here, rather than returning, is what gives CompleteProgress a non-null
            // Error and so routes a failed migration to OnError.
            if (agentApi.HasMigrationFailed)
            {
                throw new MigrationException(agentApi.GetAccountActionStatus(), "Migration Failed");
            }
        }

        /// <summary>
        /// Runs after StartProgress ends: a cancellation or an exception goes to OnError, and a
        /// normal return goes to OnSuccess.
        /// </summary>
        private void CompleteProgress(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                if(e.Cancelled) { _log.Warn("Migration progress was cancelled."); }
                else { _log.Warn("Migration progress encountered an error."); }
                OnError(e.Error);
            }
            else
            {
                OnSuccess();
            }
        }
    }
}
