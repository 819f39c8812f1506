namespace PeldeRel.Controls.NotifyIcon
{
    /// <summary>
    /// Image of a tray balloon: the plain information image, or a running spinner while a transfer
    /// is in progress.
    /// </summary>
    public enum IconType
    {
        Info,
        Progress
    }
}
