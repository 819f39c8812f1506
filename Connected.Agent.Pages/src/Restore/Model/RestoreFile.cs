/*
 * A WPF-bindable model for one restorable file entry, which can also hold a nested list of other
 * entries as its versions. The constructor formats the display fields once: the size through
 * FileSizeFormatter, and the modification date converted from a tdate value to local time as
 * friendly text. IsChecked lives in a dependency property. IsExpanded, IsLast, VersionNumber and
 * FileVersions raise PropertyChanged only when their value actually changes. The remaining
 * auto-properties raise nothing, so bound views won't see later edits to them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using PeldeRel.Source.SOAP.Protocol;
using PeldeRel.Source.Utils;

namespace Connected.Agent.Pages.Restore.Model
{
    public class RestoreFile : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Registered with no metadata, so IsChecked defaults to false; it is entirely separate
        /// from the plain Checked auto-property.
        /// </summary>
        public static readonly DependencyProperty PropertyIsChecked = DependencyProperty
            .Register("IsChecked", typeof(bool),
            typeof(RestoreFile));

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string name)
        {
            // Copies the handler to a local first, so a subscriber removed between the null check
            // and the call can't cause a null invocation.
            var changed = PropertyChanged;
            if (changed != null)
                changed(this, new PropertyChangedEventArgs(name));
        }

        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }
        private bool _isLast;
        public bool IsLast
        {
            get { return _isLast; }
            set
            {
                if (_isLast != value)
                {
                    _isLast = value;
                    OnPropertyChanged("IsLast");
                }
            }
        }
        private int _versionNumber;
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
        /// <summary>
        /// True only when FileVersions is non-null and non-empty. It raises no change notification
        /// of its own, so bindings see a new value only when they are refreshed.
        /// </summary>
        public bool HasChildren
        {
            get
            {
                if (FileVersions != null && FileVersions.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }
        private List<RestoreFile> _fileVersions;
        public List<RestoreFile> FileVersions
        {
            get { return _fileVersions; }
            set
            {
                if (_fileVersions != value)
                {
                    _fileVersions = value;
                    OnPropertyChanged("FileVersions");
                }
            }
        }
        /// <summary>
        /// Creates the list lazily on the first add. It writes the field directly, so neither the
        /// FileVersions nor the HasChildren notification fires, and a view bound to them won't show
        /// added versions until it is refreshed.
        /// </summary>
        public void AddVersion(RestoreFile version)
        {
            if (_fileVersions == null)
            {
                _fileVersions = new List<RestoreFile>();
            }
            _fileVersions.Add(version);
        }
                
        public RestoreFile()
        {
        }

        public RestoreFile(string path, string fileName, string fileType, string groupName, ulong size, uint mdate, uint tdate, uint total, uint fileId)
        {
            this.FilePath = path;
            this.FileName = fileName;
            this.GroupName = groupName;
            // Size is stored as formatted text rather than bytes, so it can't be compared or
            // summed numerically later.
            this.Size = FileSizeFormatter.Format(size);
            this.ModifiedDate = DateTimeFormatter.FormatFriendlyDateTime(TdateConverter.FromTdate(mdate).ToLocalTime());
            // The raw tdate is kept here because WholePath combines it with the path and file
            // name.
            this.TDate = tdate;
            this.GroupTotal = total;
            this.FileType = fileType;
            this.FileId = fileId;
        }

        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileType { get; set; }
        /// <summary>
        /// Computed on every read from FilePath, FileName and TDate, with no notification when any
        /// of those change.
        /// </summary>
        public string WholePath
        {
            get
            {
                return FileUtil.Combine(FilePath, FileName, TDate);
            }
        }
        public bool Checked { get; set; }
        public string GroupName { get; set; }
        public string Size { get; set; }
        public string ModifiedDate { get; set; }
        public uint TDate { get; set; }
        public uint GroupTotal { get; set; }
        public uint FileId { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3} {4} {5} {6}", FilePath, FileName, GroupName, Size, ModifiedDate, TDate, GroupTotal);
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(PropertyIsChecked); }
            set { SetValue(PropertyIsChecked, value); }
        }
    }
}
