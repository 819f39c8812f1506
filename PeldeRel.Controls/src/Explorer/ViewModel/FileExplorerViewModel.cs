/*
 * Keeps the tree-pane state for the explorer window: a two-item root list built at construction
 * and the currently selected node, whose setter also pushes that node to the owning explorer
 * window view model as its current directory. The list holds a user root and a computer root, and
 * the computer root is named from the agent service's root info or a fixed fallback. The three
 * navigation methods return early until a current tree item exists, then reselect, re-expand or
 * refresh that node, moving onto its dispatcher when called from another thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using PeldeRel.Resources;
using PeldeRel.Source;
using log4net;

namespace PeldeRel.Controls.Explorer.ViewModel
{
    public class FileExplorerViewModel: ViewModelBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof( FileExplorerViewModel ));

        private const string DefaultComputerRootName = "Computer";
        private const string DefaultCloudRootName = "Backed Up Files";
        private readonly ExplorerWindowViewModel _explorerViewModel;
        private DirInfo _currentTreeItem;
        private IList<DirInfo> _sysDirSource;
        private TreeViewModelMode _mode;
        private string _computerRootName;

        public IList<DirInfo> SystemDirectorySource
        {
            get
            {
                return _sysDirSource;
            }
            set
            {
                _sysDirSource = value;
                OnPropertyChanged("SystemDirectorySource");
            }
        }

        public DirInfo CurrentTreeItem
        {
            get
            {
                return _currentTreeItem;
            }
            set
            {
                _currentTreeItem = value;
                // Setting the selection also drives the explorer's current directory, before
                // listeners are notified of the change.
                _explorerViewModel.CurrentDirectory = _currentTreeItem;
                OnPropertyChanged("CurrentTreeItem");
            }
        }

        public TreeViewModelMode Mode
        {
            get
            {
                return _mode;
            }

            set
            {
                _mode = value;
            }
        }

        public FileExplorerViewModel(ExplorerWindowViewModel explorerViewModel, TreeViewModelMode mode)
        {
            _explorerViewModel = explorerViewModel;
            // Mode must be set before building the source, because CreateDirectorySource reads
            // _mode.
            Mode = mode;
            SystemDirectorySource = CreateDirectorySource();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so _service is already available
        /// when the constructor calls CreateDirectorySource.
        /// </summary>
        private readonly IAgentServiceApi _service = SoapAgentServiceApi.GetInstance();
        public void CollapseComputerNode()
        {
            if( SystemDirectorySource == null )
            {
                SystemDirectorySource = CreateDirectorySource();
            }

            foreach( var rootItem in SystemDirectorySource )
            {
                if( rootItem.IsExpanded )
                {
                    rootItem.IsExpanded = false;
                }
            }

        }

        private List<DirInfo> CreateDirectorySource()
        {

            var rootDirectory = DirInfo.CreateRootUser( _mode );
            CNSRootInfo rootInfo = null;

            try
            {
                // A null result and a thrown exception are both only logged, so either way
                // rootInfo stays null and the fallback name is used below.
                rootInfo = _service.GetRootInfo( );
                if( rootInfo == null )
                {
                    Log.Error( @"Root info from the agent is null.  Using defaultComputerName : Computer" );
                }
            }
            catch( Exception ex )
            {
                Log.Error( @"Failed to get root info from the agent.  Error: " + ex.Message );
            }

            var clientName = rootInfo == null ? DefaultComputerRootName : StringEncoder.DecodeString( rootInfo.msName );
            // In Cloud mode the agent's name is ignored, so the root is always labelled "Backed Up
            // Files"; otherwise it is the decoded agent name or "Computer".
            _computerRootName = _mode == TreeViewModelMode.Cloud ? DefaultCloudRootName : clientName;
            var rootComputer = DirInfo.CreateRootDrive(_computerRootName, _mode);


            // The computer root's Path is its display name, which is what IsCurrentItemRootNode
            // compares against through _computerRootName.
            rootComputer.Path = _computerRootName;

            return new List<DirInfo>
                       {
                           rootDirectory,
                           rootComputer
                       };
        }



        /// <summary>
        /// Acts only when curDir is the current node, one of its direct children, or the current
        /// node is a root; it passes true so a collapsed current node is opened rather than left
        /// closed.
        /// </summary>
        public void ExpandToCurrentNode( DirInfo curDir, Boolean navigate )
        {
            if( CurrentTreeItem == null )
            {
                return; // During Startup we do not have a Tree Model
            }

            var isChild = IsChildOrCurrentTreeItem(curDir);

            if( isChild || IsCurrentItemRootNode() )
            {
                ReExpandCurrentTreeItemUsingDispatcher( true );
                return;
            }

        }

        public void MoveSelectionToCurrentNode( DirInfo curDir )
        {
            if( CurrentTreeItem == null )
            {
                return; // During Startup we do not have a Tree Model
            }

            CurrentTreeItem.IsSelected = false; // unselect old item
            CurrentTreeItem = curDir; // assign to new node
            CurrentTreeItem.IsSelected = true; // reselect new
            // The selected node is always left expanded, whether or not it already was.
            if( !CurrentTreeItem.IsExpanded )
            {
                CurrentTreeItem.IsExpanded = true; // expand current node
            }
        }

        public void RefreshExpandedCurrentNode( DirInfo curDir )
        {
            if( CurrentTreeItem == null )
            {
                return; // During Startup we do not have a Tree Model
            }

            // Passing false here means only a node that is already expanded is refreshed; a
            // collapsed one stays collapsed.
            if( CurrentTreeItem.Path.Equals( curDir.Path ) )
            {
                ReExpandCurrentTreeItemUsingDispatcher( false );
            }
        }


        private bool IsChildOrCurrentTreeItem( DirInfo possibleChild )
        {
            // This compares the current item's path with the given folder's path.
            var isCurrent = CurrentTreeItem.Path.Equals( possibleChild.Path );
            // Only direct children match: with a current Path of C:\Data, a folder whose
            // ParentPath is C:\Data returns true, but C:\Data\A\B does not.
            return isCurrent || possibleChild.ParentPath.Equals( CurrentTreeItem.Path );
        }

        private bool IsCurrentItemRootNode()
        {
            // Matches either the computer root name chosen in CreateDirectorySource or the literal
            // "Users" path.
            return CurrentTreeItem.Path == _computerRootName || CurrentTreeItem.Path == "Users";
        }

        private void ReExpandCurrentTreeItemUsingDispatcher( Boolean expandCollapsedNode )
        {
            if( !CurrentTreeItem.Dispatcher.CheckAccess() )
            {
                // Invoke is synchronous at Send priority, so the caller waits until the node has
                // been re-expanded on the UI thread.
                CurrentTreeItem.Dispatcher.Invoke( DispatcherPriority.Send, ( Action )( ( ) => ReExpandCurrentTreeNode( expandCollapsedNode ) ) );
                return;
            }

            ReExpandCurrentTreeNode( expandCollapsedNode );
        }

        private void ReExpandCurrentTreeNode( Boolean expandCollapsedNode )
        {
            if( CurrentTreeItem.IsExpanded )
            {
                // Setting IsExpanded false then true makes anything that reacts to expansion
                // changes run again, even though the final value is unchanged.
                CurrentTreeItem.IsExpanded = false;
                CurrentTreeItem.IsExpanded = true;
            }
            else if( expandCollapsedNode )
            {
                CurrentTreeItem.IsExpanded = true;
            }
        }
    }
}
