namespace PeldeRel.Controls.Explorer.ViewModel
{
    /// <summary>
    /// Kind of an explorer item, kept in DirInfo.DirType as an int. The callers use two naming
    /// styles; each all-caps name is an alias of the value with the same meaning. The numbers follow
    /// the icon codes of ImageSelectionUtil.GetIconImagePath (0 computer, 1 disk, 2 folder, 4 and 5
    /// user, 6 file, 20 library).
    /// </summary>
    public enum DirectoryType
    {
        Unknown = -1,
        /// <summary>The computer root of the tree; its children are the drives.</summary>
        Computer = 0,
        Drive = 1,
        Folder = 2,
        SpecialFolder = 3,
        /// <summary>A user's home folder; its children are the user's desktop folders and libraries.</summary>
        UserLibraries = 4,
        /// <summary>The root of the users; its children are the users' home folders.</summary>
        User = 5,
        File = 6,
        Library = 20,

        /// <summary>Selecting a user's home folder selects that user.</summary>
        UsersPath = UserLibraries,

        DRIVE = Computer,
        USER_ROOT = User,
        DIRECTORY = Folder,
        LIBRARY = Library,
        FILE = File
    }
}
