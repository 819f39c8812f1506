/*
 * Picks an icon for a bound value: a string that contains a backslash gets the disk icon, and
 * anything else, including null or a non-string, gets the open-folder icon. Conversion is one-way.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

using log4net;

using PeldeRel.Resources;

namespace PeldeRel {
    [ValueConversion(typeof(string), typeof(bool))]
    public class ImageConverter : IValueConverter {

        public static ImageConverter Instance = new ImageConverter();

        private static readonly ILog log = LogManager.GetLogger(typeof(ImageConverter));

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {

            // Any non-string value becomes null here and falls through to the folder icon. For
            // example, "C:\" gives the disk icon and "Music" gives the folder icon.
            string path = value as string;

            if(path != null && path.Contains("\\")) {
                var diskImageUri = new Uri("pack://application:,,,/Resources/Icon_Disk_Dark.png");

                // Each call builds a new BitmapImage from the pack URI.
                return new System.Windows.Media.Imaging.BitmapImage(diskImageUri);
            }

            var imageUri = new Uri("pack://application:,,,/Resources/Icon_FolderOpen_Dark.png");

            return new System.Windows.Media.Imaging.BitmapImage(imageUri);
        }

        /// <summary>
        /// Only the forward direction is supported, so a two-way binding that writes back fails
        /// here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            log.Error("Reverse conversion not supported");
            throw new NotSupportedException();
        }
    }
}
