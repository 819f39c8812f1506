using System;
using System.Globalization;
using System.Text;

using PeldeRel.Source.SOAP.Protocol;

namespace PeldeRel.Source.Utils
{
    public static class DateTimeFormatter
    {
        private static readonly string ResxToday = Resources.Resources.Today;
        private static readonly string ResxYesterday = Resources.Resources.Yesterday;
        private static readonly string ResxTomorrow = Resources.Resources.Tomorrow;

        /// <summary>
        /// Cached culture formats. Only GetDefaultFormat(true) clears the culture cache and reloads
        /// them.
        /// </summary>
        private static DateTimeFormatInfo _dateFormatInfo
            = ApplicationContext.Instance.CurrentCulture.DateTimeFormat;
        /// <summary>
        /// Server times without a usable kind are treated as Pacific time. FindSystemTimeZoneById
        /// throws if the id is missing, which fails the type initializer.
        /// </summary>
        private static readonly TimeZoneInfo PstZone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");

        // Try to get the format info from the application context
        private static DateTimeFormatInfo GetDefaultFormat(bool refreshCultureCache)
        {
            if (refreshCultureCache)
            {
                ApplicationContext.Instance.CurrentCulture.ClearCachedData();
                _dateFormatInfo = ApplicationContext.Instance.CurrentCulture.DateTimeFormat;
            }

            return _dateFormatInfo;
        }

        public static DateTime ConvertCasTimeToLocal(DateTime casTime)
        {
            switch (casTime.Kind)
            {
                // UTC values convert directly to the machine zone.
                case DateTimeKind.Utc:
                    return TimeZoneInfo.ConvertTimeFromUtc(casTime, TimeZoneInfo.Local);
                case DateTimeKind.Local:
                    // Even if it is local, it is actually in PST (CAS) so it need special treatement
                    // Also CAS will return local time without proper DateTimeKind.
                    //http://stackoverflow.com/questions/2532729/daylight-saving-time-and-time-zone-best-practices

                    var unspecifiedTime = new DateTime(casTime.Year
                        , casTime.Month
                        , casTime.Day
                        , casTime.Hour
                        , casTime.Minute
                        , casTime.Second
                        , casTime.Millisecond
                        , DateTimeKind.Unspecified);
                    // The value is rebuilt as Unspecified because TimeZoneInfo.ConvertTime throws
                    // when a Local-kind value has a source zone other than Local. The rebuild
                    // keeps whole milliseconds and drops finer ticks.
                    return TimeZoneInfo.ConvertTime(unspecifiedTime, PstZone, TimeZoneInfo.Local);
                case DateTimeKind.Unspecified:
                    // For example, 12:00 Pacific becomes 15:00 on a machine set to Eastern time.
                    return TimeZoneInfo.ConvertTime(casTime, PstZone, TimeZoneInfo.Local);
            }
            return casTime;
        }

        /// <summary>
        /// Takes a date and returns it with date format only.
        /// </summary>
        /// <param name="dateTime">The date.</param>
        /// <returns>The date/time.</returns>
        public static String FormatShortDate(DateTime dateTime)
        {
            return FormatShortDate(dateTime, GetDefaultFormat(false));
        }

        /// <summary>
        /// Takes a date and returns it with long date format
        /// </summary>
        /// <param name="dateTime">dateTime - date to format with long date format</param>
        /// <returns></returns>
        public static String FormatLongDate(DateTime dateTime)
        {
            return FormatLongDate(dateTime, GetDefaultFormat(false));
        }

        /// <summary>
        /// Takes a date and returns it with friendly date format
        /// </summary>
        /// <param name="dateTime">dateTime - date to format with friendly date format</param>
        /// <returns></returns>
        public static String FormatFriendlyDate(DateTime dateTime)
        {
            return FormatFriendlyDate(dateTime, GetDefaultFormat(false));
        }

        /// <summary>
        /// Takes a date and returns it with date and time
        /// </summary>
        /// <param name="dateTime">The date</param>
        /// <returns></returns>
        public static String FormatFriendlyDateTime(DateTime dateTime)
        {
            return FormatFriendlyDateTime(dateTime, GetDefaultFormat(false));
        }

        /// <summary>
        /// Takes a localized date and returns it with date and local time
        /// </summary>
        /// <param name="dateTime">The date</param>
        /// <param name="clearCultureCache">Clear the cache before formatting</param>
        /// <returns></returns>
        public static String FormatFriendlyLocalDateTime(DateTime dateTime, bool clearCultureCache)
        {
            return FormatFriendlyLocalDateTime(dateTime, GetDefaultFormat(clearCultureCache));
        }

