using System;
using System.Collections.Generic;

namespace PeldeRel.Source.FileCache
{
    /// <summary>
    /// Remembers the file-type text (for example "Text Document") the agent sends with each
    /// directory listing, keyed by file extension, so items can show their type later without
    /// asking the agent again. One instance serves the whole process.
    /// </summary>
    public class FileTypeCache
    {
        /// <summary>
        /// Shown for folders until a listing has named the folder type.
        /// </summary>
        private const string DefaultFolderType = "File folder";

        private static readonly object LockObject = new object();
        private static volatile FileTypeCache _instance;

        private readonly Dictionary<string, string> _typesByExtension =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private string _folderType = DefaultFolderType;

        private FileTypeCache()
        {
        }

        public static FileTypeCache GetInstance()
        {
            if (_instance == null)
            {
                lock (LockObject)
                {
                    if (_instance == null)
                    {
                        _instance = new FileTypeCache();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Takes the types of a directory listing: each file and folder points at its entry of
        /// fileTypes through mnFileTypeID. A later listing overwrites the type of an extension.
        /// </summary>
        public void AddFileTypes(CNSDirectoryInfo directoryInfo)
        {
            if (directoryInfo == null || directoryInfo.fileTypes == null)
            {
                return;
            }

            string[] fileTypes = directoryInfo.fileTypes;
            lock (_typesByExtension)
            {
                if (directoryInfo.files != null)
                {
                    foreach (CNSFileInfo file in directoryInfo.files)
                    {
                        if (file == null || file.mnFileTypeID < 0 || file.mnFileTypeID >= fileTypes.Length)
                        {
                            continue;
                        }
                        string extension = GetExtension(StringEncoder.DecodeString(file.msName));
                        if (extension != null && !string.IsNullOrEmpty(fileTypes[file.mnFileTypeID]))
                        {
                            _typesByExtension[extension] = fileTypes[file.mnFileTypeID];
                        }
                    }
                }

                if (directoryInfo.folders != null)
                {
                    foreach (CNSFolderInfo folder in directoryInfo.folders)
                    {
                        if (folder != null && folder.mnFileTypeID >= 0 && folder.mnFileTypeID < fileTypes.Length
                            && !string.IsNullOrEmpty(fileTypes[folder.mnFileTypeID]))
                        {
                            _folderType = fileTypes[folder.mnFileTypeID];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Type text for a file name or path, from its extension; empty when no listing has named
        /// that extension yet.
        /// </summary>
        public string GetByFileName(string fileName)
        {
            string extension = GetExtension(fileName);
            string fileType;
            lock (_typesByExtension)
            {
                if (extension != null && _typesByExtension.TryGetValue(extension, out fileType))
                {
                    return fileType;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Same as GetByFileName for a name in the agent's encoding.
        /// </summary>
        public string GetByFileNameBytes(byte[] fileName)
        {
            return GetByFileName(StringEncoder.DecodeString(fileName));
        }

        public string GetFolderType()
        {
            lock (_typesByExtension)
            {
                return _folderType;
            }
        }

        /// <summary>
        /// The extension with its dot (".txt"), or "" for a name without one. Agent paths use
        /// backslashes, so only the part after the last separator of either kind counts.
        /// </summary>
        private static string GetExtension(string fileName)
        {
            if (fileName == null)
            {
                return null;
            }
            int nameStart = Math.Max(fileName.LastIndexOf('\\'), fileName.LastIndexOf('/')) + 1;
            int dot = fileName.LastIndexOf('.');
            return dot >= nameStart ? fileName.Substring(dot) : string.Empty;
        }
    }
}
