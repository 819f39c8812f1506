/*
 * Breadcrumb bar for the explorer window that turns clicks and back/forward requests into events
 * for its host. On the first Loaded it binds to the ExplorerWindowViewModel in DataContext and
 * takes its NavigationModel history. It keeps the base class's back and forward availability flags
 * in step with that history whenever the history moves or its count changes. Back and forward pass
 * the DirInfo taken from history to OnDirectoryChanged subscribers.
 */
using System.Windows;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Controls.Navigation;
using PeldeRel.Presentation.Controls;
using PeldeRel.Source;
using Connected.ClusterAssignmentService.Datacontracts;
using log4net;

namespace PeldeRel.Controls.HeaderBar
{
    public class Navigation:Breadcrumbs
    {
        private DirectoryChangedEventHandler directoryChanged;

        public event DirectoryChangedEventHandler OnDirectoryChanged
        {
            add
            {
                directoryChanged += value;
            }
            remove
            {
                directoryChanged -= value;
            }
        }

        private BreadCrumbPathChangedEventHandler breadCrumbPathChaged;

        public event BreadCrumbPathChangedEventHandler OnBreadCrumbPathChanged
        {
            add
            {
                breadCrumbPathChaged += value;
            }
            remove
            {
                breadCrumbPathChaged -= value;
            }
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(Navigation));

        private ExplorerWindowViewModel _viewModel;
        private NavigationHistoryModel _historyModel;

        public static DirInfo DefaultInfo;

        public Navigation()
        {
            // DefaultInfo is static, so every constructed Navigation replaces the single value
            // shared by all instances.
            DefaultInfo = new DirInfo(default(TreeViewModelMode));
            Loaded += NavigationLoaded;
            HistoryHasPreviousItems = false;
            HistoryHasSubsequentItems = false;
        }

        /// <summary>
        /// Loaded can fire more than once, so the view model and history subscription are taken
        /// only the first time and the OnCountChanged handler is attached once. A missing or
        /// wrongly typed DataContext on that first load throws.
        /// </summary>
        private void NavigationLoaded(object sender, RoutedEventArgs e)
        {
            if (DataContext == null && _viewModel == null)
            {
                throw new System.ArgumentException("DataContext is not set");
            }
            if (_viewModel == null)
            {
                _viewModel = DataContext as ExplorerWindowViewModel;
                if (_viewModel == null)
                {
                    throw new System.ArgumentException("DataContext must be ExplorerWindowViewModel.");
                }
                _historyModel = _viewModel.NavigationModel;
                _historyModel.OnCountChanged += OnHistoryCountChanged;
            }
        }

        public override void OnClick(BreadcrumbItem clickedItem)
        {
            if (clickedItem != null)
            {
                string dirPath = clickedItem.Path;
                string displayPath = clickedItem.DisplayPath;
                // Nothing is raised for a blank display path or when no handler is attached;
                // handlers receive the display path first, then the item path.
                if(!string.IsNullOrWhiteSpace(displayPath) && breadCrumbPathChaged != null)
                    breadCrumbPathChaged(displayPath, dirPath);
            }
        }

        public override void OnBack()
        {
            // Relies on NavigationLoaded having run so that _historyModel is set. The flags are
            // refreshed after the undo entry is taken and before handlers run, so the buttons
            // already reflect the new position.
            if (_historyModel.CanUndo())
            {
                DirInfo dirInfo = _historyModel.GetUndoHistory();
                ChangeHistorySetting();
                if (directoryChanged != null)
                {
                    directoryChanged(dirInfo);
                }
            }
            else
            {
                Log.Warn("Could not go back on navigation.");
            }
        }

        public override void OnForward()
        {
            if (_historyModel.CanRedo())
            {
                DirInfo dirInfo = _historyModel.GetRedoHistory();
                ChangeHistorySetting();
                if (directoryChanged != null)
                {
                    directoryChanged(dirInfo);
                }
            }
            else
            {
                Log.Warn("Could not go forward on navigation.");
            }
        }
        
        /// <summary>
        /// The count itself is unused; any change just recomputes both flags from CanUndo and
        /// CanRedo.
        /// </summary>
        private void OnHistoryCountChanged(int count)
        {
            ChangeHistorySetting();
        }

        private void ChangeHistorySetting()
        {
            HistoryHasPreviousItems = _historyModel.CanUndo();
            HistoryHasSubsequentItems = _historyModel.CanRedo();
        }
    }
}
