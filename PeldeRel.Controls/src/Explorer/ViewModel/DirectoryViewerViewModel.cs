namespace PeldeRel.Controls.Explorer.ViewModel
{
    /// <summary>
    /// Backs the folder listing beside the tree. The listing shows the explorer's CurrentItems;
    /// this keeps the row the user selected in it.
    /// </summary>
    public class DirectoryViewerViewModel : ViewModelBase
    {
        private readonly ExplorerWindowViewModel _explorerViewModel;
        private DirInfo _currentItem;

        public DirectoryViewerViewModel(ExplorerWindowViewModel explorerViewModel)
        {
            _explorerViewModel = explorerViewModel;
        }

        /// <summary>
        /// The selected row of the folder listing; null when nothing is selected.
        /// </summary>
        public DirInfo CurrentItem
        {
            get { return _currentItem; }
            set
            {
                _currentItem = value;
                OnPropertyChanged("CurrentItem");
            }
        }
    }
}
