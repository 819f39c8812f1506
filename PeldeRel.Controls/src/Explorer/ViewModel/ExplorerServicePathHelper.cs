/*
 * Resolves a path string to the DirInfo node the explorer tree would show for it: it asks
 * IExplorerService for the entries at the path's parent level and picks the one whose Path
 * matches. Computer paths go either to the drive list or to the folder lookup, and user paths are
 * routed by their segment count. Every failed lookup ends in null, some with a log entry, so
 * callers must check the result.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using PeldeRel.Source;
using PeldeRel.Source.Enum;
using log4net;

namespace PeldeRel.Controls.Explorer.ViewModel
{
    public class ExplorerServicePathHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ExplorerServiceHelper));

        /// <summary>
        /// Returns null for a null, empty or whitespace path and for any root type other than
        /// COMPUTER or USERS, logging a warning or an error respectively.
        /// </summary>
        public static DirInfo GetDirInfoByPath(IExplorerService explorerService, RootPathType pathType, string path, bool includeFile, bool includeSelection)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                Log.Warn("Invalid path, can not get DirInfo.");
                return null;
            }
            switch (pathType)
            {
                case RootPathType.COMPUTER:
                    return GetDirInfoForComputerRoot(explorerService, path, includeFile, includeSelection);
                case RootPathType.USERS:
                    return GetDirInfoForUserRoot(explorerService, path, includeFile, includeSelection);
                default:
                    Log.Error("Invalid Root path type: " + pathType);
                    return null;
            }
        }

        private static DirInfo GetDirInfoForComputerRoot(IExplorerService explorerService, string path, bool includeFile, bool includeSelection)
        {
            // A null or empty directory name means the path has no parent, so it is taken to be a
            // drive and matched exactly against the computer's drive list; anything else is looked
            // up among its parent folder's children.
            string dirName = FileUtil.GetDirectoryName(path);
            //Disks
            if (dirName == null || dirName.Equals(string.Empty))
            {
                ObservableCollection<DirInfo> drives = ExplorerServiceHelper.GetComputerChildrens(explorerService);
                return (from c in drives
                        where c.Path.Equals(path)
                        select c).FirstOrDefault();
            }
            else
            {
                return GetFolderByPath(explorerService, path, RootPathType.COMPUTER, includeFile, includeSelection);
            }
        }

        private static DirInfo GetDirInfoForUserRoot(IExplorerService explorerService, string path, bool includeFile, bool includeSelection)
        {
            // The segment count decides what the path names: two segments is the connected root,
            // three a user, four a library, five or more an ordinary folder. A trailing separator
            // adds an empty final segment and so raises the count by one.
            string[] parentSplitArray = path.Split(FileUtil.PathSeparatorChar);
            int pathLength = parentSplitArray.GetLength(0);
            if (pathLength < 2)
            {
                Log.Warn("Invalid path, can not get DirInfo.");
                return null;
            }
            TreeViewModelMode mode = explorerService.GetMode();
            switch (pathLength)
            {
                //It is @Connected
                case 2:
                    // The root node is built fresh for the current tree mode rather than looked
                    // up.
                    return DirInfo.CreateRootUser(mode);
                //It is user
                case 3:
                    ObservableCollection<DirInfo> defaultFolders = ExplorerServiceHelper.GetUserHomeFolders(explorerService, includeSelection, false);
                    return (from c in defaultFolders
                    where c.Path.Equals(path)
                    select c).FirstOrDefault();
                //It is Library
                case 4:
                    return GetLibraryByPath(explorerService, path, includeFile, includeSelection);
                //It is other folder in user
                default:
                    return GetFolderByPath(explorerService, path, RootPathType.USERS, includeFile, includeSelection);
            }
        }

        /// <summary>
        /// First finds the parent user by path prefix, then the library inside that user by name.
        /// </summary>
        private static DirInfo GetLibraryByPath(IExplorerService explorerService, string libraryPath, bool includeFile, bool includeSelection)
        {
            // The separator is appended before the prefix test so that a user whose path is only
            // the start of another name cannot match; the first home folder that qualifies is
            // taken as the parent user.
            ObservableCollection<DirInfo> libraries = ExplorerServiceHelper.GetUserHomeFolders(explorerService, includeSelection, true);

            //Find the parent user of the library
            DirInfo library = (from c in libraries
                               where libraryPath.StartsWith(c.Path + FileUtil.PathSeparator)
                               select c).FirstOrDefault();
            if (library == null)
            {
                Log.Error("Could not find the parent user for : " + libraryPath);
                return null;
            }

            //Find the library in the parent user
            libraries = ExplorerServiceHelper.GetChildrens(explorerService, library, includeFile, includeSelection);
            // The library is chosen by substring: the first child whose Path contains the library
            // name is returned, or null without a log entry if none does.
            string libraryName = FileUtil.GetLibraryName(libraryPath);
            return (from c in libraries
                    where c.Path.Contains(libraryName)
                    select c).FirstOrDefault();
        }

        /// <summary>
        /// Looks the path up among the children of its parent directory, as returned by the service
        /// for the given root type, after stripping one trailing separator from the parent. An
        /// empty child list is logged and returns null; a list with no exact Path match also
        /// returns null but is not logged.
        /// </summary>
        private static DirInfo GetFolderByPath(IExplorerService explorerService, string path, RootPathType rootType, bool includeFile, bool includeSelection)
        {
            //get the parent
            string parent = FileUtil.GetDirectoryName(path);

            //if the directory separator char is in the end remove it char
            if (parent.EndsWith(FileUtil.PathSeparator))
            {
                // string.Remove returns a new string, so the result is assigned back to parent.
                parent = parent.Remove(parent.Length - 1);
            }
            
            //Find the parent folder
            ObservableCollection<DirInfo> defaultFolders = ExplorerServiceHelper.GetDefaultChildrens(explorerService, parent, rootType, includeFile, includeSelection);
            if (defaultFolders.Count == 0)
            {
                Log.Error("Could not find the dirinfo for : " + path);
                return null;
            }
            DirInfo dirInfo = (from c in defaultFolders
                               where c.Path.Equals(path)
                               select c).FirstOrDefault();
            return dirInfo;
        }
    }
}
