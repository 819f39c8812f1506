/*
 * View model for a file explorer window. It holds the current directory, loads that directory's
 * children from an explorer service into CurrentItems, and creates a tree view model and a
 * directory view model, each of which is given this instance. Setting CurrentDirectory reloads the
 * listing. In the mode with versions, entries that share a name and path are folded into one row,
 * and the other entries go into that row's FileVersions list. Sort flattens these rows, reorders
 * them and folds them again. Navigation moves the tree selection and records history. AddPath and
 * RemovePath turn items into FileSelectionList entries according to their directory type.
 */
using System;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using PeldeRel.Controls.Navigation;
using PeldeRel.Source;
using PeldeRel.Source.Selection;
using PeldeRel.Source.Enum;
using PeldeRel.Source.Service;

namespace PeldeRel.Controls.Explorer.ViewModel
{
    public class ExplorerWindowViewModel : ViewModelBase
    {
        #region Private variables

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ExplorerWindowViewModel));
        private DirInfo _currentDirectory;
        private FileExplorerViewModel _fileViewModel;
        private DirectoryViewerViewModel _dirViewModel;
        private ObservableCollection<DirInfo> _currentItems;
        /// <summary>
        /// Starts true, so the tree is shown at first; the only shown code that sets it to false is
        /// the ShowTreeCommand handler.
        /// </summary>
        private bool _showDirectoryTree = true;
        private ICommand _showTreeCommand;
        private IExplorerService _explorerService;
        /// <summary>
        /// Created empty with the view model; callers can replace it through CurrentSelections.
        /// </summary>
        private FileSelectionList _currentSelections = new FileSelectionList();
        private readonly TreeViewModelMode _mode;
        /// <summary>
        /// Fixed at construction. Only the two-argument constructor can set it, and only for
        /// RestoreWithVersions, so the parameterless constructor leaves it false.
        /// </summary>
        private readonly bool _hasVersions;
        /// <summary>
        /// Holds the path of the directory most recently listed by RefreshCurrentItems.
        /// </summary>
        private String _latestDirectoryListing;
        #endregion

        #region Public Properties
        public FileSelectionList CurrentSelections
        {
            get { return _currentSelections; }
            set { _currentSelections = value; }
        }
        #endregion 

        #region Constructor

        /// <summary>
        /// Uses the file-system service in Restore mode but creates no FileTreeVM, DirViewVM or
        /// ShowTreeCommand. Those must be assigned before calling members that use them, such as
        /// RefreshToBaseView, Navigate or UpdateDirVMCurrentItemSelectedType.
        /// </summary>
        public ExplorerWindowViewModel()
        {
            _explorerService = new FileSystemExplorerService();
            _mode = TreeViewModelMode.Restore;
            NavigationModel = new NavigationHistoryModel();
        }

        /// <summary>
        /// The mode and the HasVersions flag are assigned before the child view models are
        /// constructed with this instance passed in.
        /// </summary>
        public ExplorerWindowViewModel(IExplorerService explorerService, TreeViewModelMode mode)
        {
            _explorerService = explorerService;
            _mode = mode;
            _hasVersions = _mode.Equals(TreeViewModelMode.RestoreWithVersions);

            NavigationModel = new NavigationHistoryModel();
            FileTreeVM = new FileExplorerViewModel(this, mode);
            DirViewVM = new DirectoryViewerViewModel(this);
            ShowTreeCommand = new RelayCommand((param) => DirectoryTreeHideHandler());
        }

        public TreeViewModelMode Mode
        {
            get { return _mode; }
        }

        public bool HasVersions
        {
            get { return _hasVersions; }
        }

        public NavigationHistoryModel NavigationModel { get; private set; }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// A null assignment is ignored and the previous directory is kept. A non-null value
        /// reloads the listing before the change is raised, so listeners see CurrentItems already
        /// updated. Assigning the same directory again reloads it as well.
        /// </summary>
        public DirInfo CurrentDirectory
        {
            get { return _currentDirectory; }
            set
            {
                if (value != null)
                {
                    _currentDirectory = value;
                    RefreshCurrentItems();
                    OnPropertyChanged("CurrentDirectory");
                }
            }
        }

        public FileExplorerViewModel FileTreeVM
        {
            get { return _fileViewModel; }
            set
            {
                _fileViewModel = value;
                OnPropertyChanged("FileTreeVM");
            }
        }

        public IExplorerService ExplorerService
        {
            get { return _explorerService; }
            set
            {
                _explorerService = value;
                OnPropertyChanged("ExplorerService");
            }
        }

        public bool ShowDirectoryTree
        {
            get { return _showDirectoryTree; }
            set
            {
                _showDirectoryTree = value;
                OnPropertyChanged("ShowDirectoryTree");
            }
        }

        public ICommand ShowTreeCommand
        {
            get { return _showTreeCommand; }
            set
            {
                _showTreeCommand = value;
                OnPropertyChanged("ShowTreeCommand");
            }
        }

        public DirectoryViewerViewModel DirViewVM
        {
            get { return _dirViewModel; }
            set
            {
                _dirViewModel = value;
                OnPropertyChanged("DirViewVM");
            }
        }

        public ObservableCollection<DirInfo> CurrentItems
        {
            // Created lazily, so callers such as Clear and UpdateCheckedState never receive null
            // even before the first listing.
            get { return _currentItems ?? (_currentItems = new ObservableCollection<DirInfo>()); }
            set
            {
                _currentItems = value;
                OnPropertyChanged("CurrentItems");
            }
        }

        #endregion

        #region Command Handlers

        private void DirectoryTreeHideHandler()
        {
            ShowDirectoryTree = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// With no current directory, it first falls back to the directory view's current item and
        /// then to the tree's current item; if neither is set, it returns without loading.
        /// Assigning through the CurrentDirectory property re-enters this method with the directory
        /// set, and the outer call then continues with that same directory.
        /// </summary>
        public void RefreshCurrentItems()
        {
            if(CurrentDirectory==null){
                if (DirViewVM!=null && DirViewVM.CurrentItem!=null)
                {
                    CurrentDirectory = DirViewVM.CurrentItem;
                }
                else if (FileTreeVM != null && FileTreeVM.CurrentTreeItem != null)
                {
                    CurrentDirectory = FileTreeVM.CurrentTreeItem;
                }
                else
                {
                    Log.Debug("Can not refresh the current items because Current Directory can not be set.");
                    return;
                }
            }

            if (_latestDirectoryListing == null || !_latestDirectoryListing.Equals(CurrentDirectory.Path))
            {
                _latestDirectoryListing = CurrentDirectory.Path;
            }

            Log.Debug("Loading contents for directory:" + CurrentDirectory.Path);
            // The children are taken from _currentDirectory, which matches CurrentDirectory at
            // this point.
            var directories = ExplorerServiceHelper.GetChildrens(_explorerService, _currentDirectory, true, true);
            // Without versions, the service result becomes CurrentItems as it is. With versions,
            // the items are ordered newest TDate first, then by name and DirType. As a result,
            // within each name and path group the newest entry becomes the visible row and the
            // older entries follow it in FileVersions.
            if (!HasVersions)
            {
                CurrentItems = directories;
            }else
            {
                //Sort the objects
                var sortedInfo = directories.OrderByDescending(info => info.TDate)
                    .ThenBy(info => info.Name)
                    .ThenBy(info => info.DirType);

                ProcessForVersionUI(sortedInfo);
            }

            // Runs on whichever collection is current after either branch, including nested
            // versions.
            UpdateCheckedState(CurrentItems);
        }

        /// <summary>
        /// Groups items by equal Name and Path. The first item seen for each pair becomes the row,
        /// and later ones are appended to its FileVersions, so the incoming order decides which
        /// item is the row. Example: three entries of a.txt in one folder with TDate 3, 2 and 1
        /// give a row with TDate 3 and FileVersions [2, 1]. Each item is matched by a linear search
        /// through the rows built so far.
        /// </summary>
        public void ProcessForVersionUI(IOrderedEnumerable<DirInfo> infos)
        {
            var foldersList = new ObservableCollection<DirInfo>();
            foreach (var info in infos)
            {
                var folder = foldersList.FirstOrDefault(c => (c.Name.Equals(info.Name) && c.Path.Equals(info.Path)));
                if (folder != null)
                {
                    if (folder.FileVersions == null)
                    {
                        folder.FileVersions = new System.Collections.Generic.List<DirInfo>();
                    }
                    folder.FileVersions.Add(info);
                }
                else
                {
                    foldersList.Add(info);
                }
            }

            //Update the versionNumber.
            foreach (var dirInfo in foldersList)
            {
                // The loop below reads FileVersions.Count, so it relies on HasChildren being true
                // only when FileVersions has been set.
                if (dirInfo.HasChildren)
                {
                    // The row takes the highest number and its versions count down to 1. Example:
                    // a row with two versions gets VersionNumber 3, and its versions get 2 and 1.
                    // Only the version that reaches 1 has IsLast set to true.
                    var versionCounter = dirInfo.FileVersions.Count;
                    dirInfo.VersionNumber = versionCounter + 1;
                    dirInfo.IsLast = false;
                    foreach (var version in dirInfo.FileVersions)
                    {
                        version.VersionNumber = versionCounter;
                        version.IsLast = false;
                        versionCounter--;

                        if (versionCounter == 0)
                        {
                            version.IsLast = true;
                        }
                    }
                }
            }

            // Emptying the old collection before the replacement also empties any other holder's
            // reference to it. The assignment then raises the CurrentItems change.
            CurrentItems.Clear();
            CurrentItems = foldersList;
        }

        /// <summary>
        /// Flattens each row followed by its versions into one list. It also empties every
        /// FileVersions list, so that ProcessForVersionUI regroups from scratch instead of
        /// appending to old versions.
        /// </summary>
        public void ExpandCurrentItemsForSorting()
        {
            var direcoryList = new ObservableCollection<DirInfo>();
            direcoryList.Clear();
            foreach (var item in CurrentItems)
            {
                direcoryList.Add(item);
                if (item.HasChildren)
                {
                    foreach (var dirInfo in item.FileVersions)
                    {
                        direcoryList.Add(dirInfo);
                    }
                    item.FileVersions.Clear();
                }
            }

            CurrentItems.Clear();
            CurrentItems = direcoryList;
        }

        /// <summary>
        /// Every column first flattens the rows and then regroups them, so the row of each group is
        /// whichever entry sorts first under the chosen key, and version numbers are reassigned by
        /// position. Example: sorting by Size ascending makes the smallest entry of a file the row,
        /// with the highest VersionNumber. An unknown column name falls back to the same order
        /// RefreshCurrentItems uses.
        /// </summary>
        public void Sort(string columnName, ListSortDirection direction)
        {
            ExpandCurrentItemsForSorting();
            IOrderedEnumerable<DirInfo> sortedInfo;
            switch (columnName)
            {
                case "ModifiedDate":
                    sortedInfo = direction.Equals(ListSortDirection.Ascending) ?
                                  CurrentItems.OrderBy(info => info.ModifiedDateTime) :
                                  CurrentItems.OrderByDescending(info => info.ModifiedDateTime);
                    break;
                case "Name":
                    sortedInfo = direction.Equals(ListSortDirection.Ascending) ?
                                  CurrentItems.OrderBy(info => info.Name) :
                                  CurrentItems.OrderByDescending(info => info.Name);
                    break;
                case "FileType":
                    sortedInfo = direction.Equals(ListSortDirection.Ascending) ?
                                  CurrentItems.OrderBy(info => info.FileType) :
                                  CurrentItems.OrderByDescending(info => info.FileType);
                    break;
                case "Size":
                    sortedInfo = direction.Equals(ListSortDirection.Ascending) ?
                                  CurrentItems.OrderBy(info => info.ByteSize) :
                                  CurrentItems.OrderByDescending(info => info.ByteSize);
                    break;
                default:
                    sortedInfo = CurrentItems.OrderByDescending(info => info.TDate)
                    .ThenBy(info => info.Name)
                    .ThenBy(info => info.DirType);
                    break;
            }

            // The lazy ordering reads CurrentItems while ProcessForVersionUI enumerates it, and
            // that happens before that method clears the collection.
            ProcessForVersionUI(sortedInfo);
        }

        public void RefreshToBaseView()
        {
            // Requires FileTreeVM. It collapses the computer node, selects the first home folder
            // returned by the service and expands the tree down to it.
            Log.Debug(@"Refreshing to the file tree and directory view to base 'Users' and 'Computers' for MODE: " + Mode);
            //Collapse the Computer node for Backup sceenario.
            FileTreeVM.CollapseComputerNode();
            //Sets the CurrentDirectory
            var items=ExplorerServiceHelper.GetUserHomeFolders(ExplorerService, false, false);
            // If no home folders come back, the current directory and the tree expansion are left
            // as they were.
            if (items.Count > 0)
            {
                CurrentDirectory = items[0];
                FileTreeVM.ExpandToCurrentNode(CurrentDirectory, false);
            }
        }

        public void AddCurrentDirectoryToHistory()
        {
            // Only a set directory is recorded, so history never contains null.
            if (CurrentDirectory != null)
            {
                NavigationModel.AddHistory(CurrentDirectory);
            }
        }

        public void ClearHistory()
        {
            Log.Warn("Clearing navigation history. Ciao.");
            NavigationModel.ClearHistory();
        }

        /// <summary>
        /// A null target is logged and ignored. A file target is also ignored. Any other type
        /// becomes the current directory, which reloads the listing, and the tree selection is
        /// moved to it.
        /// </summary>
        public void Navigate(DirInfo newDirectory)
        {
            if (newDirectory == null)
            {
                Log.Warn("Can not navigate: new directory is not set.");
                return;
            }

            if (newDirectory.DirType != (int)DirectoryType.File)
            {
                //We are going forward in the tree - explore that folder;
                CurrentDirectory = newDirectory;
                FileTreeVM.MoveSelectionToCurrentNode(CurrentDirectory);
            }
        }

        /// <summary>
        /// Returns false for a blank path or a path the service cannot resolve. CurrentDirectory
        /// must already be set, because its RootType chooses how the path is resolved. If the path
        /// resolves to a file, Navigate leaves the directory unchanged, yet the current directory
        /// is still added to history and true is returned.
        /// </summary>
        public bool NavigateAndAddToHistory(string displayPath, string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                Log.Warn(@"Can not navigate: new directory is not set.");
                return false;
            }

            Log.Debug(string.Format("{0} displayPath[{1}] : path[{2}]", @"Navigating to path", displayPath, path));
            var sourceType = (RootPathType)CurrentDirectory.RootType;
            var dirInfo = ExplorerServicePathHelper.GetDirInfoByPath(ExplorerService, sourceType, path, false, true);
            if (dirInfo == null)
            {
                Log.Error("Can not navigate to the path: " + path);
                return false;
            }
            Navigate(dirInfo);
            AddCurrentDirectoryToHistory();
            return true;
        }

        //When the isChecked property on the CheckBox is changed - the dirVMCurrentItemSelectedType must be updated
        //Because of the binding of the ComboBox on the selectedType
        public void UpdateDirVMCurrentItemSelectedType(bool check)
        {
            // In RestoreWithVersions, only folders get a SelectedType from the check state. In
            // Restore, files also take FileSelectedType from the backup service. Any other mode
            // changes nothing.
            var item = _dirViewModel.CurrentItem;
            if (item != null)
            {
                switch (_mode)
                {
                    case TreeViewModelMode.RestoreWithVersions:
                        UpdateSelectedType(item, check, false);
                        break;
                    case TreeViewModelMode.Restore:
                        UpdateSelectedType(item, check, true);
                        break;
                }
            }
        }

        private void UpdateSelectedType(DirInfo selectedInfo, bool check, bool updateFile)
        {
            // Files never receive a SelectedType. The target written is DirViewVM's current item,
            // which is the same item that was passed in.
            if (selectedInfo.DirType == (int)DirectoryType.File)
            {
                if (updateFile)
                {
                    // If the service returns no backup entry for the file, its FileSelectedType is
                    // left unchanged.
                    var basicFile = ExplorerServiceHelper.GetBasicBackupFile(_explorerService, CurrentDirectory, selectedInfo);
                    if (basicFile != null)
                    {
                        Log.Debug("Updating file selected type for a file:" + selectedInfo.Path);
                        _dirViewModel.CurrentItem.FileSelectedType = basicFile.FileSelectedType;
                    }
                }
                return;
            }
            Log.Debug("Updating selected type for folder:" + selectedInfo.Path);
            // A checked folder gets 1 and an unchecked one gets 0.
            _dirViewModel.CurrentItem.SelectedType = (check ? 1 : 0);
        }

        //Updates the checkbox state based on the DirInfo.Checked property
        private void UpdateCheckedState(System.Collections.Generic.IList<DirInfo> childDirList)
        {
            // Only raises IsChecked to true for items whose Checked is set, including nested
            // versions. It never clears an IsChecked that is already true.
            foreach (var dirInfo in childDirList)
            {
                if (dirInfo.Checked)
                {
                    dirInfo.IsChecked = true;
                }
                if (dirInfo.HasChildren)
                {
                    foreach (var versionInfo in dirInfo.FileVersions)
                    {
                        if (versionInfo.Checked)
                        {
                            versionInfo.IsChecked = true;
                        }
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// File entries carry their TDate as well as the path, so separate versions of one file can
        /// be selected independently. Folder and SpecialFolder both become folder entries. Unknown
        /// and Computer are only logged, and Drive is silently skipped.
        /// </summary>
        public void AddPath(DirInfo info)
        {
            switch ((DirectoryType)info.DirType)
            {
                case DirectoryType.File:
                    CurrentSelections.AddFile(info.Path, info.TDate);
                    break;
                case DirectoryType.Folder:
                case DirectoryType.SpecialFolder:
                    CurrentSelections.AddFolder(info.Path);
                    break;
                case DirectoryType.UsersPath:
                    CurrentSelections.AddUser(info.Path);
                    break;
                case DirectoryType.Library:
                    CurrentSelections.AddLibrary(info.Path);
                    break;
                case DirectoryType.Unknown:
                case DirectoryType.Computer:
                    Log.Debug("Invalid selection : " + info.Path);
                    break;
                case DirectoryType.Drive:
                    break;
            }
        }

        /// <summary>
        /// Mirrors AddPath. Removing a file needs the same TDate that was used when it was added.
        /// </summary>
        public void RemovePath(DirInfo info)
        {
            switch ((DirectoryType)info.DirType)
            {
                case DirectoryType.File:
                    CurrentSelections.RemoveFile(info.Path, info.TDate);
                    break;
                case DirectoryType.SpecialFolder:
                    CurrentSelections.RemoveFolder(info.Path);
                    break;
                case DirectoryType.Folder:
                    CurrentSelections.RemoveFolder(info.Path);
                    break;
                case DirectoryType.UsersPath:
                    CurrentSelections.RemoveUser(info.Path);
                    break;
                case DirectoryType.Library:
                    CurrentSelections.RemoveLibrary(info.Path);
                    break;
                case DirectoryType.Unknown:
                case DirectoryType.Computer:
                    Log.Debug("Invalid selection : " + info.Path);
                    break;
                case DirectoryType.Drive:
                    break;
            }
        }
        #endregion
    }
}
