/*
 * Decides whether a folder belongs under the Users root or under My Computer, using profile paths
 * that are read once in the static constructor.
 */
using PeldeRel.Source.Utils;
using System;

namespace PeldeRel.Source.Enum
{
    public class RootPathUtil
    {
        public const string UsersRootName = "Users";
        public static string UserPath;
        public static string CurrentUserPath;
        public static string PublicUserPath;
        /// <summary>
        /// UserPath is the current profile path cut at its last separator; for example,
        /// C:\Users\ann becomes C:\Users. PublicUserPath comes from the PUBLIC environment
        /// variable.
        /// </summary>
        static RootPathUtil()
        {
            CurrentUserPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            var lastLocation = CurrentUserPath.LastIndexOf(FileUtil.PathSeparator, StringComparison.CurrentCulture);
            UserPath = CurrentUserPath.Substring(0, lastLocation);
            PublicUserPath = Environment.GetEnvironmentVariable("PUBLIC");
        }

        /// <summary>
        /// Any original root other than Users gives MyComputer without looking at the path.
        /// </summary>
        public static RootPathType FindRootTypeForFolder(string fullPath, RootPathType originalRootType)
        {
            if (!originalRootType.Equals(RootPathType.Users))
                return RootPathType.MyComputer;

            // StartsWith compares with the current culture. The separator on both sides keeps a
            // user such as PublicAffairs from being taken for the Public folder.
            return fullPath.StartsWith(UserPath) && !(fullPath + FileUtil.PathSeparator).StartsWith(PublicUserPath + FileUtil.PathSeparator)
                       ? RootPathType.Users
                       : RootPathType.MyComputer;
        }
    }
}
