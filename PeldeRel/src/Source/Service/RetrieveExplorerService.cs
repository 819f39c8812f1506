using System;
using System.Collections.Generic;

using log4net;

using PeldeRel.Source.FileCache;

namespace PeldeRel.Source.Service
{
    public class RetrieveExplorerService : IExplorerService
    {
        private FileTypeCache _fileTypeCache = FileTypeCache.GetInstance();
        private string _machineName = null;

        #region Public Methods
        public override TreeViewModelMode GetMode()
        {
            return TreeViewModelMode.Restore;
        }

        /// <summary>
        /// Restore browsing has no per-file backup node information, so this call always throws.
        /// </summary>
        public override CNSFileInfo GetBackupFileNodeInfo(string file)
        {
            throw new NotSupportedException("Retrieve mode does not support this method: GetBackupFileNodeInfo");
        }

        public override IList<CNSFolderInfo> GetChildDirectories(string directory)
        {
            IList<CNSFolderInfo> childDirectories = new List<CNSFolderInfo>();
            IList<CNSFileInfo> childFiles = new List<CNSFileInfo>();
            log.Debug("Fetching child directories of directory:" + directory);
            GetInfoAndChildren(directory, childDirectories, childFiles);
            return childDirectories;
        }

        public override IList<CNSFileInfo> GetChildFiles(string directory)
        {
            IList<CNSFileInfo> childFiles = new List<CNSFileInfo>();
            IList<CNSFolderInfo> childDirectories = new List<CNSFolderInfo>();
            log.Debug("Fetching child files of directory:" + directory);
            GetInfoAndChildren(directory, childDirectories, childFiles);
            return childFiles;
        }

        public override IList<CNSFolderInfo> GetRootDirectories()
        {
            IList<CNSFolderInfo> restoreDrives = new List<CNSFolderInfo>();

            // The machine name is fetched and decoded only once per instance and reused by every
            // later call. GetRootInfo sits outside the try block, so a failure there reaches the
            // caller instead of being logged.
            if (_machineName == null)
            {
                CNSRootInfo rootInfo = ServiceApi.GetRootInfo();
                _machineName = StringEncoder.DecodeString(rootInfo.msName);
            }

            try
            {
                // The retrieve is prepared before the machine's restore directory is read, so the
                // drives come from the prepared data. Unlike the home-folder path, this call does
                // not wait for completion.
                PrepareRetrieve();
                CNSDirectoryInfo machineDirectoryInfo = ServiceApi.GetRestoreDirectoryInfo(_machineName);
                if (machineDirectoryInfo != null)
                {
                    CNSFolderInfo[] folders = machineDirectoryInfo.folders;
                    if (folders != null)
                    {
                        foreach (CNSFolderInfo folderInfo in folders)
                        {
                            restoreDrives.Add(folderInfo);
                        }
                    }
                    else
                    {
                        log.Warn("No restore drives returned from AgentService.");
                    }
                }
                else
                {
                    log.Warn("Could not get the restore directory info for : " + _machineName);
                }
            }
            catch (Exception ex)
            {
                log.Error("Could not get the restore directory info for : " + _machineName + "  Error: " + ex.Message);
            }

            return restoreDrives;
        }

        public override IList<CNSUserInfo> GetUserHomeFolders(bool includeSelection, bool includeLibraries)
        {
            // includeSelection is ignored here; selection state is never requested for restore
            // home folders, on either the first or the retried query.
            IList<CNSUserInfo> userHomeFolders = GetDefaultUserHomeFolders(false, includeLibraries);
            // An empty result is taken to mean the restore cache has not been built yet, so the
            // cache is prepared synchronously and the query is run once more. A second empty
            // result is returned as is.
            if (userHomeFolders.Count == 0)
            {
                log.Warn("No user homefolders returned.");
                PrepareRetrieveAndWaitTillCompletion();
                return GetDefaultUserHomeFolders(false, includeLibraries);
            }
            return userHomeFolders;
        }