        /// <summary>
        /// Takes a date and returns it with date format only.  Any time elements of DateTime will be ignored.
        /// </summary>
        /// <param name="dateTime">The date/time to return.</param>
        /// <param name="formatInfo">The formatting info on how to format this date/time.</param>
        /// <returns>The date/time.</returns>
	    public static String FormatShortDate(DateTime dateTime, DateTimeFormatInfo formatInfo)
        {
            // A value equal to TdateConverter.TDateTimeStart is treated as no date and formats as
            // an empty string. Every formatter here does the same.
            if (dateTime.Equals(TdateConverter.TDateTimeStart))
            {
                return string.Empty;
            }

            return dateTime.ToString(formatInfo.ShortDatePattern);
        }

        /// <summary>
        /// Takes a date and returns it with long date format
        /// </summary>
        /// <param name="dateTime">dateTime - date to format with long date format</param>
        /// <param name="formatInfo">formatInfo - the format data as formatted by /Get/i18nFormat</param>
        /// <returns></returns>
	    public static String FormatLongDate(DateTime dateTime, DateTimeFormatInfo formatInfo)
        {
            if (dateTime.Equals(TdateConverter.TDateTimeStart))
            {
                return string.Empty;
            }

            return dateTime.ToString(formatInfo.LongDatePattern);
        }

        /// <summary>
        /// Takes a date and returns it with friendly date format
        /// </summary>
        /// <param name="dateTime">dateTime - date to format with friendly date format</param>
        /// <param name="formatInfo">formatInfo - the format data as formatted by /Get/i18nFormat</param>
        /// <returns></returns>
	    public static String FormatFriendlyDate(DateTime dateTime, DateTimeFormatInfo formatInfo)
        {
            if (dateTime.Equals(TdateConverter.TDateTimeStart))
            {
                return string.Empty;
            }
            var friendlyDate = new StringBuilder();
            var oneDay = new TimeSpan(1, 0, 0, 0);
            var twoDay = new TimeSpan(2, 0, 0, 0);
            // Day windows are half-open and based on the machine's Today. For a Today of the 10th,
            // any time on the 9th is Yesterday, the 10th is Today, and the 11th is Tomorrow.
            if (dateTime >= DateTime.Today - oneDay && dateTime < DateTime.Today)
            {
                friendlyDate.Append(ResxYesterday);
            }
            else if (dateTime >= DateTime.Today && dateTime < DateTime.Today + oneDay)
            {
                friendlyDate.Append(ResxToday);
            }
            else if (dateTime >= DateTime.Today + oneDay && dateTime < DateTime.Today + twoDay)
            {
                friendlyDate.Append(ResxTomorrow);
            }
            else
            {
                // Dates outside the three-day window show the month and day. The year is added
                // only when it differs from the current year, as in "March 5, 2020".
                friendlyDate.Append(dateTime.ToString("MMMM d"));
                if (dateTime.Year != DateTime.Today.Year)
                {
                    friendlyDate.Append(", ");
                    friendlyDate.Append(dateTime.Year);
                }
            }

            return friendlyDate.ToString();
        }

        /// <summary>
        /// Takes a localized date and returns it with friendly date format and local time
        /// </summary>
        /// <param name="dateTime">dateTime - date to format with friendly date and time. Local should be in local time already.</param>
        /// <param name="formatInfo">formatInfo - the format data as formatted by /Get/i18nFormat</param>
        /// <returns></returns>
        public static String FormatFriendlyLocalDateTime(DateTime dateTime, DateTimeFormatInfo formatInfo)
        {
            if (dateTime.Equals(TdateConverter.TDateTimeStart))
            {
                return string.Empty;
            }

            // ToLocalTime treats an Unspecified value as UTC and leaves a Local value unchanged.
            return FormatFriendlyDateTime(dateTime.ToLocalTime());
        }

        /// <summary>
        /// Takes a date and returns it with date and time
        /// </summary>
        /// <param name="dateTime">The date</param>
        /// <param name="formatInfo">The format info</param>
        /// <returns></returns>
        public static String FormatFriendlyDateTime(DateTime dateTime, DateTimeFormatInfo formatInfo)
        {
            if (dateTime.Equals(TdateConverter.TDateTimeStart))
            {
                return string.Empty;
            }
            var friendlyDateTime = new StringBuilder();
            // The date part follows the three-day Yesterday/Today/Tomorrow rule, and the time uses
            // the culture's short time pattern.
            friendlyDateTime.Append(FormatFriendlyDate(dateTime, formatInfo));
            friendlyDateTime.Append(" ");
            friendlyDateTime.Append(dateTime.ToString(formatInfo.ShortTimePattern));
            return friendlyDateTime.ToString();
        }
    }
}
