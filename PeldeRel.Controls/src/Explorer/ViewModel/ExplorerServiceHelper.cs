/*
 * Turns explorer-service results into flat ObservableCollection<DirInfo> lists of tree nodes for
 * the explorer view. GetChildrens reads a node's directory type and hands it to the matching
 * builder: computer roots, user home folders, user libraries, a single library's folders, or
 * ordinary folder contents. Each builder asks the service for the current mode once and stamps it,
 * with a parent path and a root-path type, onto every node it creates. The static FileTypeCache
 * picks a type for file nodes. Nested items, such as the libraries under a home folder, go into
 * the same list right after their parent rather than under it.
 */
using PeldeRel.Source;
using PeldeRel.Source.Enum;
using System.Collections.ObjectModel;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using log4net;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using PeldeRel.Source.FileCache;

namespace PeldeRel.Controls.Explorer.ViewModel
{
    public class ExplorerServiceHelper
    {
        /// <summary>
        /// Shared instance that looks up a file's type from its name, either as a string or as raw
        /// name bytes.
        /// </summary>
        private static readonly FileTypeCache FileTypeCache = FileTypeCache.GetInstance();
        private static readonly ILog Log = LogManager.GetLogger(typeof(ExplorerServiceHelper));

        /// <summary>
        /// Rebuilds the parent's child list with selection data and picks the child whose Path
        /// equals the given path under ordinal, case-sensitive string Equals; returns null when no
        /// child matches.
        /// </summary>
        public static DirInfo GetDefaultBackupChildNodeInfo(IExplorerService explorerService, DirInfo currentParent, string currentChildFolderPath, bool includeFile)
        {
            ObservableCollection<DirInfo> dirInfoChildren = GetChildrens(explorerService, currentParent, includeFile, true);
            return dirInfoChildren.FirstOrDefault(c=>c.Path.Equals(currentChildFolderPath));
        }

        /// <summary>
        /// Builds a node for the backup copy of currentFile: the node data comes from the service,
        /// the root type and directory mode come from currentParent, and the file type is looked up
        /// from currentFile's own name.
        /// </summary>
        public static DirInfo GetBasicBackupFile(IExplorerService explorerService, DirInfo currentParent, DirInfo currentFile)
        {
            CNSFileInfo backupFile = explorerService.GetBackupFileNodeInfo(currentFile.Path);
            RootPathType rootType = (RootPathType)currentParent.RootType;
            return new DirInfo(backupFile, currentParent.Path, FileTypeCache.GetByFileName(currentFile.Name), rootType, currentParent.DirMode);
        }

        /// <summary>
        /// Dispatches on the stored DirType: Computer, User, UserLibraries and Library each have
        /// their own builder, and every other type falls to the generic folder listing. includeFile
        /// matters only in that default branch, and the User and UserLibraries branches always ask
        /// for the short form without nested libraries or folders.
        /// </summary>
        public static ObservableCollection<DirInfo> GetChildrens(IExplorerService explorerService, DirInfo currentDirInfo, bool includeFile, bool includeSelection)
        {
            DirectoryType dirType = (DirectoryType) currentDirInfo.DirType;
            RootPathType rootType = (RootPathType) currentDirInfo.RootType;

            switch (dirType)
            {
                case DirectoryType.Computer:
                    return GetComputerChildrens(explorerService);
                case DirectoryType.User:
                    return GetUserHomeFolders(explorerService, includeSelection, false);
                case DirectoryType.UserLibraries:
                    return GetUserLibraries(explorerService, currentDirInfo.Path, includeSelection, false);
                case DirectoryType.Library:
                    return GetUserLibraryFolder(explorerService, currentDirInfo.Path, includeSelection);
                default:
                    return GetDefaultChildrens(explorerService, currentDirInfo.Path, rootType, includeFile, includeSelection);
            }
        }

