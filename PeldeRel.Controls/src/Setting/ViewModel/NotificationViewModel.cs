/*
 * Holds the user's popup and warning notification preferences for a settings view. Initialize
 * fetches a settings object from the agent service, and the four properties then read and write
 * that object directly. Save sends the whole object back and notifies the application context.
 * Initialize must run before any property or Save is used, because they all dereference
 * _notificationSettings.
 */
using log4net;
using System;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source;

namespace PeldeRel.Controls.Setting.ViewModel
{
    public class NotificationViewModel : ViewModelBase
    {

        private static readonly ILog Log = LogManager.GetLogger(typeof(NotificationViewModel));

        /// <summary>
        /// Serves as the single backing store for every property, so edits are held here until Save
        /// sends them.
        /// </summary>
        private CNSNotificationSettings _notificationSettings;

        public void Initialize()
        {
            IAgentServiceApi client = SoapAgentServiceApi.GetInstance();
            _notificationSettings = client.GetNotificationSettings();

            // Each property is assigned its own current value, so the unchanged-value guard stops
            // any PropertyChanged from firing here.
            EnableUploadInProgressPopup = _notificationSettings.uploadInProgressPopupEnabled;
            EnableUploadCompletePopup = _notificationSettings.uploadCompletePopupEnabled;
            EnableUploadFailedPopup = _notificationSettings.uploadFailedPopupEnabled;
            EnableWarnOnNoBackupFor7Days = _notificationSettings.warnOnNoBackupFor7DaysEnabled;
        }

        public void Save()
        {
            try
            {
                IAgentServiceApi client = SoapAgentServiceApi.GetInstance();
                // The full settings object is sent, including fields this class does not expose.
                client.SetNotificationSettings(_notificationSettings);
                AgentApplicationContext appContext = (AgentApplicationContext)AgentApplicationContext.Instance;
                // The context is notified only after the service call returns without throwing.
                appContext.NotificationsSeetingChanged();
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed; the edited values stay in memory and the caller
                // is not told that saving failed.
                Log.Error("Could not save notification settings. " + e.Message);
            }
        }

        public bool EnableUploadInProgressPopup
        {
            get { return _notificationSettings.uploadInProgressPopupEnabled; }
            set
            {
                // Change notification is raised only when the value actually differs, so repeated
                // bindings that write the same value stay silent.
                if (value != _notificationSettings.uploadInProgressPopupEnabled)
                {
                    _notificationSettings.uploadInProgressPopupEnabled = value;
                    OnPropertyChanged("EnableUploadInProgressPopup");
                }
            }
        }

        public bool EnableUploadCompletePopup
        {
            get { return _notificationSettings.uploadCompletePopupEnabled; }
            set
            {
                if (value != _notificationSettings.uploadCompletePopupEnabled)
                {
                    _notificationSettings.uploadCompletePopupEnabled = value;
                    OnPropertyChanged("EnableUploadCompletePopup");
                }
            }
        }

        public bool EnableUploadFailedPopup
        {
            get { return _notificationSettings.uploadFailedPopupEnabled; }
            set
            {
                if (value != _notificationSettings.uploadFailedPopupEnabled)
                {
                    _notificationSettings.uploadFailedPopupEnabled = value;
                    OnPropertyChanged("EnableUploadFailedPopup");
                }
            }
        }

        public bool EnableWarnOnNoBackupFor7Days
        {
            get { return _notificationSettings.warnOnNoBackupFor7DaysEnabled; }
            set
            {
                if (value != _notificationSettings.warnOnNoBackupFor7DaysEnabled)
                {
                    _notificationSettings.warnOnNoBackupFor7DaysEnabled = value;
                    OnPropertyChanged("EnableWarnOnNoBackupFor7Days");
                }
            }
        }
    }
}
