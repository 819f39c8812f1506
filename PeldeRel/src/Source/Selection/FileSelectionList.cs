/*
 * Relays additions and removals of files, folders, libraries and users to subscribers as events,
 * and keeps no state of its own. Each Add or Remove method raises its matching event only when a
 * handler is attached, and otherwise does nothing. Folder paths are normalised to end with the
 * path separator before they are raised, so handlers see one form of each folder path.
 */
using System;

namespace PeldeRel.Source.Selection
{
	public class FileSelectionList
	{
		private static readonly string PathSeparator = Utils.FileUtil.PathSeparator;

		public delegate void FileAddedEventHandler(string path, uint tDate);
		public delegate void FileRemovedEventHandler(string path, uint tDate);
		public delegate void FolderAddedEventHandler(string path);
		public delegate void FolderRemovedEventHandler(string path);
		public delegate void LibraryAddedEventHandler(string path);
		public delegate void LibraryRemovedEventHandler(string path);
		public delegate void UserAddedEventHandler(string path);
		public delegate void UserRemovedEventHandler(string path);

		public event FileAddedEventHandler FileAdded = null;
		public event FolderAddedEventHandler FolderAdded = null;

		public event FileRemovedEventHandler FileRemoved = null;
		public event FolderRemovedEventHandler FolderRemoved = null;

		public event LibraryRemovedEventHandler LibraryRemoved = null;
		public event LibraryAddedEventHandler LibraryAdded = null;

		public event UserRemovedEventHandler UserRemoved = null;
		public event UserAddedEventHandler UserAdded = null;

		/// <summary>
		/// The path and tDate are passed through unchanged, with no check on either argument.
		/// </summary>
		public void AddFile(string filePath, uint tDate)
		{
			if (FileAdded != null)
				FileAdded(filePath, tDate);
		}

		public void RemoveFile(string filePath, uint tDate)
		{
			if (FileRemoved != null)
				FileRemoved(filePath, tDate);
		}

		public void AddFolder(string folderPath)
		{
			// A path without a trailing separator gets one appended, so both forms raise the same
			// string. A null path throws NullReferenceException here, before any handler runs.
			if (!folderPath.EndsWith(PathSeparator))
				folderPath = folderPath + PathSeparator;

			if (FolderAdded != null)
				FolderAdded(folderPath);
		}

		public void RemoveFolder(string folderPath)
		{
			// This uses the same normalisation as AddFolder, so a removal raises exactly the
			// string that the matching addition raised.
			if (!folderPath.EndsWith(PathSeparator))
				folderPath = folderPath + PathSeparator;

			if (FolderRemoved != null)
				FolderRemoved(folderPath);
		}

		public void AddLibrary(string libraryPath)
		{
			if (LibraryAdded != null)
				LibraryAdded(libraryPath);
		}

		public void RemoveLibrary(string libraryPath)
		{
			if (LibraryRemoved != null)
				LibraryRemoved(libraryPath);
		}

		public void AddUser(string userPath)
		{
			if (UserAdded != null)
				UserAdded(userPath);
		}

		public void RemoveUser(string userPath)
		{
			if (UserRemoved != null)
				UserRemoved(userPath);
		}
	}
}
