using PeldeRel.Controls.Explorer.ViewModel;

namespace PeldeRel.Controls.Navigation
{
    /// <summary>
    /// Raised when back or forward picks the folder to show.
    /// </summary>
    public delegate void DirectoryChangedEventHandler(DirInfo dirInfo);

    /// <summary>
    /// Raised when a breadcrumb is clicked, with the crumb's display path and path.
    /// </summary>
    public delegate void BreadCrumbPathChangedEventHandler(string displayPath, string path);
}