        /// <summary>
        /// Same as GetUserLibraries with includeFolders set, so each library is followed in the
        /// list by its own folders.
        /// </summary>
        public static ObservableCollection<DirInfo> GetUserLibrariesAndContents(IExplorerService explorerService, string userPath,
                                                                           bool includeSelection)
        {
            ObservableCollection<DirInfo> userLibraries = GetUserLibraries(explorerService, userPath,
                                                                           includeSelection, true);
            return userLibraries;
        }

        /// <summary>
        /// Each root directory becomes a top-level node under DirInfo.RootPath with the DefaultPath
        /// root type.
        /// </summary>
        public static ObservableCollection<DirInfo> GetComputerChildrens(IExplorerService explorerService)
        {
            var childrens = new ObservableCollection<DirInfo>();
            var dirInfoList = explorerService.GetRootDirectories();
            var mode = explorerService.GetMode();
            foreach(var dirInfo in dirInfoList)
            {
                childrens.Add(new DirInfo(dirInfo, DirInfo.RootPath, mode, RootPathType.DefaultPath, false));
            }

           return childrens;
        }

        /// <summary>
        /// Each home folder becomes a node typed UserLibraries under FileUtil.UserFolderPath. With
        /// includeLibraries, that user's desktop folders and libraries are appended right after it,
        /// and the new node's path serves as their parent path.
        /// </summary>
        public static ObservableCollection<DirInfo> GetUserHomeFolders(IExplorerService explorerService, bool includeSelection, bool includeLibraries)
        {
            var childrens = new ObservableCollection<DirInfo>();
            var dirInfoList = explorerService.GetUserHomeFolders(includeSelection, includeLibraries);
            var mode = explorerService.GetMode();
            foreach(var dirInfo in dirInfoList)
            {
                DirInfo dirFileInfo = new DirInfo(dirInfo, FileUtil.UserFolderPath, DirectoryType.UserLibraries, mode);
                childrens.Add(dirFileInfo);
                if(includeLibraries && dirInfo.mlibraries != null)
                {
                    // Also add child libraries info
                    AddLibrariesAndFolders(dirInfo.mlibraries, dirFileInfo.Path, mode, childrens, false);
                }
            }
 
            return childrens;
        }

        public static ObservableCollection<DirInfo> GetUserLibraries(IExplorerService explorerService, string userPath, bool includeSelection, bool includeFolders)
        {
            var childrens = new ObservableCollection<DirInfo>();
            var userLibraryInfo = explorerService.GetUserLibraries(userPath, includeSelection, includeFolders);
            var mode = explorerService.GetMode();

            AddLibrariesAndFolders(userLibraryInfo, userPath, mode, childrens, includeFolders);
            return childrens;
        }

        /// <summary>
        /// Appends the desktop folders first, then each library, and with includeFolders each
        /// library's folders directly after that library. Null info adds nothing. A null folder
        /// list logs a warning and returns before the libraries are read, so that user also gets no
        /// library nodes. A null library list keeps the desktop folders already added.
        /// </summary>
        private static void AddLibrariesAndFolders(CNSUserLibraryInfo userLibraryInfo, string userPath, TreeViewModelMode mode,
                                                   ObservableCollection<DirInfo> childrens, bool includeFolders)
        {
            if (userLibraryInfo == null)
            {
                return;
            }

            var desktopFolders = userLibraryInfo.mFolders;
            if (desktopFolders == null)
            {
                Log.Warn("There is no desktop for user : " + userPath);
                return;
            }
            else
            {
                foreach (var desktopFolder in desktopFolders)
                {
                    var desktopDirInfo = new DirInfo(desktopFolder, userPath, mode, RootPathType.LibrariesPath, false);
                    childrens.Add(desktopDirInfo);
                }
            }

            var libraries = userLibraryInfo.mLibraries;
            if (libraries == null)
            {
                Log.Warn("There are no libraries for user : " + userPath);
                return;
            }
            foreach (var library in libraries)
            {
                var dirFileInfo = new DirInfo(library, userPath, mode);
                childrens.Add(dirFileInfo);

                // Now enumerate child folders if there are any
                if (includeFolders && library.mfolders != null)
                {
                    foreach (var folder in library.mfolders)
                    {
                        var folderDirInfo = new DirInfo(folder, userPath, mode, RootPathType.LibrariesPath, false);
                        childrens.Add(folderDirInfo);
                    }
                }
            }          
        }

