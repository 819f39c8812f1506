#region

using System.Collections.Generic;
using PeldeRel.Source.SOAP;
using log4net;

#endregion

namespace PeldeRel.Source.Service
{
  /// <summary>
  /// Base class for the implementation of services that get data from servers
  /// or wherever
  /// </summary>  
  public abstract class IExplorerService
  {
    /// <summary>
    /// Shared by all subclasses, so their messages are logged under this base type's name.
    /// </summary>
    protected static readonly ILog log = LogManager.GetLogger(typeof (IExplorerService));

    /// <summary>
    /// Gets the <see cref="Mode"/> of the ExplorerService.
    /// </summary>    
    public abstract TreeViewModelMode GetMode();

    /// <summary>
    /// Retrieves the <see cref="CNSFileInfo"/> for the specified file.
    /// </summary>
    /// <param name="file">The file.</param>    
    public abstract CNSFileInfo GetBackupFileNodeInfo(string file);

    /// <summary>
    /// Gets the child directories for the specified <see cref="directory"/> and 
    /// <see cref="mode"/>.
    /// </summary>
    /// <param name="directory">The directory.</param>    
    public abstract IList<CNSFolderInfo> GetChildDirectories(string directory);

    /// <summary>
    /// Gets the child files for the specified <see cref="directory"/> and 
    /// <see cref="mode"/>.
    /// </summary>
    /// <param name="directory">The directory.</param>    
    public abstract IList<CNSFileInfo> GetChildFiles(string directory);

    /// <summary>
    /// Gets the backup child directories and files for the specified <see cref="directory"/>.
    /// </summary>
    /// <param name="parentDirectory">The directory.</param>
    /// <param name="childDirectories">List to which child directories are to be added.</param>
    /// <param name="childFiles">List to which child files are to be added.</param>
    public abstract void GetChildren(string parentDirectory, IList<CNSFolderInfo> childDirectories,
                                     IList<CNSFileInfo> childFiles);

    /// <summary>
    ///  Gets the basic folder information (name + size) of the backup child files and 
    ///  folders of a given folder
    /// </summary>   
    /// <param name="folder">Folder for which backup child information is to be retrieved</param>   
    /// <returns></returns>
    public abstract CNSBasicFolderInfo[] GetBasicFolderChildren(string folder);

    /// <summary>
    /// Gets the root directories for the specified <see param="mode"/>.
    /// </summary>    
    public abstract IList<CNSFolderInfo> GetRootDirectories();

    /// <summary>
    ///     Get all the home folders.
    /// </summary>
    /// <param name="includeSelection"></param>
    /// <param name="includeLibraries"></param>
    /// <returns>list of user home folders.</returns>
    public abstract IList<CNSUserInfo> GetUserHomeFolders(bool includeSelection, bool includeLibraries);

    /// <summary>
    ///     Gets Libraries (versions of Vista) for the given user HomeFolder.
    /// </summary>
    /// <param name="homeFolder">The user HomeFolder.</param>
    /// <param name="includeSelection">If true the library's selected member folder</param>
    /// <param name="includeFolders">return member folders</param>
    /// <returns>list of Libraries for the given user HomeFolder</returns>
    public abstract CNSUserLibraryInfo GetUserLibraries(string homeFolder, bool includeSelection, bool includeFolders);

    /// <summary>
    /// Gets the root library (version of Vista) folders.
    /// </summary>
    /// <param name="userLibrary">name of the library.</param>    
    /// <returns>list of child library folders</returns>
    public abstract IList<CNSFolderInfo> GetUserLibraryFolders(string userLibrary, bool includeSelection);

    #region Implementation

    /// <summary>
    /// Convenience method to retrieve the correct api - default
    /// is Soap.
    /// </summary>
    protected IAgentServiceApi ServiceApi
    {
      // Resolved on every access instead of cached, so subclasses always use the current
      // singleton.
      get { return SoapAgentServiceApi.GetInstance(); }
    }

    /// <summary>
    /// Adds the child directories and files held by <paramref name="info"/> to the given lists.
    /// </summary>    
    /// <param name="info">The diretory info.</param>
    /// <param name="directory">The directory being searched.</param>
    /// <param name="childDirectories">The children directories of <paramref name="directory"/>.</param>
    /// <param name="childFiles">The children files of <paramref name="directory"/>.</param>
    protected void GetChildren(CNSDirectoryInfo info, string directory, IList<CNSFolderInfo> childDirectories,
                               IList<CNSFileInfo> childFiles)
    {
      // Either array may be null when a directory has no folders or files; null adds nothing to
      // the lists.
      var childrenDirs = info.folders;

      if (childrenDirs != null)
      {
        // Appends without clearing, so callers that reuse lists get the new children after the
        // existing ones.
        foreach (CNSFolderInfo childrenDir in childrenDirs)
        {
          childDirectories.Add(childrenDir);
        }
      }
      else log.Debug("There are no folders for : " + directory);

      var childrenFiles = info.files;

      if (childrenFiles != null)
      {
        foreach (CNSFileInfo childrenFile in childrenFiles)
        {
          childFiles.Add(childrenFile);
        }
      }
    }

    #endregion
  }
}