        /// <summary>
        /// A null array from the service becomes an empty list, so callers can rely on Count.
        /// </summary>
        private IList<CNSUserInfo> GetDefaultUserHomeFolders(bool includeSelection, bool includeLibraries)
        {
            CNSUserInfo[] userInfos = ServiceApi.GetUserHomeFoldersForRestore(includeSelection, includeLibraries);
            List<CNSUserInfo> userHomeFolders = new List<CNSUserInfo>();
            if (userInfos != null)
            {
                userHomeFolders.AddRange(userInfos);
            }
            return userHomeFolders;
        }

        public override CNSUserLibraryInfo GetUserLibraries(string homeFolder, bool includeSelection, bool includeFolders)
        {
            CNSUserLibraryInfo userLibraries = ServiceApi.GetUserLibrariesForRestore(homeFolder, includeSelection, includeFolders);
            // A null result is passed on to the caller after logging; it is not replaced with an
            // empty object.
            if (userLibraries == null)
            {
                log.Warn("There are no libraries for the user : " + homeFolder);
            }
            return userLibraries;
        }

        public override IList<CNSFolderInfo> GetUserLibraryFolders(string userLibrary, bool includeSelection)
        {
            CNSFolderInfo[] folderInfos = ServiceApi.GetUserLibraryFoldersForRestore(userLibrary, includeSelection);
            List<CNSFolderInfo> folders = new List<CNSFolderInfo>();
            if (folderInfos != null)
            {
                folders.AddRange(folderInfos);
            }
            else
            {
                log.Debug("There are no folders in the library : " + userLibrary);
            }
            return folders;
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Forces the retrieve preparation whether or not the cache is valid; the validity check
        /// only changes what is logged. Exceptions are logged as warnings and swallowed, so the
        /// caller simply queries again.
        /// </summary>
        private void PrepareRetrieveAndWaitTillCompletion()
        {
            try
            {
                log.Debug("Start PrepareRetrieve since root or user directory were empty :" + _machineName);
                RetrieveService retrieveService = RetrieveService.Instance;
                if (!retrieveService.IsRetrieveFileCacheValid)
                {
                    log.Debug("Retrieve cache was not valid.  Praparing for Retrieve...");
                }
                retrieveService.ForcePrepareRetrieveAndWaitTillCompletion();
            }
            catch (Exception ex)
            {
                log.Warn("Could not prepare for retrieve ... + Error: ", ex);
            }
        }

        private void PrepareRetrieve()
        {
            RetrieveService retrieveService = RetrieveService.Instance;
            retrieveService.PrepareRetrieve();
        }

        public override void GetChildren(string parentDirectory, IList<CNSFolderInfo> childDirectories, IList<CNSFileInfo> childFiles)
        {
            log.Debug("Fetching child files and directories of directory:" + parentDirectory);
            GetInfoAndChildren(parentDirectory, childDirectories, childFiles);
        }

        /// <summary>
        /// Passed straight through with no null handling or logging, unlike the other listing
        /// methods.
        /// </summary>
        public override CNSBasicFolderInfo[] GetBasicFolderChildren(string folder)
        {
            return ServiceApi.GetBasicRestoreDirectoryInfo(folder);
        }

        /// <summary>
        /// Shared by the child-listing methods: it fills whichever lists the caller passes, and
        /// callers discard the one they do not need. On a null result or an exception the lists
        /// stay empty and nothing is thrown.
        /// </summary>
        private void GetInfoAndChildren(string directory, IList<CNSFolderInfo> childDirectories, IList<CNSFileInfo> childFiles)
        {
            try
            {
                CNSDirectoryInfo directoryInfo = ServiceApi.GetRestoreDirectoryInfo(directory);
                if (directoryInfo != null)
                {
                    GetChildren(directoryInfo, directory, childDirectories, childFiles);
                    // File types are recorded only after the children have been copied out, and
                    // only for directories the service actually returned.
                    _fileTypeCache.AddFileTypes(directoryInfo);
                }
                else
                {
                    log.Warn("Could not get the restore directory info for : " + directory);
                }
            }
            catch (Exception ex)
            {
                log.Error("Could not get the restore directory info for : " + directory + "  Error: " + ex.Message);
            }
        }

        #endregion Private Methods
    }
}
