/*
 * Converts between DateTime and whole seconds counted from 1970-01-01.
 */
using System;
using log4net;

namespace PeldeRel.Source.SOAP.Protocol {
    public class TdateConverter {
        public static DateTime TDateTimeStart = new DateTime(1970, 1, 1);
        private static readonly ILog log = LogManager.GetLogger(typeof(TdateConverter));

        public static DateTime FromTdate(string tdateString) {
            // Throws on null or non-numeric text.
            var dateTimeSec = long.Parse(tdateString);
            return FromTdate(dateTimeSec);
        }

        public static DateTime FromTdate(long dateTimeSec) {
            return TDateTimeStart.AddSeconds(dateTimeSec);
        }

        public static long ToTdate(DateTime localDate) {
            // The cast truncates fractional seconds, so 00:00:01.9 past the start gives 1.
            return (long)(localDate - TDateTimeStart).TotalSeconds;
        }
    }
}
