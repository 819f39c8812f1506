namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Checkbox images of an item in the backup and restore views.
    /// </summary>
    public enum CheckBoxStates
    {
        UnChecked,
        Checked,
        PendingUpload,
        Excluded,
        Locked,
        LockedMaxSize
    }

    /// <summary>
    /// Icons of an item in the backup and restore views.
    /// </summary>
    public enum IconStates
    {
        ComputerSelected,
        ComputerUnselected,
        DiskSelected,
        DiskUnselected,
        FolderSelected,
        FolderUnselected,
        FileSelected,
        FileUnselected,
        UserSelected,
        UserUnselected,
        LibrarySelected,
        LibraryUnselected,
        Error
    }
}
