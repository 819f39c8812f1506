namespace PeldeRel.Source
{
    /// <summary>
    /// What a file tree shows: the local files for backup selection, or the backed-up files for
    /// a restore.
    /// </summary>
    public enum TreeViewModelMode
    {
        Normal,
        Backup,
        Restore,
        RestoreWithVersions,
        Cloud
    }
}
