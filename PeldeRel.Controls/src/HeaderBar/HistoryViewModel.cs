/*
 * Holds the display strings for the last completed backup and the next scheduled one, fetched
 * through the SOAP agent API. The constructor fills both at once and then subscribes to the
 * application context: a finished, failed or cancelled backup refreshes both strings, while a
 * schedule change refreshes only the next one. Each successful refresh stamps _lastUpdateTime,
 * which ReCalculateBackupDateString uses to skip calls that arrive within five seconds of it. A
 * failed refresh leaves both the old text and the old timestamp in place.
 */
using System;

using System.Threading;


using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Resources;
using PeldeRel.Source;
using PeldeRel.Source.Enum;
using log4net;
using PeldeRel.Source.UserLogs;
using PeldeRel.Source.Utils;


namespace PeldeRel.Controls.HeaderBar
{
    public class HistoryViewModel : ViewModelBase
    {
       
        private static readonly ILog Log = LogManager.GetLogger(typeof (HistoryViewModel));

        private readonly AgentApplicationContext _appContext;
        private readonly IAgentServiceApi _soapServiceApi;

        private string _lastBackup;
        private string _nextBackup;
        /// <summary>
        /// Time of the last successful refresh. It starts at DateTime.MinValue, so if both of the
        /// constructor's refreshes fail, the next throttled call still runs.
        /// </summary>
        private DateTime _lastUpdateTime;

        public HistoryViewModel()
        {
            _appContext = AgentApplicationContext.Instance;
            _soapServiceApi = SoapAgentServiceApi.GetInstance();

            UpdateLastBackup();
            UpdateNextBackup();

            _appContext.OnBackupSuccess += UpdateOnBackupComplete;
            _appContext.OnBackupFailed += UpdateOnBackupComplete;
            _appContext.OnBackupCanceled += UpdateOnBackupComplete;
            _appContext.OnBackupScheduleChanged += UpdateOnSettingChanged;
        }



        public void ReCalculateBackupDateString()
        {
            // Example: after a refresh at 10:00:00, a call at 10:00:03 is skipped and a call at
            // 10:00:06 refreshes both strings.
            if (_lastUpdateTime < DateTime.Now - TimeSpan.FromSeconds(5)) // dont allow update too often.
            {
                UpdateLastBackup();
                UpdateNextBackup();
            }
        }

        public string LastBackup
        {
            get { return _lastBackup; }
            protected set
            {
                _lastBackup = value;
                OnPropertyChanged("LastBackup");
            }
        }

       

        public string NextBackup
        {
            get { return _nextBackup; }
            protected set
            {
                _nextBackup = value;
                OnPropertyChanged("NextBackup");
            }
        }

        /// <summary>
        /// Runs on whatever thread raises the context event and blocks that thread for one second
        /// before the logs are read.
        /// </summary>
        private void UpdateOnBackupComplete()
        {
            // sleep a second while we are making sure that log has been updated.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            UpdateLastBackup();
            UpdateNextBackup();
        }

        private void UpdateOnSettingChanged()
        {
            UpdateNextBackup();
        }

        private void UpdateLastBackup()
        {
            DateTime? lastBackupDateTime = null;
            try
            {
                // Throwing here sends the busy case into the catch below, so the previous
                // LastBackup text is kept and the timestamp is not advanced.
                if (_soapServiceApi.isAnyProtocolActivityInProgress())
                {
                    throw new InvalidOperationException("Protocol in progress while retrieving logs.");
                }
                string serializedLogs = _soapServiceApi.GetLogs();
                var logEvents = UserLogsFactory.DeserializeUserLogs(serializedLogs);
                // Takes the last event named Backup in list order; its EndTime becomes the shown
                // date.
                LogEvent lastBackupLogEvent = logEvents.FindLast(le => le.EventName == "Backup");
                if (lastBackupLogEvent == null)
                {
                    Log.Warn("Could not find last backup date.  First backup may not have happened yet.");
                }
                else
                {
                    lastBackupDateTime = lastBackupLogEvent.EndTime;
                }
            }
            catch (Exception e)
            {
                Log.Warn("Could not get the back up date.  Keeping the previous value. " + LastBackup
                    + "Error: " + e.Message);
                return; // dont show anything;
            }
            // When no backup event was found the None resource text is shown; otherwise the end
            // time is formatted as a friendly local date.
            LastBackup = !lastBackupDateTime.HasValue ? Resources.Resources.None :
                      DateTimeFormatter.FormatFriendlyLocalDateTime(lastBackupDateTime.Value, false);
            _lastUpdateTime = DateTime.Now;
        }

        private void UpdateNextBackup()
        {
            DateTime? nextBackupDateTime = null;
            try
            {
                CNSScheduleInfo backupScheduleInfo = _soapServiceApi.GetBackupSchedule();
                // A manual schedule has no next run, so the service is not asked and the text
                // becomes BackupSchedule_None.
                bool isManualSchedule = backupScheduleInfo.schedule.Equals(SCHEDULETYPE.SCHEDULETYPE_MANUAL);
                if (!isManualSchedule)
                {
                    nextBackupDateTime = _soapServiceApi.GetNextScheduledBackup();
                }
            }
            catch (Exception e)
            {
                Log.Warn("Could not get next back up date.  Keeping the previous value. " + NextBackup
                    + "Error: " + e.Message);
                return; // dont show any;
            }
            NextBackup = !nextBackupDateTime.HasValue ? Resources.Resources.BackupSchedule_None :
                     DateTimeFormatter.FormatFriendlyLocalDateTime(nextBackupDateTime.Value, false);
            _lastUpdateTime = DateTime.Now;
        }
    }
}
