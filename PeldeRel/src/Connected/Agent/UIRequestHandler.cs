/*
 * Declares a SOAP web service client by deriving from SoapHttpClientProtocol, which supplies the
 * HTTP transport, the Url and Timeout settings, and XML serialization of request and response
 * messages. Here the class holds only public events, each typed by its own handler delegate, that
 * code using the client subscribes to in order to be told about finished operations. The events
 * share no state beyond the client instance they belong to.
 */
namespace Connected.Agent {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event is field-like, so its subscribers are kept in a delegate list that stays null
        /// until the first handler is added; a handler attached after the event has been raised
        /// misses that earlier notification.
        /// </summary>
        public event GetViewSettingsCompletedEventHandler GetViewSettingsCompleted;
        
        public event SetViewSettingsCompletedEventHandler SetViewSettingsCompleted;
        
        public event IsAccountExpiredCompletedEventHandler IsAccountExpiredCompleted;
        
        public event SetAccountExpiredCompletedEventHandler SetAccountExpiredCompleted;
        
        public event CancelRegistrationCompletedEventHandler CancelRegistrationCompleted;
        
        /// <summary>
        /// Outside code can only add or remove handlers with += and -=, so only code inside this
        /// class can raise any of these events.
        /// </summary>
        public event BackupCompletedEventHandler BackupCompleted;
        
        public event GetBackupDirectoryInfoCompletedEventHandler GetBackupDirectoryInfoCompleted;
        
        public event GetBasicBackupDirectoryInfoCompletedEventHandler GetBasicBackupDirectoryInfoCompleted;
        
        public event GetBackupFileSelectionSummaryCompletedEventHandler GetBackupFileSelectionSummaryCompleted;
        
        public event GetBackupLimitSettingsCompletedEventHandler GetBackupLimitSettingsCompleted;
        
        public event GetBackupScheduleCompletedEventHandler GetBackupScheduleCompleted;
        
        public event SetBackupScheduleCompletedEventHandler SetBackupScheduleCompleted;
        
        public event GetNextScheduledBackupCompletedEventHandler GetNextScheduledBackupCompleted;
        
        public event DelayScheduledBackupCompletedEventHandler DelayScheduledBackupCompleted;
        
        public event CancelScheduledBackupCompletedEventHandler CancelScheduledBackupCompleted;
        
        public event CancelBackupCompletedEventHandler CancelBackupCompleted;
        
        public event GetBackupDatesCompletedEventHandler GetBackupDatesCompleted;
        
        public event GetBackupNodeInfoCompletedEventHandler GetBackupNodeInfoCompleted;
        
        public event GetBackupFileInfoCompletedEventHandler GetBackupFileInfoCompleted;
        
        public event GetBackupSettingsCompletedEventHandler GetBackupSettingsCompleted;
        
        public event SetBackupSettingsCompletedEventHandler SetBackupSettingsCompleted;
        
        public event IsBackupFileCacheValidCompletedEventHandler IsBackupFileCacheValidCompleted;
        
        public event GetNumberOfRevisionsCompletedEventHandler GetNumberOfRevisionsCompleted;
        
        public event BackupAndExitCompletedEventHandler BackupAndExitCompleted;
        
        public event GetProtectedFilesSummaryCompletedEventHandler GetProtectedFilesSummaryCompleted;
        
        public event GetNotificationSettingsCompletedEventHandler GetNotificationSettingsCompleted;
        
        /// <summary>
        /// When a multicast event is raised, its handlers run one after another on the raising
        /// thread, in the order they were added.
        /// </summary>
        public event SetNotificationSettingsCompletedEventHandler SetNotificationSettingsCompleted;
    }
}
