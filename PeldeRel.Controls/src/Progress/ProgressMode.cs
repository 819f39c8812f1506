namespace PeldeRel.Controls.Progress
{
    /// <summary>
    /// The kind of transfer a progress view follows: a backup (upload) or a restore.
    /// </summary>
    public enum ProgressMode
    {
        Upload,
        Restore
    }

    public delegate void OnProgressStartDelegate(ProgressMode mode);

    public delegate void OnProgressSuccessDelegate(ProgressMode mode);

    public delegate void OnProgressFailureDelegate(ProgressMode mode, uint errorCode);
}
