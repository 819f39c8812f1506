using System.Collections.Generic;
using PeldeRel.Controls.Explorer.ViewModel;

namespace PeldeRel.Controls.Navigation
{
    public delegate void HistoryCountChangedEventHandler(int count);

    /// <summary>
    /// Back and forward history of the folders visited in the explorer, like a browser's: going
    /// back and forward moves a position in the list, and visiting a new folder drops the entries
    /// after the position.
    /// </summary>
    public class NavigationHistoryModel
    {
        private readonly List<DirInfo> _history = new List<DirInfo>();
        private int _position = -1;

        /// <summary>
        /// Raised with the new number of entries whenever an entry is added or the history is
        /// cleared.
        /// </summary>
        public event HistoryCountChangedEventHandler OnCountChanged;

        /// <summary>
        /// A folder with the same path as the current entry is not added again; this is what
        /// happens when going back or forward selects the folder in the tree.
        /// </summary>
        public void AddHistory(DirInfo dirInfo)
        {
            if (dirInfo == null)
            {
                return;
            }
            if (_position >= 0 && string.Equals(_history[_position].Path, dirInfo.Path))
            {
                return;
            }

            int next = _position + 1;
            if (next < _history.Count)
            {
                _history.RemoveRange(next, _history.Count - next);
            }
            _history.Add(dirInfo);
            _position = _history.Count - 1;
            RaiseCountChanged();
        }

        public void ClearHistory()
        {
            _history.Clear();
            _position = -1;
            RaiseCountChanged();
        }

        public bool CanUndo()
        {
            return _position > 0;
        }

        public bool CanRedo()
        {
            return _position < _history.Count - 1;
        }

        /// <summary>
        /// Moves one entry back and returns it. Check CanUndo first.
        /// </summary>
        public DirInfo GetUndoHistory()
        {
            _position--;
            return _history[_position];
        }

        /// <summary>
        /// Moves one entry forward and returns it. Check CanRedo first.
        /// </summary>
        public DirInfo GetRedoHistory()
        {
            _position++;
            return _history[_position];
        }

        private void RaiseCountChanged()
        {
            var handler = OnCountChanged;
            if (handler != null)
            {
                handler(_history.Count);
            }
        }
    }
}
