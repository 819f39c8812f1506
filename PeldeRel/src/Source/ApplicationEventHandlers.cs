namespace PeldeRel.Source
{
    // Event types of ApplicationContext and AgentApplicationContext.

    public delegate void BackupSuccessHandler();

    public delegate void BackupFailedHandler();

    public delegate void RestoreCompletedHandler();

    public delegate void BackupScheduleChangedHandler();

    /// <param name="path">The path to the cached bundle</param>
    public delegate void UiFileCacheUpdated(string path);

    public delegate void ScheduledBackupHandler();

    public delegate void MissedBackupHandler();

    /// <param name="header">The label or header or title for the 'Retry Prompt'</param>
    /// <param name="message">The message that includes the reason why retry is needed.</param>
    /// <returns>True when the user chose to retry.</returns>
    public delegate bool RetryPromptHandler(string header, string message);

    public delegate void BackupCancelledHandler();

    public delegate void AccountCanceledOrExpiredHandler();

    /// <param name="newComputerName">New device name</param>
    public delegate void AccountMigratedHandler(string newComputerName);

    public delegate void NotificationSettingsChanged();

    public delegate void StartWaitingHandler();

    public delegate void StopWaitingHandler();

    public delegate void ShutdownHandler();
}
