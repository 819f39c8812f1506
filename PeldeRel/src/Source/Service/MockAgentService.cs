using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Threading;
using System.Xml;
using PeldeRel.Source.AsyncHelpers;
using PeldeRel.Source.Rules;
using PeldeRel.Source.SOAP.Protocol;
using Connected.ClusterAssignmentService.Datacontracts;
using log4net;

namespace PeldeRel.Source
{
    /// <summary>
    /// This mock stands in for the local agent service, so the UI runs without it (/mock on the
    /// command line). It serves a small sample computer (one drive, one user with a desktop and
    /// three libraries, a data folder) and keeps everything the screens change in memory: backup
    /// and restore selections, schedule, settings, rules, the restore as-of date and the transfer
    /// of a backup or restore, which runs for a few seconds and is then logged and announced to
    /// the application the way the agent's push channel would.
    /// Paths are agent paths, so '\' separates them whatever the platform.
    /// </summary>
    public class MockAgentService : IAgentServiceApi
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MockAgentService));

        /// <summary>
        /// The same sample password MockBillingService treats as "registered by you".
        /// </summary>
        private const string MockPassword = "1connected";
        private const char Separator = '\\';
        private const string FolderType = "File folder";
        private const string DesktopName = "Desktop";
        private const string LibrariesFolder = @"\AppData\Roaming\Microsoft\Windows\Libraries\";
        private const string LibrarySuffix = ".library-ms";

        // Agent result codes, as in AuthenticationResultType.
        private const uint AuthNoError = 0;
        private const uint AuthVerifyFailed = 6;

        // Log entry types and outcomes, as UserLogs/LogEventOutcome and AgentLogs/LogUtil number them.
        private const int LogTypeBackup = 0;
        private const int LogTypeRetrieve = 1;
        private const int OutcomeCancelled = 0;
        private const int OutcomeCompleted = 1;
        private const int OutcomeWarnings = 2;
        private const int OutcomeFailed = 4;

        // Account action states, as SoapAgentServiceApi reads them.
        private const int ActionNone = 0;
        private const int ActionInProgress = 1;
        private const int ActionCompleted = 2;

        private readonly object _lock = new object();
        private readonly string _machineName = Environment.MachineName;
        private readonly Dictionary<string, Node> _nodes = new Dictionary<string, Node>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Node> _drives = new List<Node>();
        private readonly List<Node> _users = new List<Node>();
        private readonly List<Library> _libraries = new List<Library>();

        // Explicit include (true) or exclude (false) per path; a node takes the nearest one above it.
        private readonly Dictionary<string, bool> _backupRules = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, bool> _restoreRules = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        private readonly List<LogRecord> _logs = new List<LogRecord>();
        private ulong _nextLogId = 1001;

        private CNSScheduleInfo _schedule;
        private CNSPermissionSettings _permissionSettings;
        private CNSBackupSettings _backupSettings;
        private CNSNotificationSettings _notificationSettings;
        private CNSBackupLimitSettings _backupLimitSettings;
        private string _userRulesXml = "<Rules />";

        private uint _restoreAsOfDate;
        private bool _retrieveCacheValid;
        private bool _retrievePreferenceSet;
        private bool _replaceExisting;
        private string _alternateRestorePath;
        private bool _preserveDirStructure;

        private bool _registered = true;
        private bool _accountExpired;
        private string _accountNumber = "100000001";
        private string _techId = string.Empty;
        private string _password = MockPassword;
        private string _restorePassword;
        private string _email = "al.dente@example.com";
        private int _accountActionStatus = ActionNone;
        private int _accountActionError;

        private List<Node> _matches = new List<Node>();
        private int _nextMatch;

        private Transfer _transfer;

        public MockAgentService()
        {
            var now = DateTime.UtcNow;
            var firstBackup = Tdate(now.AddDays(-3));
            var secondBackup = Tdate(now.AddDays(-2));
            var lastBackup = Tdate(now.AddDays(-1));

            var drive = AddNode(null, "C:", "Local Disk (C:)", false, 0, 0);
            _drives.Add(drive);
            var data = AddNode(drive, @"C:\Data", null, false, 0, 0);
            AddNode(data, @"C:\Data\Inventory.csv", null, true, 18432, 0);
            var usersRoot = AddNode(drive, @"C:\Users", null, false, 0, 0);
            var user = AddNode(usersRoot, @"C:\Users\Al", null, false, 0, 0);
            _users.Add(user);

            var desktop = AddNode(user, @"C:\Users\Al\Desktop", null, false, 0, 0);
            AddNode(desktop, @"C:\Users\Al\Desktop\Notes.txt", null, true, 2048, firstBackup);
            var documents = AddNode(user, @"C:\Users\Al\Documents", null, false, 0, 0);
            AddNode(documents, @"C:\Users\Al\Documents\Budget.xlsx", null, true, 40960, lastBackup);
            AddNode(documents, @"C:\Users\Al\Documents\Letter.docx", null, true, 25600, firstBackup);
            var taxes = AddNode(documents, @"C:\Users\Al\Documents\Taxes", null, false, 0, 0);
            AddNode(taxes, @"C:\Users\Al\Documents\Taxes\Return.pdf", null, true, 310272, firstBackup);
            var pictures = AddNode(user, @"C:\Users\Al\Pictures", null, false, 0, 0);
            AddNode(pictures, @"C:\Users\Al\Pictures\Beach.jpg", null, true, 1843200, secondBackup);
            AddNode(pictures, @"C:\Users\Al\Pictures\Birthday.jpg", null, true, 2150400, secondBackup);
            var music = AddNode(user, @"C:\Users\Al\Music", null, false, 0, 0);
            AddNode(music, @"C:\Users\Al\Music\Song.mp3", null, true, 4194304, 0);

            AddLibrary(user, "Documents", documents);
            AddLibrary(user, "Pictures", pictures);
            AddLibrary(user, "Music", music);

            // What the sample backups took: the desktop, documents and pictures.
            _backupRules[desktop.Path] = true;
            _backupRules[documents.Path] = true;
            _backupRules[pictures.Path] = true;

            var daily = new byte[7];
            for (var i = 0; i < daily.Length; i++)
            {
                daily[i] = 1;
            }
            _schedule = new CNSScheduleInfo
                            {
                                schedule = SCHEDULETYPE.SCHEDULETYPE_DAILY,
                                cDays = daily,
                                windowBegin = 21,
                                windowEnd = 23,
                                nInterval = 24
                            };
            _permissionSettings = new CNSPermissionSettings
                                      {
                                          allowEditBackupSet = true,
                                          allowEditBackupSchedule = true,
                                          allowAutomaticBackupOverDialup = true,
                                          allowManualBackupOverDialup = true,
                                          allowEditDialupPermissions = true
                                      };
            _backupSettings = new CNSBackupSettings { backupMode = BACKUPMODE.BACKUPMODE_PASSIVE };
            _notificationSettings = new CNSNotificationSettings
                                        {
                                            uploadInProgressPopupEnabled = true,
                                            uploadCompletePopupEnabled = true,
                                            uploadFailedPopupEnabled = true,
                                            warnOnNoBackupFor7DaysEnabled = true
                                        };
            _backupLimitSettings = new CNSBackupLimitSettings { useSizeLimit = false, limitInMB = 0, backupThresholdInPercent = 90 };

            // The history the sample tree implies, oldest first as the agent lists it.
            AddLog(LogTypeBackup, OutcomeCompleted, firstBackup - 300, firstBackup,
                   FilesBackedUpAt(firstBackup), false);
            AddLog(LogTypeBackup, OutcomeWarnings, secondBackup - 240, secondBackup,
                   FilesBackedUpAt(secondBackup), true);
            AddLog(LogTypeRetrieve, OutcomeCompleted, lastBackup - 7200, lastBackup - 7140,
                   new List<Node> { _nodes[@"C:\Users\Al\Documents\Letter.docx"] }, false);
            AddLog(LogTypeBackup, OutcomeCompleted, lastBackup - 60, lastBackup,
                   FilesBackedUpAt(lastBackup), false);
        }

        #region Sample tree

        private class Node
        {
            public string Path;
            public string Name;
            public bool IsFile;
            public ulong Size;
            public uint Modified;
            /// <summary>tdate of the backed-up version, 0 when never backed up.</summary>
            public uint BackedUp;
            public Node Parent;
            public readonly List<Node> Children = new List<Node>();
        }

        private class Library
        {
            public string Path;
            public string Name;
            public Node User;
            public Node Folder;
        }

        private Node AddNode(Node parent, string path, string displayName, bool isFile, ulong size, uint backedUp)
        {
            var node = new Node
                           {
                               Path = path,
                               Name = displayName ?? path.Substring(path.LastIndexOf(Separator) + 1),
                               IsFile = isFile,
                               Size = size,
                               Modified = backedUp != 0 ? backedUp - 3600 : Tdate(DateTime.UtcNow.AddDays(-10)),
                               BackedUp = backedUp,
                               Parent = parent
                           };
            if (parent != null)
            {
                parent.Children.Add(node);
            }
            _nodes[path] = node;
            return node;
        }

        private void AddLibrary(Node user, string name, Node folder)
        {
            _libraries.Add(new Library
                               {
                                   Path = user.Path + LibrariesFolder + name + LibrarySuffix,
                                   Name = name,
                                   User = user,
                                   Folder = folder
                               });
        }

        private List<Node> FilesBackedUpAt(uint tdate)
        {
            return _nodes.Values.Where(n => n.IsFile && n.BackedUp == tdate).ToList();
        }

        private static uint Tdate(DateTime utc)
        {
            return (uint)TdateConverter.ToTdate(utc);
        }

        private static string Normalize(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            var trimmed = path.TrimEnd(Separator, '/');
            return trimmed.Length == 0 ? path : trimmed;
        }

        private Node Find(string path)
        {
            Node node;
            _nodes.TryGetValue(Normalize(path), out node);
            return node;
        }

        private static IEnumerable<Node> SelfAndDescendants(Node node)
        {
            yield return node;
            foreach (var child in node.Children)
            {
                foreach (var n in SelfAndDescendants(child))
                {
                    yield return n;
                }
            }
        }

        /// <summary>
        /// A folder is in the restore tree when something under it was backed up; a file when it
        /// was backed up on or before the as-of date.
        /// </summary>
        private bool InRestore(Node node)
        {
            if (node.IsFile)
            {
                return node.BackedUp != 0 && (_restoreAsOfDate == 0 || node.BackedUp <= _restoreAsOfDate);
            }
            return node.Children.Any(InRestore);
        }

        private IEnumerable<Node> Children(Node node, bool restore)
        {
            return node.Children.Where(n => !restore || InRestore(n));
        }

        #endregion

        #region Selection

        private static bool IsSelected(Dictionary<string, bool> rules, Node node)
        {
            for (var n = node; n != null; n = n.Parent)
            {
                bool selected;
                if (rules.TryGetValue(n.Path, out selected))
                {
                    return selected;
                }
            }
            return false;
        }

        private FOLDERSELECTEDSTATE FolderState(Node folder, bool restore)
        {
            var rules = restore ? _restoreRules : _backupRules;
            var all = true;
            var any = false;
            foreach (var n in SelfAndDescendants(folder).Where(n => !restore || InRestore(n)))
            {
                var selected = IsSelected(rules, n);
                all &= selected;
                any |= selected;
            }
            if (any)
            {
                return all ? FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_SELECTED : FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_PARTIAL;
            }
            return default(FOLDERSELECTEDSTATE);
        }

        private FOLDERSELECTEDSTATE LibraryState(Library library, bool restore)
        {
            return FolderState(library.Folder, restore);
        }

        /// <summary>
        /// The new rule replaces every rule below the path, so a folder is taken or left whole.
        /// </summary>
        private static void SetRule(Dictionary<string, bool> rules, string path, bool selected)
        {
            var key = Normalize(path);
            var below = key + Separator;
            foreach (var child in rules.Keys.Where(k => k.StartsWith(below, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                rules.Remove(child);
            }
            rules[key] = selected;
        }

        private CNSSelectionStatus Summary(bool restore)
        {
            var rules = restore ? _restoreRules : _backupRules;
            var files = _nodes.Values.Where(n => n.IsFile && (!restore || InRestore(n)) && IsSelected(rules, n)).ToList();
            return new CNSSelectionStatus
                       {
                           nFilesSelected = (ulong)files.Count,
                           nSizeSelected = (ulong)files.Sum(f => (decimal)f.Size)
                       };
        }

        public void IncludeFile(String path)
        {
            lock (_lock) SetRule(_backupRules, path, true);
        }

        public void ExcludeFile(String path)
        {
            lock (_lock) SetRule(_backupRules, path, false);
        }

        public void IncludeFolder(String path)
        {
            lock (_lock) SetRule(_backupRules, path, true);
        }

        public void ExcludeFolder(String path)
        {
            lock (_lock) SetRule(_backupRules, path, false);
        }

        public void IncludeFolderForBackup(String folder)
        {
            IncludeFolder(folder);
        }

        public CNSLibraryInfo IncludeUserLibrary(string library)
        {
            return SetLibrary(library, true);
        }

        public CNSLibraryInfo ExcludeUserLibrary(string library)
        {
            return SetLibrary(library, false);
        }

        private CNSLibraryInfo SetLibrary(string path, bool selected)
        {
            lock (_lock)
            {
                var library = FindLibrary(path);
                if (library == null)
                {
                    Log.Warn("Mock agent has no library " + path);
                    return null;
                }
                SetRule(_backupRules, library.Folder.Path, selected);
                return ToLibraryInfo(library, false, true);
            }
        }

        private Library FindLibrary(string path)
        {
            return _libraries.FirstOrDefault(l => string.Equals(l.Path, path, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A library ticked in the restore explorer stands for its folder, as for backup.
        /// </summary>
        private string RestorePath(string path)
        {
            var library = FindLibrary(path);
            return library == null ? path : library.Folder.Path;
        }

        public CNSUserInfo IncludeUserHomeFolder(string user)
        {
            return SetUser(user, true);
        }

        public CNSUserInfo ExcludeUserHomeFolder(string user)
        {
            return SetUser(user, false);
        }

        private CNSUserInfo SetUser(string path, bool selected)
        {
            lock (_lock)
            {
                var user = Find(path);
                if (user == null || !_users.Contains(user))
                {
                    Log.Warn("Mock agent has no user " + path);
                    return null;
                }
                SetRule(_backupRules, user.Path, selected);
                return ToUserInfo(user, false, false);
            }
        }

        public CNSSelectionStatus GetBackupFileSelectionSummary()
        {
            lock (_lock) return Summary(false);
        }

        public void IncludeRestoreFile(String path, uint tdate)
        {
            lock (_lock) SetRule(_restoreRules, path, true);
        }

        public void ExcludeRestoreFile(String path, uint tdate)
        {
            lock (_lock) SetRule(_restoreRules, path, false);
        }

        public void IncludeRestoreFolder(String path, uint tdate)
        {
            lock (_lock) SetRule(_restoreRules, RestorePath(path), true);
        }

        public void ExcludeRestoreFolder(String path)
        {
            lock (_lock) SetRule(_restoreRules, RestorePath(path), false);
        }

        public void ClearRetrieveRules()
        {
            lock (_lock) _restoreRules.Clear();
        }

        public CNSSelectionStatus GetRestoreFileSelectionSummary()
        {
            lock (_lock) return Summary(true);
        }

        public void SetRestoreAsOfDate(DateTime? date)
        {
            lock (_lock)
            {
                _restoreAsOfDate = date == null ? 0 : (uint)TdateConverter.ToTdate((DateTime)date);
            }
        }

        #endregion

        #region Browsing

        private static byte[] Encode(string text)
        {
            return StringEncoder.EncodeString(text);
        }

        private static string FileTypeOf(Node file)
        {
            switch (Path.GetExtension(file.Name).ToLowerInvariant())
            {
                case ".txt":
                    return "Text Document";
                case ".csv":
                    return "Comma Separated Values File";
                case ".xlsx":
                    return "Spreadsheet";
                case ".docx":
                    return "Document";
                case ".pdf":
                    return "PDF File";
                case ".jpg":
                    return "JPEG Image";
                case ".mp3":
                    return "MP3 Audio File";
                default:
                    return "File";
            }
        }

        private static string CategoryOf(Node file)
        {
            switch (Path.GetExtension(file.Name).ToLowerInvariant())
            {
                case ".jpg":
                    return "Pictures";
                case ".mp3":
                    return "Music";
                case ".txt":
                case ".docx":
                case ".xlsx":
                case ".pdf":
                case ".csv":
                    return "Documents";
                default:
                    return "Other";
            }
        }

        private ulong SizeOf(Node node, bool restore)
        {
            return node.IsFile ? node.Size : (ulong)Children(node, restore).Sum(n => (decimal)SizeOf(n, restore));
        }

        private CNSFolderInfo ToFolderInfo(Node folder, bool restore)
        {
            var state = FolderState(folder, restore);
            return new CNSFolderInfo
                       {
                           msPath = Encode(folder.Path),
                           msDisplayName = Encode(folder.Name),
                           mnSelected = state,
                           mnUnlockedSelected = state,
                           mmDate = folder.Modified,
                           mnSize = SizeOf(folder, restore),
                           mnFileTypeID = 0
                       };
        }

        private CNSFileInfo ToFileInfo(Node file, bool restore, int fileTypeId)
        {
            var rules = restore ? _restoreRules : _backupRules;
            return new CNSFileInfo
                       {
                           msName = Encode(file.Path),
                           mnSelected = IsSelected(rules, file) ? FILESELECTEDSTATE.FILESELECTEDSTATE_SELECTED : default(FILESELECTEDSTATE),
                           mTDate = file.BackedUp,
                           mmDate = file.Modified,
                           mnSize = file.Size,
                           mnFileTypeID = fileTypeId
                       };
        }

        private CNSBasicFolderInfo ToBasicInfo(Node folder, bool restore)
        {
            return new CNSBasicFolderInfo
                       {
                           msPath = Encode(folder.Path),
                           msDisplayName = Encode(folder.Name),
                           mbHasSubfolders = Children(folder, restore).Any(n => !n.IsFile)
                       };
        }

        /// <summary>
        /// The machine name lists the drives. File types are listed once per directory, folder
        /// type first, and each file points at its entry through mnFileTypeID.
        /// </summary>
        private CNSDirectoryInfo DirectoryInfo(string path, bool restore)
        {
            lock (_lock)
            {
                IEnumerable<Node> children;
                if (string.Equals(Normalize(path), _machineName, StringComparison.OrdinalIgnoreCase))
                {
                    children = _drives.Where(d => !restore || InRestore(d));
                }
                else
                {
                    var node = Find(path);
                    children = node == null || node.IsFile ? new List<Node>() : Children(node, restore);
                }

                var fileTypes = new List<string> { FolderType };
                var folders = new List<CNSFolderInfo>();
                var files = new List<CNSFileInfo>();
                foreach (var child in children)
                {
                    if (!child.IsFile)
                    {
                        folders.Add(ToFolderInfo(child, restore));
                        continue;
                    }
                    var fileType = FileTypeOf(child);
                    if (!fileTypes.Contains(fileType))
                    {
                        fileTypes.Add(fileType);
                    }
                    files.Add(ToFileInfo(child, restore, fileTypes.IndexOf(fileType)));
                }
                return new CNSDirectoryInfo
                           {
                               folders = folders.ToArray(),
                               files = files.ToArray(),
                               fileTypes = fileTypes.ToArray(),
                               icons = fileTypes.Select(t => new byte[0]).ToArray()
                           };
            }
        }

        private CNSBasicFolderInfo[] BasicDirectoryInfo(string folder, bool restore)
        {
            lock (_lock)
            {
                if (string.Equals(Normalize(folder), _machineName, StringComparison.OrdinalIgnoreCase))
                {
                    return _drives.Where(d => !restore || InRestore(d)).Select(d => ToBasicInfo(d, restore)).ToArray();
                }
                var node = Find(folder);
                if (node == null)
                {
                    return new CNSBasicFolderInfo[0];
                }
                return Children(node, restore).Where(n => !n.IsFile).Select(n => ToBasicInfo(n, restore)).ToArray();
            }
        }

        private CNSLibraryInfo ToLibraryInfo(Library library, bool restore, bool includeFolders)
        {
            return new CNSLibraryInfo
                       {
                           msPath = Encode(library.Path),
                           msDisplayName = Encode(library.Name),
                           mnSelected = LibraryState(library, restore),
                           mmDate = library.Folder.Modified,
                           mfolders = includeFolders ? new[] { ToFolderInfo(library.Folder, restore) } : null
                       };
        }

        private CNSUserLibraryInfo ToUserLibraryInfo(Node user, bool restore, bool includeFolders)
        {
            var desktop = Find(user.Path + Separator + DesktopName);
            return new CNSUserLibraryInfo
                       {
                           mFolders = desktop != null && (!restore || InRestore(desktop))
                                          ? new[] { ToFolderInfo(desktop, restore) }
                                          : new CNSFolderInfo[0],
                           mLibraries = _libraries.Where(l => l.User == user && (!restore || InRestore(l.Folder)))
                               .Select(l => ToLibraryInfo(l, restore, includeFolders)).ToArray()
                       };
        }

        private CNSUserInfo ToUserInfo(Node user, bool restore, bool includeLibraries)
        {
            return new CNSUserInfo
                       {
                           msPath = Encode(user.Path),
                           msDisplayName = Encode(user.Name),
                           mnSelected = FolderState(user, restore),
                           mmDate = user.Modified,
                           mlibraries = includeLibraries ? ToUserLibraryInfo(user, restore, false) : null
                       };
        }

        private CNSUserInfo[] UserHomeFolders(bool restore, bool includeLibraries)
        {
            lock (_lock)
            {
                return _users.Where(u => !restore || InRestore(u)).Select(u => ToUserInfo(u, restore, includeLibraries)).ToArray();
            }
        }

        private CNSUserLibraryInfo UserLibraries(string user, bool restore, bool includeFolders)
        {
            lock (_lock)
            {
                var node = Find(user);
                if (node == null || !_users.Contains(node))
                {
                    return null;
                }
                return ToUserLibraryInfo(node, restore, includeFolders);
            }
        }

        private CNSFolderInfo[] LibraryFolders(string library, bool restore)
        {
            lock (_lock)
            {
                var found = _libraries.FirstOrDefault(l => string.Equals(l.Path, library, StringComparison.OrdinalIgnoreCase));
                if (found == null || (restore && !InRestore(found.Folder)))
                {
                    return null;
                }
                return new[] { ToFolderInfo(found.Folder, restore) };
            }
        }

        public CNSRootInfo GetRootInfo()
        {
            return new CNSRootInfo { msName = Encode(_machineName) };
        }

        public CNSFolderInfo GetBackupNodeInfo(string folder)
        {
            lock (_lock)
            {
                var node = Find(folder);
                return node == null || node.IsFile ? null : ToFolderInfo(node, false);
            }
        }

        public CNSFileInfo GetBackupFileInfo(string file)
        {
            lock (_lock)
            {
                var node = Find(file);
                return node == null || !node.IsFile ? null : ToFileInfo(node, false, 0);
            }
        }

        public CNSDirectoryInfo GetBackupDirectoryInfo(string folder)
        {
            return DirectoryInfo(folder, false);
        }

        public CNSDirectoryInfo GetRestoreDirectoryInfo(string folder)
        {
            return DirectoryInfo(folder, true);
        }

        public CNSBasicFolderInfo[] GetBasicBackupDirectoryInfo(string folder)
        {
            return BasicDirectoryInfo(folder, false);
        }

        public CNSBasicFolderInfo[] GetBasicRestoreDirectoryInfo(string folder)
        {
            return BasicDirectoryInfo(folder, true);
        }

        public CNSUserInfo[] GetUserHomeFoldersForBackup(bool includeSelectionInfo, bool includeLibraries)
        {
            return UserHomeFolders(false, includeLibraries);
        }

        public CNSUserLibraryInfo GetUserLibrariesForBackup(string user, bool includeSelectionInfo, bool includeFolders)
        {
            return UserLibraries(user, false, includeFolders);
        }

        public CNSFolderInfo[] GetUserLibraryFoldersForBackup(string library, bool includeSelectionInfo)
        {
            return LibraryFolders(library, false);
        }

        public CNSUserInfo[] GetUserHomeFoldersForRestore(bool includeSelectionInfo, bool includeLibraries)
        {
            return UserHomeFolders(true, includeLibraries);
        }

        public CNSUserLibraryInfo GetUserLibrariesForRestore(string user, bool includeSelectionInfo, bool includeFolders)
        {
            return UserLibraries(user, true, includeFolders);
        }

        public CNSFolderInfo[] GetUserLibraryFoldersForRestore(string library, bool includeSelectionInfo)
        {
            return LibraryFolders(library, true);
        }

        /// <summary>
        /// Case-insensitive match of the pattern (without wildcards) in the names under domain;
        /// FindNextMatch walks the same list.
        /// </summary>
        public CNSFindResult FindFirstMatch(string pattern, string domain)
        {
            lock (_lock)
            {
                var text = (pattern ?? string.Empty).Replace("*", string.Empty).Replace("?", string.Empty);
                var root = Find(domain);
                var candidates = root != null ? SelfAndDescendants(root).Skip(1) : _drives.SelectMany(SelfAndDescendants);
                _matches = candidates.Where(n => n.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                _nextMatch = 0;
            }
            return FindNextMatch();
        }

        public CNSFindResult FindNextMatch()
        {
            lock (_lock)
            {
                if (_nextMatch >= _matches.Count)
                {
                    return new CNSFindResult { found = false };
                }
                return new CNSFindResult { found = true, path = Encode(_matches[_nextMatch++].Path) };
            }
        }

        public CNSStrings GetCategories()
        {
            return new CNSStrings { strings = new[] { "Documents", "Pictures", "Music", "Other" } };
        }

        /// <summary>
        /// Searches the backed-up files by name, category, modified date and size, sorted by name.
        /// </summary>
        public CNSFileSearchResults FindMatchingFiles(CNSFileSearchParams pParams)
        {
            lock (_lock)
            {
                var pattern = pParams.searchPattern == null ? string.Empty : StringEncoder.DecodeString(pParams.searchPattern).Replace("*", string.Empty);
                var category = pParams.searchCategory == null ? string.Empty : StringEncoder.DecodeString(pParams.searchCategory);
                var found = _nodes.Values.Where(n => n.IsFile && InRestore(n)
                                                && n.Name.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0
                                                && (category.Length == 0 || string.Equals(category, CategoryOf(n), StringComparison.OrdinalIgnoreCase))
                                                && (!pParams.bFilterByDateRange || (n.Modified >= pParams.startDate && n.Modified <= pParams.endDate))
                                                && (!pParams.bFilterBySize || pParams.sizeRange == null
                                                    || pParams.sizeRange.Any(r => n.Size >= r.minSize && n.Size <= r.maxSize)));
                var sorted = pParams.bSortOrderAsc
                                 ? found.OrderBy(n => n.Name, StringComparer.OrdinalIgnoreCase).ToList()
                                 : found.OrderByDescending(n => n.Name, StringComparer.OrdinalIgnoreCase).ToList();
                var page = sorted.Skip((int)pParams.offset);
                if (pParams.limit > 0)
                {
                    page = page.Take((int)pParams.limit);
                }
                var all = _nodes.Values.ToList();
                return new CNSFileSearchResults
                           {
                               total = pParams.bCountTotal ? (uint)sorted.Count : 0,
                               results = page.Select(n => new CNSFileSearchResult
                                                              {
                                                                  path = Encode(n.Parent.Path),
                                                                  name = Encode(n.Name),
                                                                  fileType = Encode(FileTypeOf(n)),
                                                                  size = n.Size,
                                                                  mDate = n.Modified,
                                                                  tDate = n.BackedUp,
                                                                  fileId = (uint)all.IndexOf(n)
                                                              }).ToArray()
                           };
            }
        }

        /// <summary>
        /// The mock's "scan" is instant, so the backup file cache is always valid.
        /// </summary>
        public void StartScan()
        {
            Log.Debug("Mock agent scan requested.");
        }

        public void RescanBackupDirectory(string path)
        {
            Log.Debug("Mock agent rescan requested for " + path);
        }

        public bool IsScanning()
        {
            return false;
        }

        public bool IsBackupFileCacheValid()
        {
            return true;
        }

        /// <summary>
        /// Preparing is instant; a finished backup makes the retrieve cache stale again.
        /// </summary>
        public void PrepareForRetrieve()
        {
            lock (_lock) _retrieveCacheValid = true;
        }

        public bool IsRetrieveFileCacheValid()
        {
            lock (_lock) return _retrieveCacheValid;
        }

        public bool IsUIFileCachePopulationInProgress()
        {
            return false;
        }

        public CNSBackupDates GetBackupDates()
        {
            lock (_lock)
            {
                return new CNSBackupDates
                           {
                               dateArray = _logs.Where(l => l.Type == LogTypeBackup && l.Status != OutcomeCancelled && l.Status != OutcomeFailed)
                                   .Select(l => new CNSBackupDateStatus { date = l.End }).ToArray()
                           };
            }
        }

        public CNSProtectedFilesCountAndSize GetProtectedFilesSummary()
        {
            lock (_lock)
            {
                var files = _nodes.Values.Where(n => n.IsFile && n.BackedUp != 0).ToList();
                return new CNSProtectedFilesCountAndSize
                           {
                               nFiles = (ulong)files.Count,
                               nSize = (ulong)files.Sum(f => (decimal)f.Size)
                           };
            }
        }

        #endregion

        #region Settings

        public void SetUserRules(String rulesXml)
        {
            lock (_lock) _userRulesXml = rulesXml;
        }

        public Rules.Rules GetUserRules()
        {
            string rulesXml;
            lock (_lock) rulesXml = _userRulesXml;
            return RulesSerializer.DeserializeRules(rulesXml);
        }

        // Settings go in and out as copies, as they would through SOAP, so a screen's unsaved
        // changes never reach the stored ones.

        public CNSScheduleInfo GetBackupSchedule()
        {
            lock (_lock) return Copy(_schedule);
        }

        public void SetBackupSchedule(CNSScheduleInfo schedule)
        {
            lock (_lock) _schedule = Copy(schedule);
        }

        private static CNSScheduleInfo Copy(CNSScheduleInfo schedule)
        {
            return new CNSScheduleInfo
                       {
                           cDays = schedule.cDays == null ? null : (byte[])schedule.cDays.Clone(),
                           windowBegin = schedule.windowBegin,
                           windowEnd = schedule.windowEnd,
                           nInterval = schedule.nInterval,
                           schedule = schedule.schedule
                       };
        }

        /// <summary>
        /// The next selected day (0 = Sunday) at the start of the backup window (an hour of the
        /// local day); the epoch for a manual schedule, which has no next run.
        /// </summary>
        public DateTime GetNextScheduledBackup()
        {
            CNSScheduleInfo schedule;
            lock (_lock) schedule = Copy(_schedule);
            if (schedule.schedule != SCHEDULETYPE.SCHEDULETYPE_DAILY || schedule.cDays == null || schedule.cDays.All(d => d == 0))
            {
                return TdateConverter.FromTdate(0);
            }
            var now = DateTime.Now;
            for (var day = 0; day <= ScheduleInfo.DaysInWeek; day++)
            {
                var candidate = now.Date.AddDays(day).AddHours(schedule.windowBegin);
                var dayIndex = (int)candidate.DayOfWeek;
                if (candidate > now && dayIndex < schedule.cDays.Length && schedule.cDays[dayIndex] != 0)
                {
                    return TdateConverter.FromTdate(TdateConverter.ToTdate(candidate.ToUniversalTime()));
                }
            }
            return TdateConverter.FromTdate(0);
        }

        public CNSPermissionSettings GetPermissionSettings()
        {
            lock (_lock) return Copy(_permissionSettings);
        }

        public void SetPermissionSettings(CNSPermissionSettings settings)
        {
            lock (_lock) _permissionSettings = Copy(settings);
        }

        private static CNSPermissionSettings Copy(CNSPermissionSettings settings)
        {
            return new CNSPermissionSettings
                       {
                           allowEditBackupSet = settings.allowEditBackupSet,
                           allowEditBackupSchedule = settings.allowEditBackupSchedule,
                           allowAutomaticBackupOverDialup = settings.allowAutomaticBackupOverDialup,
                           allowManualBackupOverDialup = settings.allowManualBackupOverDialup,
                           allowEditDialupPermissions = settings.allowEditDialupPermissions
                       };
        }

        public CNSBackupSettings GetBackupSettings()
        {
            lock (_lock) return new CNSBackupSettings { backupType = _backupSettings.backupType, backupMode = _backupSettings.backupMode };
        }

        public void SetBackupSettings(CNSBackupSettings settings)
        {
            lock (_lock) _backupSettings = new CNSBackupSettings { backupType = settings.backupType, backupMode = settings.backupMode };
        }

        public CNSNotificationSettings GetNotificationSettings()
        {
            lock (_lock) return Copy(_notificationSettings);
        }

        public void SetNotificationSettings(CNSNotificationSettings settings)
        {
            lock (_lock) _notificationSettings = Copy(settings);
        }

        private static CNSNotificationSettings Copy(CNSNotificationSettings settings)
        {
            return new CNSNotificationSettings
                       {
                           uploadInProgressPopupEnabled = settings.uploadInProgressPopupEnabled,
                           uploadCompletePopupEnabled = settings.uploadCompletePopupEnabled,
                           uploadFailedPopupEnabled = settings.uploadFailedPopupEnabled,
                           warnOnNoBackupFor7DaysEnabled = settings.warnOnNoBackupFor7DaysEnabled
                       };
        }

        public CNSBackupLimitSettings GetBackupLimitSettings()
        {
            lock (_lock)
            {
                return new CNSBackupLimitSettings
                           {
                               useSizeLimit = _backupLimitSettings.useSizeLimit,
                               limitInMB = _backupLimitSettings.limitInMB,
                               backupThresholdInPercent = _backupLimitSettings.backupThresholdInPercent
                           };
            }
        }

        public void SetReplaceExisting(bool replace)
        {
            lock (_lock)
            {
                _replaceExisting = replace;
                _retrievePreferenceSet = true;
            }
        }

        public void SetAlternateRestorePath(String path, bool preserveDirStructure)
        {
            lock (_lock)
            {
                _alternateRestorePath = path;
                _preserveDirStructure = preserveDirStructure;
                _retrievePreferenceSet = true;
                Log.Debug(string.Format("Mock restore goes to {0} (structure kept: {1}, replace existing: {2})",
                                        _alternateRestorePath, _preserveDirStructure, _replaceExisting));
            }
        }

        public bool IsRetrievePreferenceSet()
        {
            lock (_lock) return _retrievePreferenceSet;
        }

        #endregion

        #region Account

        public CNSUserProfile GetUserProfile()
        {
            lock (_lock)
            {
                return new CNSUserProfile
                           {
                               firstName = "Al",
                               lastName = "Dente",
                               country = "USA",
                               address1 = "PO Box 501",
                               city = "Gnome",
                               state = "Alaska",
                               postalcode = "01550",
                               email = _email
                           };
            }
        }

        /// <summary>
        /// Asks the agent to re-read the profile from the server; the mock's profile is already here.
        /// </summary>
        public void SetUserProfile()
        {
            Log.Debug("Mock agent profile update requested.");
        }

        public void ProfileSync()
        {
            Log.Debug("Mock agent profile sync requested.");
        }

        public string GetAgentServiceVersion()
        {
            return typeof(MockAgentService).Assembly.GetName().Version.ToString();
        }

        public CNSAgentUpgradeSummary GetAgentUpgradeSummary()
        {
            return new CNSAgentUpgradeSummary
                       {
                           currentAgentVersion = GetAgentServiceVersion(),
                           lastUpgradeDate = DateTime.Today.AddDays(-30).ToString("d", CultureInfo.InvariantCulture)
                       };
        }

        public string GetAgentServiceAccountNumber()
        {
            lock (_lock) return _accountNumber;
        }

        public bool IsRegistered()
        {
            lock (_lock) return _registered;
        }

        public void RegisterNewAccount()
        {
            lock (_lock) _registered = true;
        }

        public void CreateNewAccount(String id, String email, String password)
        {
            lock (_lock)
            {
                _techId = id;
                _email = email;
                _password = password;
                _registered = true;
            }
        }

        public void CancelRegistration()
        {
            lock (_lock)
            {
                _registered = false;
                _accountActionStatus = ActionNone;
            }
        }

        public void SetAccountExpired(bool newValue)
        {
            lock (_lock) _accountExpired = newValue;
        }

        public bool IsAccountExpired()
        {
            lock (_lock) return _accountExpired;
        }

        public uint ValidateTechIdAndPassword(String id, String password)
        {
            lock (_lock) return password == _password ? AuthNoError : AuthVerifyFailed;
        }

        /// <summary>
        /// Runs the handler on the given dispatcher before returning, with the status the SOAP
        /// completion handler derives from the result.
        /// </summary>
        public void ValidateTechIdAndPasswordAsync(String id, String password, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> asyncCompletedUIHandler)
        {
            var eventArgs = new AsyncEventArgsGeneric<DeviceStatus>();
            eventArgs.ResultData = ValidateTechIdAndPassword(id, password) == AuthNoError ? DeviceStatus.Active : DeviceStatus.Pending;
            eventDispatcher.Invoke(asyncCompletedUIHandler, DispatcherPriority.Normal, null, eventArgs);
        }

        public void SetTechIdAndPassword(String id, String password)
        {
            lock (_lock)
            {
                _techId = id;
                _restorePassword = password;
            }
        }

        /// <summary>
        /// Like the SOAP client, the password is not changed and 1 is returned.
        /// </summary>
        public uint UpdateUserPassword(string oldPassword, string newPassword)
        {
            return 1;
        }

        /// <summary>
        /// The mock migrates at once: the recovery is reported completed without error.
        /// </summary>
        public void RecoverAccount(string accountNumber)
        {
            lock (_lock)
            {
                _accountNumber = accountNumber;
                _accountActionStatus = ActionCompleted;
                _accountActionError = 0;
            }
        }

        public CNSAccountActionStatus GetAccountActionStatus()
        {
            lock (_lock)
            {
                return new CNSAccountActionStatus
                           {
                               eAccountActionType = SOAPLOGINTYPE.eLoginAccountRecovery,
                               status = _accountActionStatus,
                               errorCode = _accountActionError
                           };
            }
        }

        public Boolean IsMigrationInProgress
        {
            get { return GetAccountActionStatus().status == ActionInProgress; }
        }

        public Boolean WasMigrationAlreadyRequested
        {
            get
            {
                var status = GetAccountActionStatus().status;
                return status == ActionInProgress || status == ActionCompleted;
            }
        }

        public bool HasMigrationCompleted
        {
            get
            {
                var status = GetAccountActionStatus();
                return status.errorCode == 0 && status.status == ActionCompleted;
            }
        }

        public bool HasMigrationFailed
        {
            get { return GetAccountActionStatus().errorCode != 0; }
        }

        #endregion

        #region Connection

        // There is no connection to keep or close, and no push channel to announce.

        public void KeepAlive()
        {
            Log.Debug("Mock agent needs no keep alive.");
        }

        public void KillKeepAlive()
        {
            Log.Debug("Mock agent needs no keep alive.");
        }

        public bool BackGroundNotifierAvailable(bool available, uint processId)
        {
            return true;
        }

        public void BackGroundNotifierAvailableAsync(bool available, uint processId)
        {
        }

        public void Goodbye()
        {
            Log.Debug("Goodbye to the mock agent.");
        }

        #endregion

        #region Transfers

        private class Transfer
        {
            public bool IsBackup;
            public DateTime Started;
            public uint StartTdate;
            public TimeSpan Duration;
            public List<Node> Files;
            public ulong TotalBytes;
            public ulong LogId;
            public bool Done;
            public bool PasswordRejected;
            public Timer Timer;
        }

        /// <summary>
        /// A transfer takes a second per file (at least three), then is logged and announced.
        /// Only one runs at a time.
        /// </summary>
        private bool StartTransfer(bool isBackup)
        {
            lock (_lock)
            {
                if (_transfer != null && !_transfer.Done)
                {
                    Log.Warn("Mock agent is busy with another transfer.");
                    return false;
                }
                var rules = isBackup ? _backupRules : _restoreRules;
                var files = _nodes.Values.Where(n => n.IsFile && (isBackup || InRestore(n)) && IsSelected(rules, n)).ToList();
                var transfer = new Transfer
                                   {
                                       IsBackup = isBackup,
                                       Started = DateTime.UtcNow,
                                       StartTdate = Tdate(DateTime.UtcNow),
                                       Duration = TimeSpan.FromSeconds(Math.Max(3, files.Count)),
                                       Files = files,
                                       TotalBytes = (ulong)files.Sum(f => (decimal)f.Size),
                                       LogId = _nextLogId++,
                                       PasswordRejected = !isBackup && _restorePassword != _password
                                   };
                transfer.Timer = new Timer(FinishTransfer, transfer, transfer.Duration, Timeout.InfiniteTimeSpan);
                _transfer = transfer;
                return true;
            }
        }

        private void FinishTransfer(object state)
        {
            var transfer = (Transfer)state;
            int outcome;
            lock (_lock)
            {
                if (transfer.Done)
                {
                    return;
                }
                transfer.Done = true;
                transfer.Timer.Dispose();
                var end = Tdate(DateTime.UtcNow);
                outcome = transfer.PasswordRejected ? OutcomeFailed : OutcomeCompleted;
                if (transfer.IsBackup)
                {
                    foreach (var file in transfer.Files)
                    {
                        file.BackedUp = end;
                    }
                    _retrieveCacheValid = false;
                }
                AddLog(transfer.IsBackup ? LogTypeBackup : LogTypeRetrieve, outcome, transfer.StartTdate, end,
                       transfer.Files, false, transfer.LogId);
            }
            if (transfer.IsBackup)
            {
                Notify(c => c.BackupComplete());
            }
            else if (outcome == OutcomeCompleted)
            {
                Notify(c => c.RestoreComplete());
            }
            else
            {
                Notify(c => c.RestoreFailed());
            }
        }

        private bool CancelTransfer(bool isBackup)
        {
            lock (_lock)
            {
                var transfer = _transfer;
                if (transfer == null || transfer.Done || transfer.IsBackup != isBackup)
                {
                    return false;
                }
                transfer.Done = true;
                transfer.Timer.Dispose();
                AddLog(isBackup ? LogTypeBackup : LogTypeRetrieve, OutcomeCancelled, transfer.StartTdate,
                       Tdate(DateTime.UtcNow), new List<Node>(), false, transfer.LogId);
                return true;
            }
        }

        /// <summary>
        /// Tells the application what the agent would push through the MessageListener; it runs
        /// off the caller's thread, as those notifications do.
        /// </summary>
        private static void Notify(Action<ApplicationContext> notification)
        {
            ThreadPool.QueueUserWorkItem(delegate
                                             {
                                                 try
                                                 {
                                                     notification(ApplicationContext.Instance);
                                                 }
                                                 catch (Exception e)
                                                 {
                                                     Log.Error("Mock agent notification failed.", e);
                                                 }
                                             });
        }

        public bool Backup()
        {
            return StartTransfer(true);
        }

        /// <summary>
        /// The restore runs, and fails at its end, unless the password given through
        /// SetTechIdAndPassword is the account's.
        /// </summary>
        public bool Restore()
        {
            return StartTransfer(false);
        }

        public CNSPasswordRequired GetPasswordRequired(CNSPasswordRequired pwdRqd)
        {
            return new CNSPasswordRequired { ePasswordRequiredFor = pwdRqd.ePasswordRequiredFor, PasswordRequired = true };
        }

        public void CancelBackup()
        {
            if (CancelTransfer(true))
            {
                Notify(c => ((AgentApplicationContext)c).CancelBackup());
            }
        }

        public void CancelBackupAsync()
        {
            CancelBackup();
        }

        public void CancelRestore()
        {
            CancelTransfer(false);
        }

        public bool isAnyProtocolActivityInProgress()
        {
            lock (_lock) return _transfer != null && !_transfer.Done;
        }

        /// <summary>
        /// The last transfer's progress, worked out from the time it has run; all zero before the
        /// first one.
        /// </summary>
        public CNSTransferStatus GetTransferStatus()
        {
            lock (_lock)
            {
                var transfer = _transfer;
                if (transfer == null)
                {
                    return new CNSTransferStatus();
                }
                var fraction = transfer.Done ? 1.0 : Math.Min(1.0, (DateTime.UtcNow - transfer.Started).TotalSeconds / transfer.Duration.TotalSeconds);
                var count = transfer.Files.Count;
                var filesDone = (int)(fraction * count);
                var status = new CNSTransferStatus
                                 {
                                     nStartTime = (int)transfer.StartTdate,
                                     nFileNumberInProgress = (uint)Math.Min(filesDone + 1, count),
                                     nTotalNumberOfFilesToTransfer = (uint)count,
                                     nTotalNumberOfFilesScanned = (uint)count,
                                     nTotalBytesToTransfer = transfer.TotalBytes,
                                     nTotalBytesTransferred = (ulong)(fraction * transfer.TotalBytes),
                                     LogID = transfer.LogId,
                                     errorCode = transfer.Done && transfer.PasswordRejected ? AuthVerifyFailed : AuthNoError
                                 };
                if (!transfer.Done && filesDone < count)
                {
                    status.sFileNameInProgress = Encode(transfer.Files[filesDone].Path);
                }
                return status;
            }
        }

        #endregion

        #region Logs

        private class LogRecord
        {
            public ulong Id;
            public int Type;
            public int Status;
            public uint Start;
            public uint End;
            public List<Node> Files;
            public bool Warning;
        }

        private void AddLog(int type, int status, uint start, uint end, List<Node> files, bool warning, ulong id = 0)
        {
            _logs.Add(new LogRecord
                          {
                              Id = id != 0 ? id : _nextLogId++,
                              Type = type,
                              Status = status,
                              Start = start,
                              End = end,
                              Files = files,
                              Warning = warning
                          });
        }

        private static string WriteXml(Action<XmlWriter> write)
        {
            var text = new StringWriter(CultureInfo.InvariantCulture);
            // No declaration and no whitespace: the log readers take the first child as the root
            // and step through the nodes one by one.
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = false }))
            {
                write(writer);
            }
            return text.ToString();
        }

        private static string MessageId(int type)
        {
            return type == LogTypeBackup ? "message.backup.generic" : "message.retrieve.generic";
        }

        private static void WriteEntryInfo(XmlWriter writer, LogRecord log)
        {
            writer.WriteStartElement("logEntryInfo");
            writer.WriteAttributeString("truename", log.Id.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("source", "0");
            writer.WriteAttributeString("type", log.Type.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("status", log.Status.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("startTime", log.Start.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("endTime", log.End.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("description");
            writer.WriteAttributeString("id", MessageId(log.Type));
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private static string LogsXml(IEnumerable<LogRecord> logs)
        {
            return WriteXml(writer =>
                                {
                                    writer.WriteStartElement("logs");
                                    foreach (var log in logs)
                                    {
                                        WriteEntryInfo(writer, log);
                                    }
                                    writer.WriteEndElement();
                                });
        }

        public String GetLogs()
        {
            lock (_lock) return LogsXml(_logs);
        }

        public String GetLatestLog(uint logType)
        {
            lock (_lock) return LogsXml(_logs.Where(l => l.Type == logType).Reverse().Take(1));
        }

        /// <summary>
        /// The entry, a summary of files and bytes, its warning or error, and the files it moved
        /// grouped by folder.
        /// </summary>
        public String GetLogEventDetails(UInt64 logEventID)
        {
            lock (_lock)
            {
                var log = _logs.FirstOrDefault(l => l.Id == logEventID);
                return WriteXml(writer =>
                                    {
                                        writer.WriteStartElement("logDetail");
                                        if (log != null)
                                        {
                                            WriteDetails(writer, log);
                                        }
                                        writer.WriteEndElement();
                                    });
            }
        }

        private static void WriteDetails(XmlWriter writer, LogRecord log)
        {
            WriteEntryInfo(writer, log);

            writer.WriteStartElement("summary");
            WriteLineItem(writer, "files", "count", log.Files.Count.ToString(CultureInfo.InvariantCulture));
            WriteLineItem(writer, "bytes", "size", log.Files.Sum(f => (decimal)f.Size).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // Only non-empty lists are written: the readers step past an empty element's sibling.
            if (log.Status == OutcomeFailed)
            {
                writer.WriteStartElement("errors");
                WriteNotice(writer, "error", log);
                writer.WriteEndElement();
            }
            if (log.Warning)
            {
                writer.WriteStartElement("warnings");
                WriteNotice(writer, "warning", log);
                writer.WriteEndElement();
            }

            if (log.Files.Count > 0)
            {
                writer.WriteStartElement("additionalDetails");
                foreach (var folder in log.Files.GroupBy(f => f.Parent.Path))
                {
                    writer.WriteStartElement("pn");
                    writer.WriteCData(folder.Key);
                    writer.WriteEndElement();
                    foreach (var file in folder)
                    {
                        writer.WriteStartElement("fn");
                        writer.WriteCData(file.Name);
                        writer.WriteEndElement();
                        writer.WriteStartElement("al");
                        writer.WriteAttributeString("t", "0");
                        writer.WriteAttributeString("s", file.Size.ToString(CultureInfo.InvariantCulture));
                        writer.WriteAttributeString("dt", log.End.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
        }

        private static void WriteLineItem(XmlWriter writer, string label, string valueId, string arg)
        {
            writer.WriteStartElement("lineItem");
            writer.WriteAttributeString("id", label);
            writer.WriteStartElement("value");
            writer.WriteAttributeString("id", valueId);
            writer.WriteStartElement("arg");
            writer.WriteCData(arg);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// A warning or error carries the entry's own message id: the agent's specific message
        /// ids are not known here.
        /// </summary>
        private static void WriteNotice(XmlWriter writer, string tag, LogRecord log)
        {
            writer.WriteStartElement(tag);
            writer.WriteAttributeString("date", log.End.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("description");
            writer.WriteAttributeString("id", MessageId(log.Type));
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        #endregion
    }
}
