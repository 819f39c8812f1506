/*
 * Defines a fixed set of log event outcomes, each pairing a numeric id with resource text, and
 * maps stored ids back to them. Each constructor call appends to a static list. An outcome's list
 * index therefore equals its id only because the fields are declared in id order, 0 through 6.
 */
using System;
using System.Collections.Generic;
using PeldeRel.Source.Utils;
using log4net;

namespace PeldeRel.Source.UserLogs
{
    class LogEventOutcome
    {
        /// <summary>
        /// This field must stay above the outcome fields, because static initializers run in
        /// textual order and the constructor adds to this list.
        /// </summary>
        private static List<LogEventOutcome> LogEventOutcomes = new List<LogEventOutcome>();
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventOutcome));

        #region Content of message log

        public static readonly LogEventOutcome CANCELLED_OUTCOME =
            new LogEventOutcome(0, ResourceUtility.GetResourceString("logs_outcome_cancelled"));
        public static readonly LogEventOutcome COMPLETED_OUTCOME =
            new LogEventOutcome(1, ResourceUtility.GetResourceString("logs_outcome_completed"));
        public static readonly LogEventOutcome COMPLETED_WITH_WARNINGS_OUTCOME =
            new LogEventOutcome(2, ResourceUtility.GetResourceString("logs_outcome_warnings"));
        public static readonly LogEventOutcome COMPLETED_WITH_ERRORS_OUTCOME =
            new LogEventOutcome(3, ResourceUtility.GetResourceString("logs_outcome_errors"));
        public static readonly LogEventOutcome FAILED_OUTCOME =
            new LogEventOutcome(4, ResourceUtility.GetResourceString("logs_outcome_incomplete"));
        public static readonly LogEventOutcome SYNC_CANCELLED_OUTCOME =
            new LogEventOutcome(5, ResourceUtility.GetResourceString("logs_outcome_sync_cancelled"));
        public static readonly LogEventOutcome UNKNOWN_OUTCOME =
            new LogEventOutcome(6, ResourceUtility.GetResourceString("logs_outcome_unknown"));

        #endregion

        private int typeId;
        private string messageText;

        private LogEventOutcome(int type, string text)
        {
            typeId = type;
            messageText = text;
            LogEventOutcomes.Add(this);
        }

        /// <summary>
        /// Each outcome is one shared static instance, so setting this changes the text everywhere
        /// that outcome is used.
        /// </summary>
        public string MessageText
        {
            get
            {
                return messageText;
            }
            set
            {
                messageText = value;
            }
        }

        public static LogEventOutcome GetLogEventById(int id)
        {
            try
            {
                // Id 2 returns the warnings outcome, while id 7 or -1 throws an out-of-range
                // exception that is caught below.
                return LogEventOutcomes[id];
            }
            catch (Exception)
            {
                log.Error("Unrecognized log event Id: " + id);
                return UNKNOWN_OUTCOME;
            }
        }
    }
}
