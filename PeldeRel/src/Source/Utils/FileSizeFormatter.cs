/*
 * Formats a byte count as a short, readable size. It picks the largest binary unit, counted in
 * powers of 1024, that does not exceed the value. It then prints the scaled number with a .NET
 * custom numeric format, "#.##" unless the caller gives another. The class is static-only, and its
 * private constructor blocks instances.
 */
using log4net;

namespace PeldeRel.Source.Utils
{
    public class FileSizeFormatter
    {
        #region Constants and Fields

        private const string FileSizeTBFormat = "{0} TB";
        private const string FileSizeByteFormat = "{0} B";
        private const string FileSizeGBFormat = "{0} GB";
        private const string FileSizeKBFormat = "{0} KB";
        private const string FileSizeMBFormat = "{0} MB";
        private const string FileSizePBFormat = "{0} PB";
        private static readonly ILog log = LogManager.GetLogger(typeof(FileSizeFormatter));

        /// <summary>
        /// Thresholds are binary: 1 KB is 1024 bytes, 1 MB is 1,048,576 bytes, and so on up to 1
        /// PB, which is 1024^5 and fits easily in a ulong.
        /// </summary>
        public static readonly ulong OneKb = 1024;
        public static readonly ulong OneMb = OneKb*OneKb;
        public static readonly ulong OneGb = OneMb*OneKb;
        public static readonly ulong OneTb = OneGb*OneKb;
        public static readonly ulong OnePb = OneTb*OneKb;

        /// <summary>
        /// "#.##" prints at most two decimals with no trailing zeros and no leading zero, so 2.0
        /// prints as "2" and 0.5 as ".5".
        /// </summary>
        private static string GetDefaultFormat() => "#.##";
    #endregion

        private FileSizeFormatter()
        {
        }

    #region Public Methods and Properties

        public static string Format(double fileSizeInBytes)
        {
            return Format(fileSizeInBytes, GetDefaultFormat());
        }

        /// <summary>
        /// The long converts to double and goes to the double overload, so exactness is lost above
        /// 2^53 bytes.
        /// </summary>
        public static string Format(long fileSizeInBytes)
        {
            return Format(fileSizeInBytes, GetDefaultFormat());
        }

        public static string Format(double sizeInBytes, string format)
        {
            string result = string.Empty;

            // Zero needs its own case because "#.##" formats 0 as an empty string, which would
            // give " B".
            if (sizeInBytes == 0)
            {
                result = string.Format(FileSizeByteFormat, 0);
            }
            else if (sizeInBytes < OneKb)
            {
                // This branch also takes negative sizes, so -5 prints as "-5 B".
                result = string.Format(FileSizeByteFormat, sizeInBytes.ToString(format));
            }
            else if (sizeInBytes < OneMb)
            {
                // Example: 1536 bytes divided by 1024 gives 1.5, printed as "1.5 KB". 1,572,864
                // bytes fails this test and prints as "1.5 MB" in the next branch.
                double size = sizeInBytes/OneKb;
                result = string.Format(FileSizeKBFormat, size.ToString(format));
            }
            else if (sizeInBytes < OneGb)
            {
                double size = sizeInBytes/OneMb;
                result = string.Format(FileSizeMBFormat, size.ToString(format));
            }
            else if (sizeInBytes < OneTb)
            {
                double size = sizeInBytes/OneGb;
                result = string.Format(FileSizeGBFormat, size.ToString(format));
            }
            else if (sizeInBytes < OnePb)
            {
                double size = sizeInBytes/OneTb;
                result = string.Format(FileSizeTBFormat, size.ToString(format));
            }
            else
            {
                // Every size from 1 PB up stays in PB, so 2048 PB prints as "2048 PB". The decimal
                // separator follows the current culture.
                double size = sizeInBytes/OnePb;
                result = string.Format(FileSizePBFormat, size.ToString(format));
            }

            return result;
        }
    #endregion
    }
}
