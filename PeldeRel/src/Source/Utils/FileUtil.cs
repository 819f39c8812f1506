using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Path helpers for paths that may carry a backup timestamp after a '|' separator, as in
    /// "C:\a\b.txt|1234". All members are static.
    /// </summary>
    public class FileUtil
    {
        public static readonly char PathSeparatorChar = Path.DirectorySeparatorChar;
        public static readonly string PathSeparator = Path.DirectorySeparatorChar + string.Empty;
        public static readonly char TdateSeparatorChar = '|';
        public static readonly string TdateSeparator = TdateSeparatorChar + string.Empty;
        public static readonly string UsersPrefix = "Users";
        public static readonly string DriveSeperator = ":";
        /// <summary>
        /// Set by the static constructor. It stays null if the common desktop folder has no parent.
        /// </summary>
        public static readonly string UserFolderPath;
        public static readonly string LibrarySuffix = ".library-ms";
        public static readonly string DesktopSuffix = "Desktop";
        public static readonly string LibRegex = "\\AppData\\Roaming\\Microsoft\\Windows\\Libraries\\";
        public static readonly string DesktopRegex = "\\Desktop";

        private static readonly ILog Log = LogManager.GetLogger(typeof(FileUtil));

        /// <summary>
        /// For a common desktop at "C:\Users\Public\Desktop" this yields "C:\Users". Any failure is
        /// rethrown, so the type initializer fails and every later use of FileUtil throws
        /// TypeInitializationException.
        /// </summary>
        static FileUtil()
        {
            try
            {
                var commonDesktopDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                var usersDir = new DirectoryInfo(commonDesktopDir).Parent;
                if (usersDir != null)
                {
                    var userFolder = usersDir.Parent;
                    UserFolderPath = userFolder != null ? userFolder.FullName : string.Empty;
                }
            }
            catch (Exception e)
            {
                Log.Error("Could not initialize FileUtil class. Should fail here.");
                throw new Exception("Fail to initialize FileUtility. ", e);
            }
        }

        /// <summary>
        /// Appends a tDate onto a file path.
        /// </summary>
        /// <param name="fullPath">The path to the file that will have its tDate appended.</param>
        /// <param name="tDate">The tDate to append to the file.</param>
        /// <returns>The path to the file with the tDate appended to it.</returns>
        public static string PathAppendTDate(string fullPath, uint tDate)
        {
            if (string.IsNullOrEmpty(fullPath))
            {
                return string.Empty;
            }
            // tDate is unsigned, so this only catches zero. A zero tDate leaves the path
            // unchanged, so no trailing "|0" is written.
            if (tDate <= 0)
            {
                return fullPath;
            }

            return string.Format("{0}|{1}", fullPath, tDate);
        }

        /// <summary>
        /// Removes a tDate from a file path that has one.
        /// </summary>
        /// <param name="fullPath">The path to the file that will have its tDate removed.</param>
        /// <returns>The path to the file with the tDate removed from it.</returns>
        public static string PathRemoveTDate(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
            {
                return string.Empty;
            }

            if (!fullPath.Contains(TdateSeparator))
            {
                return fullPath;
            }

            // Cuts at the first '|'. "C:\a\b.txt|1234" becomes "C:\a\b.txt".
            return fullPath.Remove(fullPath.IndexOf(TdateSeparator));
        }

        /// <summary>
        /// Returns the name of the file for the specified path. Trims off library suffixes if there are any
        /// Null if file path is not valid.
        /// </summary>
        /// <param name="fullPath">The full file path</param>
        /// <returns></returns>
        public static string GetFileName(string fullPath)
        {
            var fileName = Path.GetFileName(fullPath);

            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            if (!fileName.Contains(LibrarySuffix))
            {
                return fileName;
            }
            // Drops the suffix and anything after it. "Documents.library-ms" becomes "Documents".
            return fileName.Remove(fileName.IndexOf(LibrarySuffix));
        }

        /// <summary>
        /// Gets the file name or drive name.
        /// </summary>
        /// <param name="fullPath">Path for which to extract file name or drive name</param>
        /// <returns>The file or drive name</returns>
        public static string GetFileNameOrDrive(string fullPath)
        {
            // A null path throws. "D:" returns "D:", and a path ending in a separator returns an
            // empty string.
            var parts = fullPath.Split(PathSeparatorChar);
            return parts[parts.Length - 1];
        }

        /// <summary>
        /// Returns the extension of the specified path.
        /// </summary>
        /// <param name="fullPath">The full file path</param>
        /// <returns></returns>
        public static string GetExtension(string fullPath)
        {
            return Path.GetExtension(fullPath);
        }

        /// <summary>
        /// Returns the directory information for the specified path.
        /// </summary>
        /// <param name="path">Path for which to extract the file name.</param>
        /// <returns>The directory name.</returns>
        public static string GetDirectoryName(string path)
        {
            try
            {
                return Path.GetDirectoryName(path);
            }
            catch (PathTooLongException e)
            {
                Log.Warn("File or Folder have too long name. [" + path + "]" + e.Message);

                //WORKAROUND
                //.NET path.GetPath will throw an exception when path is longer than 256.
                //There is no built in configuration mode in Windows or.NET for 64.000 character paths

                //http://msdn.microsoft.com/en-us/library/aa365247%28VS.85%29.aspx

                //Workaround, can be as simple as chopping off everything after the last "\"
                var lastIndex = path.LastIndexOf(PathSeparatorChar);
                // Keeps everything before the last separator. "C:\a\b\c.txt" becomes "C:\a\b".
                return path.Substring(0, lastIndex);
            }
        }

        /// <summary>
        /// Checks whether or not the specified path is a valid library path.
        /// </summary>
        /// <param name="libraryPath">The path to be test.</param>
        /// <returns></returns>
        public static bool IsValidLibraryPath(string libraryPath)
        {
            return libraryPath.Contains(LibrarySuffix);
        }
        /// <summary>
        /// Gets the learned user path from the library path specified.
        /// </summary>
        /// <param name="libraryPath">The library path from which to extract the user path.</param>
        /// <returns>The learned user path.</returns>
        public static string GetUserPathFromLibrary(string libraryPath)
        {
            string[] userPath;
            // Library paths are tested first, so a library path that also contains "Desktop" is
            // split on the library folder.
            // "C:\Users\name\AppData\Roaming\Microsoft\Windows\Libraries\Documents.library-ms"
            // yields "C:\Users\name".
            if (libraryPath.Contains(LibrarySuffix))
            {
                userPath = libraryPath.Split(new[] { LibRegex },
                                                                StringSplitOptions.RemoveEmptyEntries);
            }
            else if (libraryPath.Contains(DesktopSuffix))
            {
                // "C:\Users\name\Desktop" yields "C:\Users\name".
                userPath = libraryPath.Split(new[] { DesktopRegex },
                                                                StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                throw new ArgumentException("Invalid library path");
            }
            return userPath[0];
        }

        public static string RemoveDriveFromUserRootPath(string userPath)
        {
            var driveDelimLocation = userPath.IndexOf(DriveSeperator);
            // Skips the colon and the separator after it. "C:\Users\name" becomes "Users\name". A
            // path with no colon, or one with a colon at index 0, is returned unchanged.
            return driveDelimLocation > 0 ? userPath.Substring(driveDelimLocation + 2) : userPath;
        }

        /// <summary>
        /// Gets the library file name from the file path specified
        /// </summary>
        /// <param name="fullPath">The file path for which to get the library file name.</param>
        /// <returns>The library file name.</returns>
        public static string GetLibraryName(string fullPath)
        {
            if (string.IsNullOrWhiteSpace(fullPath))
            {
                throw new ArgumentException("Invalid argument: path should not be null or empty.");
            }

            // Desktop paths are returned whole, with no suffix added. The match is case-sensitive.
            if (fullPath.Contains(DesktopSuffix))
            {
                return fullPath;
            }
            var parts = fullPath.Split(PathSeparatorChar);
            var count = parts.GetLength(0);
            // Needs at least four parts, with "Users" exactly at index 1.
            // "C:\Users\name\Documents\f.txt" gives "Documents.library-ms".
            if ((count < 4) || (!parts[1].Equals(UsersPrefix)))
            {
                throw new ArgumentException("Invalid path for a libray contained folder.");
            }
            var folderName = parts[3];
            return folderName + LibrarySuffix;
        }

        /// <summary>
        /// Combines a filename onto a filepath while appending a TDate onto the end of the combined string.
        /// </summary>
        /// <param name="filePath">Filepath that will have the filename combined with.</param>
        /// <param name="fileName">Filename that will have the filepath combined with.</param>
        /// <param name="tDate">The TDate that will be appended to the end of the result.</param>
        /// <returns>Combined Filepath plus a combined filename with a TDate appended to the end.</returns>
        public static string Combine(string filePath, string fileName, UInt32 tDate)
        {
            // Unlike PathAppendTDate, this always appends, so a zero tDate gives "C:\a.txt|0".
            return String.Format("{0}|{1}", Combine(filePath, fileName), tDate);
        }

        /// <summary>
        /// Combines a file path the file name together.
        /// </summary>
        /// <param name="filePath">The file path to combine with the passed in file name.</param>
        /// <param name="fileName">The file name to combine with the passed in file path.</param>
        /// <returns>The combined string. Does not include TDate</returns>
        public static string Combine(string filePath, string fileName)
        {
            // A bare drive such as "C:" gets a separator. Path.Combine("C:", "x") would otherwise
            // give the drive-relative "C:x" instead of "C:\x".
            if ((filePath.Count() == 2) && filePath.Contains(":"))
            {
                filePath += PathSeparator;
            }

            return Path.Combine(filePath, fileName);
        }

        /// <summary>
        /// Splits a passed in path into two parts separated by the pipe (|)
        /// </summary>
        /// <param name="path">Path that will be split.</param>
        /// <param name="filePath">OUT - The first part of the string.</param>
        /// <param name="tDate">OUT - The second part of the string.</param>
        public static void ExtractFileNameAndTDate(string path, out string filePath, out UInt32 tDate)
        {
            // "C:\a.txt|42" gives "C:\a.txt" and 42. A path without a '|' throws
            // IndexOutOfRangeException, and a non-numeric suffix throws FormatException.
            var strings = path.Split(new[] { TdateSeparator }, StringSplitOptions.RemoveEmptyEntries);
            tDate = UInt32.Parse(strings[1]);
            filePath = strings[0];
        }

        /// <summary>
        /// Returns the root portion of the specified path.
        /// </summary>
        /// <param name="path">Path for which to extract the drive.</param>
        /// <returns>The path to the drive.</returns>
        public static string GetPathRoot(string path)
        {
            try
            {
                return Path.GetPathRoot(path);
            }
            catch (PathTooLongException e)
            {
                Log.Warn("File or Folder have too long name. [" + path + "]" + e.Message);

                //WORKAROUND
                //.NET path.GetPath will throw an exception when path is longer than 256.
                //There is no built in configuration mode in Windows or.NET for 64.000 character paths

                //http://msdn.microsoft.com/en-us/library/aa365247%28VS.85%29.aspx

                //Workaround : Split string to get drive part.

                var lastIndex = path.IndexOf(PathSeparatorChar);
                // Keeps everything up to and including the first separator, so "C:\very\long\path"
                // gives "C:\". With no separator the result is an empty string.
                return path.Substring(0, lastIndex + 1);
            }
        }

        /// <summary>
        /// Checks if the drive letter in the path passed in is an existing drive.
        /// </summary>
        /// <param name="path">Path to check the drive on.</param>
        /// <param name="drives">The list of drives to verify the passed in path against.</param>
        /// <returns>True if the passed in drive matches an existing drive that was passed in, otherwise return false.</returns>
        public static bool DriveExist(string path, IList<string> drives)
        {
            //Remove any time stamps at the end of the string.
            if (path.Contains(TdateSeparatorChar))
            {
                // The timestamp must go first. On .NET Framework '|' is an invalid path character,
                // and Path.GetPathRoot throws for it.
                path = path.Remove(path.IndexOf(TdateSeparatorChar));
            }

            //States files and folders are stored as {Drive Letter} plus path to item.
            var rootPath = GetPathRoot(path).ToUpper();
            // An exact, case-sensitive match against upper-cased roots such as "C:\". A relative
            // path has an empty root and never matches.
            var result = drives.FirstOrDefault((s) => { return s.Equals(rootPath); });
            if (string.IsNullOrEmpty(result))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks if the drive letter in the path passed in is an existing drive.
        /// </summary>
        /// <param name="path">Path to check the drive on.</param>
        /// <returns>True if the passed in drive matches an existing drive, otherwise return false.</returns>
        public static bool DriveExist(string path)
        {
            // Environment.GetLogicalDrives returns roots in the "C:\" form that DriveExist
            // compares against.
            return DriveExist(path, Environment.GetLogicalDrives());
        }

        /// <summary>
        /// Gets a list of drives that restore can use 
        /// 
        /// Restore does not restore to read-only drives or CDROM and network drives.
        /// </summary>
        /// <returns>A list of drive names that restore can use</returns>
        public static IList<string> GetDrives()
        {
            IList<string> restorableDrives = new List<string>();
            var restorableDrivesUpdated = true;
            try
            {
                // CD-ROM and network drives are skipped. Removable drives count only when ready,
                // and every other type is accepted.
                var infos = DriveInfo.GetDrives();
                foreach (var info in infos)
                {
                    var driveType = info.DriveType;
                    if (driveType.Equals(DriveType.CDRom) || driveType.Equals(DriveType.Network))
                    {
                        Log.Debug("Drive will not be used for restore: " + info.Name);

                    }
                    else if (driveType.Equals(DriveType.Removable))
                    {
                        try
                        {
                            // IsReady can throw for some removable media. The drive is then left
                            // out and the scan goes on.
                            if (info.IsReady)
                            {
                                restorableDrives.Add(info.Name);
                            }
                        }
                        catch (Exception)
                        {
                            Log.Warn("Removable drive may not be ready or writable : " + info.Name);
                        }
                    }
                    else
                    {
                        restorableDrives.Add(info.Name);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Failed to get the DriveInfo", e);
                restorableDrivesUpdated = false;
            }
            if (!restorableDrivesUpdated)
            {
                // The fallback lists every logical drive, CD-ROM and network included, because no
                // filtering applies. If it also fails, the method returns whatever the first scan
                // added before it threw.
                try
                {
                    restorableDrives = Environment.GetLogicalDrives();
                }
                catch (Exception e)
                {
                    Log.Error("Failed to get the logical drives", e);
                }
            }
            return restorableDrives;
        }

        public static bool IsPathTooLong(string path)
        {
            try
            {
                //Remove suffixes from file path, required to get the accurate value of the file path
                if (path.Contains(TdateSeparatorChar))
                {
                    // The timestamp is stripped first, for the same invalid-character reason as in
                    // DriveExist.
                    path = path.Remove(path.IndexOf(TdateSeparatorChar));
                }
                // Called only for its PathTooLongException. The root it returns is discarded.
                Path.GetPathRoot(path);
                return false;
            }
            catch (PathTooLongException e)
            {
                Log.Debug("Really long path : " + path + " Error : " + e.Message);
                return true;
            }
            catch (Exception e)
            {
                // Any other failure is also reported as too long, so callers treat the path as
                // unusable.
                Log.Warn("Error while checking path too long for : " + path + " Error : " + e.Message);
                return true;
            }
        }

        /// <summary>
        /// Two nulls, or equal values, compare as 0, and null sorts before any version. Undefined
        /// parts count as zero, so 17.4 equals 17.4.0.0.
        /// </summary>
        public static int CompareVersions(Version lhs, Version rhs)
        {
            if (lhs == rhs)
            {
                return 0;
            }
            if (lhs == null)
            {
                return -1;
            }
            if (rhs == null)
            {
                return 1;
            }

            var normalizedLhs = new Version(AdjustedVersionComponent(lhs.Major), AdjustedVersionComponent(lhs.Minor), AdjustedVersionComponent(lhs.Build), AdjustedVersionComponent(lhs.Revision));
            var normalizedRhs = new Version(AdjustedVersionComponent(rhs.Major), AdjustedVersionComponent(rhs.Minor), AdjustedVersionComponent(rhs.Build), AdjustedVersionComponent(rhs.Revision));
            return normalizedLhs.CompareTo(normalizedRhs);
        }

        // The version class uses -1 to signify that a field is undefined. However CompareTo treats
        // -1 as being less than 0, which means that Version 17.4.-1.-1 would be less than 17.4.0.0.
        // Instead it should be treated as 0, because the undefined or unknown revision and build
        // values should equate to 0.
        private static int AdjustedVersionComponent(int component)
        {
            if (component == -1)
            {
                return 0;
            }
            return component;
        }

        public static bool HasWriteAccessToFolder(string folderPath)
        {
            try
            {
                // Buffer size 1 and DeleteOnClose remove the probe file as soon as it is disposed.
                using (File.Create(Path.Combine(folderPath, "Access.txt"), 1, FileOptions.DeleteOnClose))
                { }
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // Only UnauthorizedAccessException means no access. Other errors, such as a
                // missing folder or a sharing violation, are reported as writable.
                return false;
            }
            catch (Exception)
            {
                // all exceptions other than access exception will NOT throw 
                return true;
            }

        }

    }
}
