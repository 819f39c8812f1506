namespace PeldeRel.Source.Enum
{
    /// <summary>
    /// Root a folder is reached from: the computer (drives, absolute paths) or the users root
    /// (one level below it are the user folders). The upper-case names are the same values.
    /// </summary>
    public enum RootPathType
    {
        MyComputer,
        Users,
        LibrariesPath,
        DefaultPath,

        COMPUTER = MyComputer,
        ROOT_ABSOLUTE = MyComputer,
        USERS = Users,
        ROOT_ONE_DEPTH_USER = Users
    }
}
