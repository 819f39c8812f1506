/*
 * Picks the checkbox icon for an explorer tree item from its bound mode, checkbox values, item
 * kind, size and status, and returns it as an image source. Convert hands the path choice to
 * ConvertToImageUrlString, then parses the path string with ImageSourceConverter. Restore mode
 * reads only the first two bound values. Other modes use index 3 to choose between file and folder
 * rules, and only files read the size and status at indexes 4 and 5.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using PeldeRel.Source;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Explorer.View
{
    public class BackupImageLogic : IMultiValueConverter
    {
        public string ConvertToImageUrlString(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // An unset first value returns an empty string before any cast, so unresolved bindings
            // do not throw here.
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return string.Empty;
            }
            TreeViewModelMode mode = (TreeViewModelMode)values[0];
            bool checkboxValue = (bool)values[1];

            string imageUrlString;

            if (mode.Equals(TreeViewModelMode.Restore))
            {
                imageUrlString = ImageSelectionUtil.GetCheckBoxImagePathForRestore(checkboxValue);
            }
            else
            {
                bool checkboxenableValue = (bool)values[2];
                int type = (int)values[3];
                // Only when the value at index 3 equals 20 are indexes 4 and 5 read and cast.
                // Every other value uses the folder rule with both checkbox flags.
                if (type == 20)
                {
                    ulong totalSize = (ulong)values[4];
                    int fileStatus = (int)values[5];
                    imageUrlString = ImageSelectionUtil.GetCheckBoxImagePathForBackupFile(checkboxenableValue, fileStatus,
                                                                                       totalSize);
                }
                else
                {
                    imageUrlString = ImageSelectionUtil.GetCheckBoxImagePathForBackupFolder(checkboxenableValue,
                                                                                            checkboxValue);
                }
            }

            return imageUrlString;
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Repeats the guard so that an unset first value returns an empty string instead of
            // passing it to ImageSourceConverter.
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return string.Empty;
            }
            string imageUrlString = ConvertToImageUrlString(values, targetType, parameter, culture);

            ImageSourceConverter converter = new ImageSourceConverter();
            return converter.ConvertFromString(imageUrlString);
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            // Returns a fixed six-slot array in the same order as the bound values, without
            // reading the value argument.
            return new object[] { 0, false, false, 0, 0, 0 };
        }
    }
}
