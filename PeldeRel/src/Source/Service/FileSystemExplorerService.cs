#region

using System;
using System.Collections;
using System.Collections.Generic;
using PeldeRel.Source.FileCache;

#endregion

namespace PeldeRel.Source.Service
{
  /// <summary>
  ///Service class for getting the filesystem
  /// </summary>
  public class FileSystemExplorerService : IExplorerService
  {
    #region Member Variables and Constructors

    /// <summary>
    /// Process-wide cache, filled as a side effect of every directory lookup in this service.
    /// </summary>
    private readonly FileTypeCache _fileTypeCache = FileTypeCache.GetInstance();
    private string _machineName;

    #endregion

    #region Partial IExplorerService methods

    ///  <inheritdoc cref="IExplorerService.GetMode()" />
    public override TreeViewModelMode GetMode()
    {
      return TreeViewModelMode.Backup;
    }

    ///  <inheritdoc cref="IExplorerService.GetBackupFileNodeInfo" />
    public override CNSFileInfo GetBackupFileNodeInfo(string file)
    {
      // Stays null when the call throws, so callers must handle null rather than an exception.
      CNSFileInfo file_info = null;

      try
      {
        file_info = ServiceApi.GetBackupFileInfo(file);
      }
      catch (Exception e)
      {
        log.Error("Could not get the backup file info.  Error: " + e.Message);
      }

      return file_info;
    }

    ///  <inheritdoc cref="IExplorerService.GetChildFiles" />
    public override IList<CNSFileInfo> GetChildFiles(string directory)
    {
      IList<CNSFileInfo> childFiles = new List<CNSFileInfo>();

      // Filled only because the lookup needs a target for both kinds of children; its contents are
      // thrown away.
      IList<CNSFolderInfo> childDirectories = new List<CNSFolderInfo>();
      log.Debug("Fetching child files of directory:" + directory);

      GetInfoAndChildren(directory, childDirectories, childFiles);

      return childFiles;
    }

    ///  <inheritdoc cref="IExplorerService.GetChildDirectories" />
    public override IList<CNSFolderInfo> GetChildDirectories(string directory)
    {
      IList<CNSFolderInfo> childDirectories = new List<CNSFolderInfo>();

      IList<CNSFileInfo> childFiles = new List<CNSFileInfo>();

      log.Debug("Fetching child directories of directory:" + directory);

      GetInfoAndChildren(directory, childDirectories, childFiles);

      return childDirectories;
    }

    /// <inheritdoc cref="IExplorerService.GetRootDirectories" />
    public override IList<CNSFolderInfo> GetRootDirectories()
    {
      IList<CNSFolderInfo> rootDirectories = new List<CNSFolderInfo>();

      IList<CNSFileInfo> childFiles = new List<CNSFileInfo>();

      // The machine name is fetched once and cached for the life of this instance.
      if (_machineName == null)
      {
        var rootInfo = ServiceApi.GetRootInfo();
        _machineName = StringEncoder.DecodeString(rootInfo.msName);
      }

      GetInfoAndChildren(_machineName, rootDirectories, childFiles);

      // An empty root list triggers one scan and one retry; if it is still empty, the empty list
      // is returned.
      if (rootDirectories.Count == 0)
      {
        log.Warn("No root directories returned  :" + _machineName);

        Scan();

        GetInfoAndChildren(_machineName, rootDirectories, childFiles);
      }

      return rootDirectories;
    }

    /// <inheritdoc cref="GetUserHomeFolders" />
    public override IList<CNSUserInfo> GetUserHomeFolders(bool includeSelection, bool includeLibraries)
    {
      IList<CNSUserInfo> userHomeFolders = GetDefaultUserHomeFolders(includeSelection, includeLibraries);

      if (userHomeFolders.Count == 0)
      {
        log.Warn("No user homefolders returned.");

        Scan();

        // Second attempt after the scan; its result is returned even when it is also empty.
        return GetDefaultUserHomeFolders(includeSelection, includeLibraries);
      }
      return userHomeFolders;
    }

    protected IList<CNSUserInfo> GetDefaultUserHomeFolders(bool includeSelection, bool includeLibraries)
    {
      var userHomeFolders = ServiceApi.GetUserHomeFoldersForBackup(includeSelection, includeLibraries);

      var folders = new List<CNSUserInfo>();

      // A null reply becomes an empty list, so callers never get null here.
      if (userHomeFolders != null)
        folders.AddRange(userHomeFolders);

      return folders;
    }

    public override CNSUserLibraryInfo GetUserLibraries(string homeFolder, bool includeSelection, bool includeFolders)
    {
      var userLibraryFolders = ServiceApi.GetUserLibrariesForBackup(homeFolder, includeSelection, includeFolders);

      // Null is logged but still passed back to the caller unchanged.
      if (userLibraryFolders == null)
      {
        log.Warn("There are no libraries for the user : " + homeFolder);
      }
      return userLibraryFolders;
    }

    public override IList<CNSFolderInfo> GetUserLibraryFolders(string userLibrary, bool includeSelection)
    {
      var userLibraryFolders = ServiceApi.GetUserLibraryFoldersForBackup(userLibrary, includeSelection);

      var folders = new List<CNSFolderInfo>();

      if (userLibraryFolders != null)
        folders.AddRange(userLibraryFolders);
      else log.Debug("There are no folders in the library : " + userLibrary);

      return folders;
    }

    private void Scan()
    {
      try
      {
        log.Debug("Start scanning since root or user directory were empty :" + _machineName);

        var backupService = BackupService.Instance;
        // The cache state only changes what gets logged; the scan runs either way.
        if (!backupService.IsBackupFileCacheValid)
        {
          log.Debug("Backup cache was not valid.  Scanning...");
        }

        backupService.Scan();
      }
      catch (Exception e)
      {
        log.Warn("Could not start scaning...", e);
      }
    }

    ///  <inheritdoc cref="IExplorerService.GetChildren(string, IList{CNSFolderInfo}, IList{CNSFileInfo})" />
    public override void GetChildren(string parentDirectory, IList<CNSFolderInfo> childDirectories,
                                     IList<CNSFileInfo> childFiles)
    {
      log.Debug("Fetching child files and directories of directory:" + parentDirectory);

      GetInfoAndChildren(parentDirectory, childDirectories, childFiles);
    }

    /// <inheritdoc />
    public override CNSBasicFolderInfo[] GetBasicFolderChildren(string folder)
    {
      return ServiceApi.GetBasicBackupDirectoryInfo(folder);
    }

    #endregion

    private void GetInfoAndChildren(string directory, IList<CNSFolderInfo> childDirectories, IList<CNSFileInfo> childFiles)
    {
      try
      {
        // Any exception is logged and swallowed, leaving the lists as they were; callers cannot
        // tell a failure from an empty directory.
        var info = ServiceApi.GetBackupDirectoryInfo(directory);

        if (info != null)
        {
          GetChildren(info, directory, childDirectories, childFiles);

          // we now have the file type for the registered files in <paramref name="directory"/>
          _fileTypeCache.AddFileTypes(info);
        }
        else log.Error("Could not get the backup directory info for : " + directory);
      }
      catch (Exception e)
      {
        log.Error("Could not get the backup directory info.  Error: " + e.Message);
      }
    }
  }
}
