using System;
using System.Globalization;
using PeldeRel.Source.SOAP.Protocol;

namespace PeldeRel.Source.AgentLogs
{
    /// <summary>
    /// Codes of the agent's log entries and the date format of the log text dump.
    /// </summary>
    public static class LogUtil
    {
        /// <summary>
        /// Kind of activity a log entry records; the numbers are the "type" attribute the agent
        /// sends. Invalid marks an entry that was never filled in.
        /// </summary>
        public enum LogTypes
        {
            Backup,
            Retrieve,
            Heal,
            Diagnostic,
            Settings,
            Registration,
            Rules,
            Sync,
            Upgrade,
            AccountRecovery,
            Invalid
        }

        /// <summary>
        /// Who wrote the entry ("source" attribute).
        /// </summary>
        public enum Sources
        {
            Agent
        }

        /// <summary>
        /// How the activity ended ("status" attribute), in the order of the user log outcomes.
        /// </summary>
        public enum Status
        {
            Cancelled,
            Completed,
            CompletedWithWarnings,
            CompletedWithErrors,
            Failed,
            SyncCancelled,
            Unknown
        }

        /// <summary>
        /// Formats an agent time (seconds since 1970, UTC) as local date and time in the current
        /// culture.
        /// </summary>
        public static string FormatDate(int tdate)
        {
            DateTime localTime = TdateConverter.FromTdate(tdate).ToLocalTime();
            return localTime.ToString("G", CultureInfo.CurrentCulture);
        }
    }
}
