/*
 * Shows a directory tree whose selection drives the explorer view model: selecting or
 * double-clicking a DirInfo node makes it the file tree's current item and records it in
 * navigation history. Expanding a node reloads its children from the explorer service and swaps in
 * the new list only when its set of paths differs. It then reselects the child that matches the
 * current directory. All handlers depend on _viewModel, which is taken from the DataContext once
 * the view has loaded. A TreeViewItem extension computes nesting depth, which a converter turns
 * into a left indent.
 */
using PeldeRel.Controls.Explorer.ViewModel;
using log4net;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;
using System.ComponentModel;

namespace PeldeRel.Controls.Explorer.View
{
	/// <summary>
	/// Interaction logic for FileSystemTree.xaml
	/// </summary>
	public partial class FileSystemTree
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(FileSystemTree));
		/// <summary>
		/// Stays null until Loaded fires, or for good if the DataContext is not an
		/// ExplorerWindowViewModel.
		/// </summary>
		private ExplorerWindowViewModel _viewModel;

        public FileSystemTree()
        {
			InitializeComponent();
			// In the designer the Loaded handler is never attached, so no view model lookup or
			// selection runs.
			if (DesignerProperties.GetIsInDesignMode(this)) return;
			this.Loaded += ViewLoaded;
        }

		private void ViewLoaded(object sender, RoutedEventArgs r)
		{
			// _viewModel is assigned before the first item is selected, so any selection change
			// this triggers finds it set.
			_viewModel = DataContext as ExplorerWindowViewModel;

			// set the current selection of the first item.
			if (DirectoryTree.Items != null && DirectoryTree.Items.Count > 0 )
			{
				var firstDirTreeItem = DirectoryTree.Items[0] as DirInfo;
				if (firstDirTreeItem != null) firstDirTreeItem.IsSelected = true;
			}
		}

		private void DirectoryTreeSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			// Selection can change before Loaded has supplied the view model; in that case the
			// change is logged and ignored.
			if (_viewModel == null)
			{
				Log.Warn("Selecting the file tree directory before setting data context.  Return.");
				return;
			}

			var selectedTreeNode = DirectoryTree.SelectedItem as DirInfo;
			if (selectedTreeNode != null)
			{
				_viewModel.FileTreeVM.CurrentTreeItem = selectedTreeNode;

				// add forward/backward navigation
				_viewModel.AddCurrentDirectoryToHistory();
			}
		}

		/// <summary>
		/// Does the same as the selection handler but has no null guard, so it assumes the view has
		/// already loaded.
		/// </summary>
		private void TreeDoubleClicked(object sender, MouseButtonEventArgs e)
		{
			var selectedTreeNode = DirectoryTree.SelectedItem as DirInfo;

			if (selectedTreeNode != null)
			{
				_viewModel.FileTreeVM.CurrentTreeItem = selectedTreeNode;

				// add forward/backward navigation
				_viewModel.AddCurrentDirectoryToHistory();
			}

		}

		private void TreeViewExpanded(object sender, RoutedEventArgs e)
		{
			var currentTreeNode = sender as TreeViewItem;
			// Nodes whose children were never bound are skipped, and so are nodes whose header is
			// not a DirInfo.
			if (currentTreeNode == null || currentTreeNode.ItemsSource == null) return;

			var currentTreeDirectory = currentTreeNode.Header as DirInfo;
			if (currentTreeDirectory == null) return;

			UpdateTreeViewItemSource(currentTreeDirectory, currentTreeNode);

			// set the IsSelected for the child node since the itemSource was new (we just fetch from the server)
			foreach (var child in currentTreeNode.ItemsSource)
			{
				// The children are new objects after a reload, so selection has to be set again by
				// comparing paths, not references.
				if (_viewModel.CurrentDirectory.Path.Equals(((DirInfo)child).Path))
				{
					((DirInfo)child).IsSelected = true;
					((DirInfo)child).IsExpanded = true;
				}
			}

			// Expanded bubbles up through ancestor TreeViewItems; marking it handled stops each
			// ancestor from reloading its own children too.
			e.Handled = true;
		}

		private void TreeViewCollapsed(object sender, RoutedEventArgs e)
		{
			var currentTreeNode = sender as TreeViewItem;
			if (currentTreeNode == null || currentTreeNode.ItemsSource == null) return;
			
			// Collapsing clears the expanded and selected flags on the direct children only;
			// deeper descendants keep theirs.
			foreach (var child in currentTreeNode.ItemsSource)
			{
				((DirInfo)child).IsExpanded = false;
				((DirInfo)child).IsSelected = false;
			}

			e.Handled = true;
		}

		public void RefreshCurrentDirectoryForBackup()
		{
			var currentDirInfo = _viewModel.FileTreeVM.CurrentTreeItem;
			_viewModel.FileTreeVM.RefreshExpandedCurrentNode(currentDirInfo);
		}

		/// <summary>
		/// Failures from the service are logged and leave the node's existing children in place.
		/// </summary>
		private void UpdateTreeViewItemSource(DirInfo parentDirectory, TreeViewItem currentTreeNode)
		{
			if (_viewModel == null)
			{
				Log.Warn("Updating file tree directory before setting data context.  Return.");
				return;
			}

			try
			{
				var newItemSource = ExplorerServiceHelper.GetChildrens(_viewModel.ExplorerService, parentDirectory, false, false);

				// The collection is replaced only when the listing changed, so an unchanged node
				// keeps its generated child containers.
				if (ShouldUpdateItemSource(currentTreeNode.ItemsSource, newItemSource))
				{
					currentTreeNode.ItemsSource = newItemSource;
				}
			}
			catch (InvalidOperationException e)
			{
				Log.Warn("InvalidOperation while resetting the TreeViewItem's itemsource: " + e.Message);
			}
			catch (Exception e)
			{
				Log.Warn("Exception while resetting the TreeViewItem's itemsource.  File Tree may not be uptodate." + e.Message);
			}
		}

		/// <summary>
		/// Returns true when any current path is missing from the new list or the counts differ.
		/// For example, current {A,B} against new {A,B,C}: both are found, count 2 ≠ 3, so true.
		/// Current {A,B} against new {B,A} gives false.
		/// </summary>
		private bool ShouldUpdateItemSource(System.Collections.IEnumerable currentSource, ObservableCollection<DirInfo> newItemSource)
		{
			int count = 0;
			foreach (var item in currentSource)
			{
				var directory = newItemSource.FirstOrDefault(c => c.Path.Equals(((DirInfo)item).Path));
				if (directory == null) return true;
				count++;
			}

			if (count != newItemSource.Count)
			{
				return true;
			}

			return false;
		}
		public void UpdateLayoutTreeView()
		{
			DirectoryTree.UpdateLayout();
		}

	    /// <summary>
	    /// Walks down from each root container until some node has a child whose Path equals path,
	    /// then selects that child. Any exception is logged, not rethrown.
	    /// </summary>
	    public void SetIsSelectedForTreeViewItem(string path)
		{
			try
			{
				int rootNodes = DirectoryTree.Items.Count;
				for (int i = 0; i < rootNodes; i++)
				{
					// ContainerFromIndex returns null for roots whose containers are not generated
					// yet; TraverseTreeViewItems then does nothing for that root.
					var root = (TreeViewItem)DirectoryTree.ItemContainerGenerator.ContainerFromIndex(i);
					TraverseTreeViewItems(root, path);
				}
			}
			catch(Exception e)
			{
				Log.Error(path + "could not be traverse in the tree to set the selection.  Error : " + e.Message );
			}
		}

		/// <summary>
		/// Does an iterative depth-first search with an explicit stack. Only children of realized
		/// containers are visited, because unrealized ones come back null from ContainerFromItem
		/// and are skipped.
		/// </summary>
		private void TraverseTreeViewItems(ItemsControl itemsControl, string path)
		{
			var stack = new Stack<ItemsControl>();
			stack.Push(itemsControl);

			bool isFound = false;
			while (stack.Count != 0)
			{
				var item = stack.Pop();
				var currentNode = item as TreeViewItem;
				// The match test looks at the node's children, not the node itself, so the
				// selected item is always one level below a visited container.
				if (currentNode != null) isFound = SetIsSelected(currentNode, path);

				if (isFound)
				{
					Log.Debug("Found the tree view item for path :" + path);
					return;
				}

				if (item != null)
				{
					foreach (var subitem in item.Items)
					{
						var container = item.ItemContainerGenerator.ContainerFromItem(subitem);
						stack.Push((ItemsControl) container);
					}
				}
			}
		}

		/// <summary>
		/// Every child with a matching path is selected, not just the first one.
		/// </summary>
		private bool SetIsSelected(TreeViewItem item, string path)
		{
			bool isFound = false;
			foreach (DirInfo child in item.ItemsSource)
			{
				if (child.Path.Equals(path))
				{
					child.IsSelected = true;
					isFound = true;
				}
			}
			return isFound;
		}
	}

    public static class TreeViewItemExtensions
    {
        /// <summary>
        /// Counts TreeViewItems from the item itself up the visual tree until the TreeView is
        /// reached. An item nested under one root item has depth 2. If no TreeView is found, it
        /// returns 0.
        /// </summary>
        public static int GetDepth(this TreeViewItem item)
        {
            DependencyObject parent = item;

            var depth = 0;
            while (parent != null)
            {
                if (parent is TreeView)
                {
                    return depth;
                }

                if (parent is TreeViewItem)
                {
                    depth++;
                }

                parent = VisualTreeHelper.GetParent(parent);
            }

            return 0;
        }
    }

    public class LeftMarginMultiplierConverter : IValueConverter
    {
        public double Length { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var item = value as TreeViewItem;

            if (item == null)
            {
                return new Thickness(0);
            }

            // Indent grows linearly with depth: with Length 19, an item at depth 2 gets a left
            // margin of 38. A non-TreeViewItem value gets no margin.
            return new Thickness(Length * item.GetDepth(), 0, 0, 0);
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
