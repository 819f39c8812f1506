using System;
using System.Collections.Generic;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Maps checkbox and icon states to the image resources
    /// shown in the backup and restore views.
    /// </summary>
    public class ImageSelectionUtil
    {
        #region Public Constants

        public const string CheckBoxCheckedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Checkbox_greencheck.png";

        public const string CheckBoxUncheckedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Checkbox_NotBackedUp.png";

        public const string CheckBoxPendingUploadImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Checkbox_uparrow.png";

        public const string CheckBoxExcludedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Checkbox_downarrow.png";

        public const string CheckBoxLockedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Checkbox_Locked.png";

        public const string CheckBoxLockedMaxSizeImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/styleAlert_Warning.png";

        public const string IconComputerSelectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_Computer_Light.png";

        public const string IconComputerUnselectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_Computer_Dark.png";

        public const string IconDiskSelectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_Disk_Light.png";

        public const string IconDiskUnselectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_Disk_Dark.png";

        public const string IconFolderSelectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_FolderClosed_Light.png";

        public const string IconFolderUnselectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_FolderClosed_Dark.png";

        public const string IconFileSelectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_DocumentSingle_Light.png";

        public const string IconFileUnselectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_DocumentSingle_Dark.png";

        public const string IconUserSelectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_User_Light.png";

        public const string IconUserUnselectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_User_Dark.png";

        public const string IconLibrarySelectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_Library_Light.png";

        public const string IconLibraryUnselectedImagePath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/Icon_Library_Dark.png";

        public const string ErrorIconPath
            = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/error.png";

        public const string FolderNoneSelectedImagePath
            = @"pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/SelectionNone.png";

        public const string FolderAllSelectedImagePath
            = @"pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/SelectionAll.png";

        public const string FolderPartialSelectedImagePath
            = @"pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/SelectionPartial.png";

        public const string FolderUnknownSelectedImagePath
            = @"pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/SelectionUnknown.png";

        /// <summary>
        /// Both maps are filled only in the static constructor and are never changed afterwards.
        /// </summary>
        private static readonly Dictionary<CheckBoxStates, string> CheckboxStateMap
            = new Dictionary<CheckBoxStates, string>();

        private static readonly Dictionary<IconStates, string> IconMap
            = new Dictionary<IconStates, string>();

        #endregion Public Constants

        #region Init
        /// <summary>
        /// Files larger than this value show the LockedMaxSize image when they are locked; with a
        /// OneMb of 1,048,576 that is 524,288,000 bytes. The field is public and writable, so any
        /// code can change the threshold.
        /// </summary>
        public static ulong MaxFileSizeLimit = 500ul * FileSizeFormatter.OneMb;
        /// <summary>
        /// Initialize the images state keysets.
        /// </summary>
        static ImageSelectionUtil()
        {
            CheckboxStateMap.Add(
                CheckBoxStates.Checked, CheckBoxCheckedImagePath);
            CheckboxStateMap.Add(
                CheckBoxStates.UnChecked, CheckBoxUncheckedImagePath);
            CheckboxStateMap.Add(
                CheckBoxStates.PendingUpload, CheckBoxPendingUploadImagePath);
            CheckboxStateMap.Add(
                CheckBoxStates.Excluded, CheckBoxExcludedImagePath);
            CheckboxStateMap.Add(
                CheckBoxStates.Locked, CheckBoxLockedImagePath);
            CheckboxStateMap.Add(
                CheckBoxStates.LockedMaxSize, CheckBoxLockedMaxSizeImagePath);

            IconMap.Add(
                IconStates.ComputerSelected, IconComputerSelectedImagePath);
            IconMap.Add(
                IconStates.ComputerUnselected, IconComputerUnselectedImagePath);
            IconMap.Add(
                IconStates.DiskSelected, IconDiskSelectedImagePath);
            IconMap.Add(
                IconStates.DiskUnselected, IconDiskUnselectedImagePath);
            IconMap.Add(
                IconStates.FolderSelected, IconFolderSelectedImagePath);
            IconMap.Add(
                IconStates.FolderUnselected, IconFolderUnselectedImagePath);
            IconMap.Add(
                IconStates.FileSelected, IconFileSelectedImagePath);
            IconMap.Add(
                IconStates.FileUnselected, IconFileUnselectedImagePath);
            IconMap.Add(
                IconStates.UserSelected, IconUserSelectedImagePath);
            IconMap.Add(
                IconStates.UserUnselected, IconUserUnselectedImagePath);
            IconMap.Add(
                IconStates.LibrarySelected, IconLibrarySelectedImagePath);
            IconMap.Add(
                IconStates.LibraryUnselected, IconLibraryUnselectedImagePath);
            IconMap.Add(
                IconStates.Error, ErrorIconPath);
        }
        #endregion Init

        #region Public Methods
        /// <summary>
        /// Gets the checkbox image path for a specific id.
        /// </summary>
        /// <param name="state">CheckBox state</param>
        /// <returns>The location of the image file.</returns>
        public static string GetCheckBoxImagePath(CheckBoxStates state)
        {
            // A state that has no entry throws KeyNotFoundException before the fallback below. The
            // fallback only covers an entry whose value is null or empty.
            string imagePath = CheckboxStateMap[state];

            if (string.IsNullOrEmpty(imagePath))
            {
                return CheckBoxUncheckedImagePath;
            }

            return imagePath;
        }

        /// <summary>
        /// Gets the checkbox image path for a specific id.
        /// </summary>
        /// <param name="isChecked">Whether the checkbox has been selected.</param>
        /// <returns>The location of the image file.</returns>
        public static string GetCheckBoxImagePathForRestore(bool isChecked)
        {
            if (!isChecked)
            {
                return GetCheckBoxImagePath(CheckBoxStates.UnChecked);
            }

            return GetCheckBoxImagePath(CheckBoxStates.Checked);
        }

        /// <summary>
        /// Gets the selection state properties of a folder.
        /// </summary>
        /// <param name="selectionType">Icons for Show All, Show Zero or Show Some Files in folder selection
        /// (0: None, 1: All, 2: Partial, 3: Unknown).</param>
        /// <returns>The file location of the image.</returns>
        public static string GetSelectionImagePath(int selectionType)
        {
            // Any value outside 0 to 3 shows the same image as "None".
            switch (selectionType)
            {
                case 0:
                    return ImageSelectionUtil.FolderNoneSelectedImagePath;
                case 1:
                    return ImageSelectionUtil.FolderAllSelectedImagePath;
                case 2:
                    return ImageSelectionUtil.FolderPartialSelectedImagePath;
                case 3:
                    return ImageSelectionUtil.FolderUnknownSelectedImagePath;
                default:
                    return ImageSelectionUtil.FolderNoneSelectedImagePath;
            }
        }

        /// <summary>
        /// Gets the checkbox image path for a specific id.
        /// </summary>
        /// <param name="isUnlocked">Is unlocked or not.</param>
        /// <param name="fileState">The file state (0: Unchecked, 1: Checked,
        /// 2: PendingUpload, 3: Excluded).</param>
        /// <param name="size">Size of the file.</param>
        /// <returns>The location of the image file.</returns>
        public static string GetCheckBoxImagePathForBackupFile(
            bool isUnlocked,
            int fileState,
            UInt64 size)
        {
            // Locked items ignore fileState and show only the Locked or LockedMaxSize image.
            if (isUnlocked)
            {
                // Codes 0 to 3 follow the order given in the parameter docs; any other code falls
                // back to UnChecked.
                switch (fileState)
                {
                    case 0:
                        return GetCheckBoxImagePath(CheckBoxStates.UnChecked);
                    case 1:
                        return GetCheckBoxImagePath(CheckBoxStates.Checked);
                    case 2:
                        return GetCheckBoxImagePath(CheckBoxStates.PendingUpload);
                    case 3:
                        return GetCheckBoxImagePath(CheckBoxStates.Excluded);
                    default:
                        return GetCheckBoxImagePath(CheckBoxStates.UnChecked);
                }

            }
            else
            {
                // The test is strictly greater than, so a file exactly at the limit shows the
                // plain Locked image.
                var checkBoxStates = size > MaxFileSizeLimit ? CheckBoxStates.LockedMaxSize : CheckBoxStates.Locked; 
                return GetCheckBoxImagePath(checkBoxStates);
            }
        }

        /// <summary>
        /// Gets the checkbox image path for a specific id.
        /// </summary>
        /// <param name="isUnlocked">Is unlocked or not.</param>
        /// <param name="isChecked">Whether the checkbox has been selected.</param>
        /// <returns>The location of the image file.</returns>
        public static string GetCheckBoxImagePathForBackupFolder(
            bool isUnlocked,
            bool isChecked)
        {
            // Locked folders never get the max-size image; only files are checked against the size
            // limit.
            if (!isUnlocked)
            {
                return GetCheckBoxImagePath(
                    CheckBoxStates.Locked);
            }

            // An unlocked folder uses the same checked/unchecked images as the restore view.
            return GetCheckBoxImagePathForRestore(
                    isChecked);
        }

        /// <summary>
        /// Gets the icon image path for a specific id.
        /// </summary>
        /// <param name="state">Icon state</param>
        /// <returns>The location of the image file.</returns>
        public static string GetIconImagePath(IconStates state)
        {
            // A missing state throws KeyNotFoundException; only a null or empty entry falls back
            // to the error icon.
            string imagePath = IconMap[state];

            if (string.IsNullOrEmpty(imagePath))
            {
                return ErrorIconPath;
            }

            return imagePath;
        }

        /// <summary>
        /// Gets the image file path based on the node state.
        /// </summary>
        /// <param name="dirType">Directory type (0: Computer, 1: Disk, 2:Directory,
        /// 4:VirtualDirectory(Library), 5: VirtualDirectory(User), 6: File,
        /// 20:OtherResourceRootNode(Bookmark)).
        /// </param>
        /// <param name="selected">Whether the node is selected/expanded or not.</param>
        /// <returns>Full path of the icon image.</returns>
        public static string GetIconImagePath(int dirType, bool selected)
        {
            switch (dirType)
            {
                case 0:
                    return GetIconImagePath(
                        selected ?
                        IconStates.ComputerSelected :
                        IconStates.ComputerUnselected);
                case 1:
                    return GetIconImagePath(
                        selected ?
                        IconStates.DiskSelected :
                        IconStates.DiskUnselected);
                case 2:
                    return GetIconImagePath(
                        selected ?
                        IconStates.FolderSelected :
                        IconStates.FolderUnselected);
                // Codes 4 and 5 both show the User icon, and code 20 shows the Library icon. This
                // differs from the names listed in the parameter docs. Code 3 and any code not
                // listed show the error icon.
                case 4:
                case 5:
                    return GetIconImagePath(
                        selected ?
                        IconStates.UserSelected:
                        IconStates.UserUnselected);
                case 6:
                    return GetIconImagePath(
                        selected ?
                        IconStates.FileSelected :
                        IconStates.FileUnselected);
                case 20:
                    return GetIconImagePath(
                        selected ?
                        IconStates.LibrarySelected :
                        IconStates.LibraryUnselected);
                default:
                    return GetIconImagePath(
                        IconStates.Error);
            }
        }

        #endregion Public Methods
    }
}
