using System.Collections.Generic;
using System.Windows;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Gives the tooltip for a selection checkbox from the image ImageSelectionUtil picked for it,
    /// so the tooltip always matches the image shown. The texts follow the legend of the backup
    /// header bar.
    /// </summary>
    public static class TooltipSelectionUtil
    {
        private static readonly Dictionary<string, string> TooltipTextMap = new Dictionary<string, string>
            {
                { ImageSelectionUtil.CheckBoxCheckedImagePath, "In the cloud" },
                { ImageSelectionUtil.CheckBoxPendingUploadImagePath, "To be added" },
                { ImageSelectionUtil.CheckBoxExcludedImagePath, "To be removed" },
                { ImageSelectionUtil.CheckBoxLockedImagePath, "Locked: this item can not be selected" },
                { ImageSelectionUtil.CheckBoxLockedMaxSizeImagePath, "Locked: this file is larger than " + FileSizeFormatter.Format((double)ImageSelectionUtil.MaxFileSizeLimit) }
            };

        /// <summary>
        /// Images without a tooltip, such as the plain unchecked box, give an empty string.
        /// </summary>
        public static string GetTooltipTextFromImagePath(string imagePath)
        {
            string text;
            if (imagePath != null && TooltipTextMap.TryGetValue(imagePath, out text))
            {
                return text;
            }
            return string.Empty;
        }

        /// <summary>
        /// Visible only for images that have a tooltip text.
        /// </summary>
        public static Visibility GetEnableTooltipFromImagePath(string imagePath)
        {
            return string.IsNullOrEmpty(GetTooltipTextFromImagePath(imagePath)) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