        /// <summary>
        /// A path that FileUtil.IsValidLibraryPath refuses raises ArgumentException before the
        /// service is called. Each returned folder is parented to the library path with the
        /// LibrariesPath root type.
        /// </summary>
        public static ObservableCollection<DirInfo> GetUserLibraryFolder(IExplorerService explorerService, string libraryPath, bool includeSelection)
        {
            if(!FileUtil.IsValidLibraryPath(libraryPath))
            {
                throw new ArgumentException("Invalid Library.  It should contain : " + FileUtil.LibrarySuffix);
            }

            var mode = explorerService.GetMode();
            var childrens = new ObservableCollection<DirInfo>();
            var folders = explorerService.GetUserLibraryFolders(libraryPath, includeSelection);
            foreach (var folder in folders)
            {
                var dirFileInfo = new DirInfo(folder, libraryPath, mode, RootPathType.LibrariesPath, true);
                childrens.Add(dirFileInfo);
            }
            return childrens;
        }

        /// <summary>
        /// With includeSelection the full listing is used and includeFiles is honoured. Without it
        /// only basic folder data is fetched and includeFiles is ignored, so no file nodes appear.
        /// </summary>
        public static ObservableCollection<DirInfo> GetDefaultChildrens(IExplorerService explorerService, string currentDirpath,
                                                               RootPathType rootType, bool includeFiles, bool includeSelection)
        {
            if (includeSelection)
            {
                return GetFolderChildrens(explorerService, currentDirpath, rootType, includeFiles);
            }

            return GetBasicFolderChildren(explorerService, currentDirpath, rootType);
        }


        private static ObservableCollection<DirInfo> GetFolderChildrens(IExplorerService explorerService, string currentDirpath,
                                                               RootPathType rootType, bool includeFiles)
        {
            var childrens = new ObservableCollection<DirInfo>();
            var mode = explorerService.GetMode();
            IList<CNSFolderInfo> folders = new List<CNSFolderInfo>();
            IList<CNSFileInfo> files = new List<CNSFileInfo>();
            // The service fills both empty lists passed in; folders are added before files, so in
            // the result every folder comes ahead of every file.
            explorerService.GetChildren(currentDirpath, folders, files);

            foreach (var folder in folders)
            {
                var folderDirInfo = new DirInfo(folder, currentDirpath, mode, rootType, false);
                childrens.Add(folderDirInfo);
            }
            if (includeFiles)
            {
                foreach (var file in files)
                {
                    // The file type comes from the raw name field msName, through the cache's
                    // byte-based lookup.
                    var fileDirInfo = new DirInfo(file, currentDirpath, FileTypeCache.GetByFileNameBytes(file.msName), rootType, mode);
                    childrens.Add(fileDirInfo);
                }
            }
            return childrens;
        }

        private static ObservableCollection<DirInfo> GetBasicFolderChildren(IExplorerService explorerService, string currentDirpath, RootPathType rootType)
        {
            var mode = explorerService.GetMode();
            CNSBasicFolderInfo[] folders = explorerService.GetBasicFolderChildren(currentDirpath);
            
            var childrens = new ObservableCollection<DirInfo>();
            // A null answer is logged and yields an empty collection rather than null, so callers
            // always get a collection back.
            if (folders == null)
            {
                Log.Debug("There was no basic folder information for the folder: " + currentDirpath);
            }
            else
            {
                foreach (var folder in folders)
                {
                    var folderDirInfo = new DirInfo(folder, currentDirpath, mode, rootType, false);
                    childrens.Add(folderDirInfo);
                }
            }
            
            return childrens;
        }


    }
}
