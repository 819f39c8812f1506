namespace PeldeRel.Source
{
    /// <summary>
    /// States the application moves through; ApplicationContext keeps the current and the last one.
    /// </summary>
    public enum ApplicationState
    {
        None,
        Started,
        BackupInProgress,
        BackupFailed,
        BackupCanceled,
        RetrieveInProgress,
        RetrieveFailed,
        RetrieveCanceled,
        AccountCanceled,
        AccountMigrated,
        MigrationSuccessful,
        MigrationFailed
    }

    /// <summary>
    /// Progress of the first login of the session.
    /// </summary>
    public enum InitialLoginState
    {
        NotFired,
        PromptingUser,
        Completed
    }
}
