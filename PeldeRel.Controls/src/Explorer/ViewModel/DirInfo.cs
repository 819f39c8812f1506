/*
 * Builds the view-model nodes for a WPF explorer: tree folders, drive and user roots, library and
 * user entries, files for a list view, and version entries for a history tree. Each constructor
 * takes a protocol record (user, library, folder, basic folder or file) and decodes its encoded
 * path and name through StringEncoder. It then derives the display path, root type, folder type
 * string and selection state. UI-facing state lives in dependency properties, which WPF change
 * tracking covers. The history-tree members instead raise INotifyPropertyChanged themselves. The
 * static RootPath is shared by every instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation;
using PeldeRel.Source;
using PeldeRel.Source.Enum;
using PeldeRel.Source.FileCache;
using PeldeRel.Source.SOAP.Protocol;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Explorer.ViewModel
{
    /// <summary>
    /// Plain auto-properties (Name, Path, Size and so on) raise no change notification, so bindings
    /// see them only as set at construction. Only the dependency properties and the history-tree
    /// members notify.
    /// </summary>
    public class DirInfo: DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Registered as int without metadata, so the default is 0. The file constructor stores a
        /// FILESELECTEDSTATE value here as a cast int.
        /// </summary>
        public static readonly DependencyProperty PropertyFileSelectedType = DependencyProperty.Register("FileSelectedType", typeof(int), typeof(DirInfo));
        /// <summary>
        /// Holds a FOLDERSELECTEDSTATE value as a cast int. SetFolderSelected writes it, and the
        /// file constructor does not.
        /// </summary>
        public static readonly DependencyProperty PropertySelectedType = DependencyProperty.Register("SelectedType", typeof(int), typeof(DirInfo));

        /// <summary>
        /// Identifies the <see cref="SubDirectories"/> dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyChilds =
            DependencyProperty.Register("Childs", typeof(IList<DirInfo>), typeof(DirInfo));

        /// <summary>
        /// Identifies the <see cref="IsExpanded"/> dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyIsExpanded =
            DependencyProperty.Register("IsExpanded", typeof(bool), typeof(DirInfo));

        /// <summary>
        /// Identifies the <see cref="IsSelected"/> dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyIsSelected =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(DirInfo));

        /// <summary>
        /// Identifies the <see cref="IsChecked"/> dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyIsChecked =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(DirInfo));

        /// <summary>
        /// Identifies the <see cref="ShowSelectionImage"/> dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyShowSelectionImage =
            DependencyProperty.Register("ShowSelectionImage", typeof(bool), typeof(DirInfo));

        /// <summary>
        /// Resolved once, when the type is first used, from the FileTypeCache singleton. Every
        /// folder, user and library node then shares this one string as its FileType.
        /// </summary>
        private static readonly string FolderType = FileTypeCache.GetInstance().GetFolderType();
        /// <summary>
        /// Static and shared by all nodes. CreateRootDrive overwrites it on each call, so the most
        /// recent machine name wins.
        /// </summary>
        public static string RootPath { get; protected set; }

        public string Name { get; set; }
        public string Path { get; set; }
        public string DisplayPath { get; set; }
        /// <summary>
        /// Stays null unless FileUtil.GetPathRoot returns a non-null root in a folder constructor.
        /// </summary>
        private string Root { get; set; }
        public string ParentPath { get; set; }
        public ulong ByteSize { get; set; }
        public string Size { get; set; }
        public string Ext { get; set; }
        public string ModifiedDate { get; set; }
        /// <summary>
        /// Folder and file constructors copy the record's mmDate here. The formatted ModifiedDate
        /// is derived from it.
        /// </summary>
        public uint ModifiedDateTime { get; set; }
        /// <summary>
        /// Only the file constructor sets this, from mTDate, a field separate from mmDate.
        /// </summary>
        public uint TDate { get; set; }
        public bool Checked { get; set; }
        public string FileType { get; set; }
        public bool IsUnLocked { get; set; }
        public TreeViewModelMode DirMode { get; set; }

        public int DirType { get; set; }

        public int RootType { get; set; }
        public int FileSelectedType
        {
            get { return (int)GetValue(PropertyFileSelectedType); }
            set { SetValue(PropertyFileSelectedType, value); }
        }
        public int SelectedType
        {
            get { return (int)GetValue(PropertySelectedType); }
            set { SetValue(PropertySelectedType, value); }
        }

        /// <summary>
        /// Gets or sets the child items
        /// </summary>
        public IList<DirInfo> SubDirectories
        {
            // The registered default for this reference type is null. A node built by the file
            // constructor or the private constructor has no child list until one is assigned.
            get { return (IList<DirInfo>)GetValue(PropertyChilds); }
            set { SetValue(PropertyChilds, value); }
        }

        /// <summary>
        /// Indicates if the item is currently expanded
        /// </summary>
        public bool IsExpanded
        {
            get { return (bool)GetValue(PropertyIsExpanded); }
            set { SetValue(PropertyIsExpanded, value); }
        }

        /// <summary>
        /// Indicates if the item is currently selected
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(PropertyIsSelected); }
            set { SetValue(PropertyIsSelected, value); }
        }

        /// <summary>
        /// Indicates if the item is currently checked
        /// </summary>
        public bool IsChecked
        {
            get { return (bool)GetValue(PropertyIsChecked); }
            set { SetValue(PropertyIsChecked, value); }
        }

        /// <summary>
        /// Gets or sets the value indicating whether selection image will be displayed
        /// </summary>
        public bool ShowSelectionImage
        {
            get { return (bool)GetValue(PropertyShowSelectionImage); }
            set { SetValue(PropertyShowSelectionImage, value); }
        }

        /// <summary>
        /// Gives each node built through here a one-item child list holding a node named TempDir.
        /// That child comes from the private constructor, which does not chain back here, so
        /// construction does not recurse. Every tree constructor chains here, so new folders start
        /// with that single placeholder child rather than an empty list.
        /// </summary>
        public DirInfo(TreeViewModelMode mode)
        {
            DirMode = mode;
            SubDirectories = new List<DirInfo>();
           SubDirectories.Add(new DirInfo("TempDir", mode));
        }

        /// <summary>
        /// Uses the private constructor, so the placeholder child list must be added explicitly on
        /// the next line. It also records machineName in the static RootPath as a side effect.
        /// </summary>
        public static DirInfo CreateRootDrive(string machineName, TreeViewModelMode mode)
        {
            DirInfo newData = new DirInfo(machineName, mode);
            newData.SubDirectories = new List<DirInfo> { new DirInfo("TempDir", mode) };
            newData.DirType = (int)DirectoryType.DRIVE;
            // For a drive root, Path and DisplayPath are both just the machine name, and
            // ParentPath is empty.
            newData.Path = newData.Name;
            newData.DisplayPath = newData.Name;
            newData.ParentPath = string.Empty;
            newData.RootType = (int)RootPathType.ROOT_ABSOLUTE;
            newData.IsUnLocked = true;
            DirInfo.RootPath = machineName;

            return newData;
        }

        /// <summary>
        /// Unlike the drive root, Path comes from FileUtil.UserFolderPath, while DisplayPath is
        /// derived from the root's Name. RootPath is left untouched.
        /// </summary>
        public static DirInfo CreateRootUser(TreeViewModelMode mode)
        {
            DirInfo newData = new DirInfo(RootPathUtil.UsersRootName, mode);
            newData.SubDirectories = new List<DirInfo> { new DirInfo("TempDir", mode) };
            newData.DirType = (int)DirectoryType.USER_ROOT;
            newData.Path = FileUtil.UserFolderPath;
            newData.DisplayPath = FileUtil.RemoveDriveFromUserRootPath(newData.Name);
            newData.ParentPath = string.Empty;
            newData.RootType = (int)RootPathType.ROOT_ONE_DEPTH_USER;
            newData.IsUnLocked = true;

            return newData;
        }
        #region Constructor >> TreeView Data
        /// <summary>
        /// DirType must be assigned before SetShowSelectionImage runs, because that method reads it
        /// to decide whether the selection image shows.
        /// </summary>
        public DirInfo(CNSUserInfo user, string parentPath, DirectoryType objType, TreeViewModelMode mode)
            : this(mode)
        {
            this.DirMode = mode;
            this.DirType = (int)objType;
            this.ParentPath = parentPath;
            this.Name = StringEncoder.DecodeString(user.msDisplayName);
            this.Path = StringEncoder.DecodeString(user.msPath);
            // Strips the drive part from the decoded user path so the display shows a drive-less
            // path.
            this.DisplayPath = FileUtil.RemoveDriveFromUserRootPath(Path);
            this.RootType = (int)RootPathType.ROOT_ONE_DEPTH_USER;
            this.FileType = FolderType;
            this.IsUnLocked = true;
            SetFolderSelected(user.mnSelected);
            SetShowSelectionImage();
		}

        /// <summary>
        /// DirType is fixed to LIBRARY, so in Normal mode the selection image shows.
        /// </summary>
        public DirInfo(CNSLibraryInfo library, string parentPath, TreeViewModelMode mode)
            : this(mode)
        {
            this.DirMode = mode;
            this.DirType = (int)DirectoryType.LIBRARY;
            this.Name = StringEncoder.DecodeString(library.msDisplayName);
            this.Path = StringEncoder.DecodeString(library.msPath);
            this.ParentPath = parentPath;
            // The shown path is rebuilt: the user folder found from the library's path is combined
            // with the library's display name, then the drive part is removed.
            string userPath = FileUtil.GetUserPathFromLibrary(Path);
            this.DisplayPath = FileUtil.RemoveDriveFromUserRootPath(FileUtil.Combine(userPath, Name));
            this.RootType = (int)RootPathType.ROOT_ONE_DEPTH_USER;
            this.FileType = FolderType;
            this.IsUnLocked = true;
            SetFolderSelected(library.mnSelected);
            SetShowSelectionImage();
		}

		/// <summary>
		/// Leaves SubDirectories unset, so it has no placeholder child and DirType stays 0. The
		/// root factories (which then add the placeholder child) and the placeholder child are built this way.
		/// </summary>
		private DirInfo(string directoryName, TreeViewModelMode mode)
		{
			this.Name = directoryName;
		    DirMode = mode;
		}

        /// <summary>
        /// Full folder record. It also carries a modification date, a lock flag and a selection
        /// state. The basic-folder constructor below does not read those fields.
        /// </summary>
        public DirInfo(CNSFolderInfo dir, string parentPath, TreeViewModelMode mode, RootPathType rootType, bool useDisplayName)
			: this(mode)
		{
            string decodePath = StringEncoder.DecodeString(dir.msPath);
            this.ParentPath = parentPath;
            // With useDisplayName the decoded display name is shown. Otherwise the last segment of
            // the path is used, or the drive when the path is a drive.
            this.Name = useDisplayName ? StringEncoder.DecodeString(dir.msDisplayName) : FileUtil.GetFileNameOrDrive(decodePath);

		    string root = FileUtil.GetPathRoot(decodePath);
			if (root != null) this.Root = root;
            this.Path = decodePath;
		    this.RootType = (int) rootType;
            // RootPathUtil.FindRootTypeForFolder receives the caller's rootType, and its result is
            // the value that stays in RootType.
            this.RootType = (int)RootPathUtil.FindRootTypeForFolder(decodePath, rootType);

            if (RootType == (int)RootPathType.ROOT_ONE_DEPTH_USER)
            {
                // For one-depth-user roots the drive is removed. With display names on, the name
                // is also appended, so DisplayPath ends with the name the user sees rather than
                // the raw folder segment.
                DisplayPath = useDisplayName ? FileUtil.Combine(FileUtil.RemoveDriveFromUserRootPath(decodePath), Name) : FileUtil.RemoveDriveFromUserRootPath(decodePath);
            }
            else
            {
                DisplayPath = decodePath;
            }
            this.DirType = (int)DirectoryType.DIRECTORY;
            this.FileType = FolderType;
            this.ModifiedDateTime = dir.mmDate;
            // Unlike the file constructor, the converted date is formatted without calling
            // ToLocalTime first.
            this.ModifiedDate = DateTimeFormatter.FormatFriendlyDateTime(TdateConverter.FromTdate(this.ModifiedDateTime));
            // A locked record yields IsUnLocked false. Only an explicit false mbLocked unlocks the
            // node.
            this.IsUnLocked = (dir.mbLocked == false);
            SetFolderSelected(dir.mnSelected);
            SetShowSelectionImage();
		}

        /// <summary>
        /// Sets no date, selection state or lock flag. IsUnLocked stays false, Checked stays false,
        /// SelectedType stays 0, and ShowSelectionImage keeps its default of false because
        /// SetShowSelectionImage is never called.
        /// </summary>
        public DirInfo(CNSBasicFolderInfo dir, string parentPath, TreeViewModelMode mode, RootPathType rootType, bool useDisplayName)
            : this(mode)
        {
            string decodePath = StringEncoder.DecodeString(dir.msPath);
            this.ParentPath = parentPath;
            this.Name = useDisplayName ? StringEncoder.DecodeString(dir.msDisplayName) : FileUtil.GetFileNameOrDrive(decodePath);

            string root = FileUtil.GetPathRoot(decodePath);
            if (root != null) this.Root = root;
            this.Path = decodePath;
            this.RootType = (int)rootType;
            this.RootType = (int)RootPathUtil.FindRootTypeForFolder(decodePath, rootType);

            if (RootType == (int)RootPathType.ROOT_ONE_DEPTH_USER)
            {
                DisplayPath = useDisplayName ? FileUtil.Combine(FileUtil.RemoveDriveFromUserRootPath(decodePath), Name) : FileUtil.RemoveDriveFromUserRootPath(decodePath);
            }
            else
            {
                DisplayPath = decodePath;
            }
            this.DirType = (int)DirectoryType.DIRECTORY;
            this.FileType = FolderType;
        }
		#endregion


        #region Constructor >> File ListView Data
		/// <summary>
		/// Does not chain to the mode constructor, so a file node gets no placeholder child and
		/// SubDirectories stays null.
		/// </summary>
		public DirInfo(CNSFileInfo file, string parentPath, string type, RootPathType rootType, TreeViewModelMode mode)
		{
		    DirMode = mode;
			this.ParentPath = parentPath;
            string decodePath = StringEncoder.DecodeString(file.msName);
			this.Name = FileUtil.GetFileName(decodePath);
			this.Path = decodePath;
			this.DisplayPath = decodePath;
            this.RootType = (int)rootType;
            this.ByteSize = file.mnSize;
            this.Size = FileSizeFormatter.Format(file.mnSize);
		    this.Ext = FileUtil.GetExtension(decodePath);
			// Checked is true only for the exact SELECTED state. The raw state is also kept in
			// FileSelectedType below.
			this.Checked = file.mnSelected.Equals(FILESELECTEDSTATE.FILESELECTEDSTATE_SELECTED);
            this.DirType = (int)DirectoryType.FILE;
			this.FileType = type;
            this.FileSelectedType = (int)file.mnSelected;
		    this.ModifiedDateTime = file.mmDate;
            // Converts the record's date to local time before the friendly formatting.
            this.ModifiedDate = DateTimeFormatter.FormatFriendlyDateTime(TdateConverter.FromTdate(ModifiedDateTime).ToLocalTime());
            this.TDate = file.mTDate;
            this.IsUnLocked = (file.mbLocked == false);
            SetShowSelectionImage();
		}
        #endregion

        private void SetShowSelectionImage()
        {
            SetShowSelectionImage(this);
        }

        /// <summary>
        /// Maps a folder selection state onto the two-valued Checked flag. SELECTED and PARTIAL
        /// both give true, and any other state gives false. The exact state is preserved in
        /// SelectedType, so a partial selection remains distinguishable.
        /// </summary>
        private void SetFolderSelected(FOLDERSELECTEDSTATE selectedState)
        {
            if (selectedState.Equals(FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_SELECTED) || selectedState.Equals(FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_PARTIAL))
            {
                Checked = true;
            }
            else
            {
                Checked = false;
            }
            SelectedType = (int)selectedState;
        }

        /// <summary>
        /// The image shows only when the node is in Normal mode and is not a file. Any other mode,
        /// or a FILE DirType, hides it. Because it reads DirType, callers set DirType first.
        /// </summary>
        private static void SetShowSelectionImage(DirInfo info)
        {
            if (info.DirMode.Equals(TreeViewModelMode.Normal) && info.DirType != (int)DirectoryType.FILE)
            {
                info.ShowSelectionImage = true;
            }
            else
            {
                info.ShowSelectionImage = false;
            }

        }
        #region notify 구현
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Used only by the history-tree setters below. The dependency properties notify through
        /// WPF instead.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region History tree view 사용..
        private bool _isLast = false;

        public bool IsLast
        {
            get { return _isLast; }
            set
            {
                // Setting the same value again raises nothing.
                if (_isLast != value)
                {
                    _isLast = value;
                    OnPropertyChanged("IsLast");
                }
            }
        }

        /// <summary>
        /// Based on FileVersions, not SubDirectories. For example, a node with two versions reports
        /// true even if its child list is null. No PropertyChanged is raised for HasChildren
        /// itself, so a binding refreshes only when something else triggers it.
        /// </summary>
        public bool HasChildren
        {
            get
            {
                if ( _fileVersions != null && _fileVersions.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        private int _versionNumber = 0;

        public int VersionNumber
        {
            get { return _versionNumber; }
            set
            {
                if (_versionNumber != value)
                {
                    _versionNumber = value;
                    OnPropertyChanged("VersionNumber");
                }
            }
        }

        private List<DirInfo> _fileVersions = null;
        public List<DirInfo> FileVersions
        {
            get { return _fileVersions; }
            set
            {
                // Compares references only. Adding to or removing from the existing list raises no
                // notification; only assigning a different list instance does.
                if (_fileVersions != value)
                {
                    _fileVersions = value;
                    OnPropertyChanged("FileVersions");
                }
            }
        }
        #endregion
    }
}
