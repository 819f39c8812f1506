using System;
using System.Collections.Generic;
using PeldeRel.Source.Utils;
using log4net;

namespace PeldeRel.Source.UserLogs
{
    /// <summary>
    /// Display names of the kinds of activity (backup, restore, ...) listed in the user log.
    /// </summary>
    class LogEventType
    {
        /// <summary>
        /// Declared before the instances below so it already exists when their constructors add to
        /// it. Static fields initialize in source order.
        /// </summary>
        private static List<LogEventType> LogEventTypes = new List<LogEventType>();
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventType));

        #region Content of message log

        /// <summary>
        /// Each type id must equal its position in LogEventTypes, because GetLogEventById
        /// indexes the list directly. The ids are the log types the agent sends.
        /// </summary>
        public static readonly LogEventType BACKUP_TYPE =
            new LogEventType(0, ResourceUtility.GetResourceString("logs_type_backup"));
        public static readonly LogEventType RESTORE_TYPE =
            new LogEventType(1, ResourceUtility.GetResourceString("logs_type_restore"));
        public static readonly LogEventType HEAL_TYPE =
            new LogEventType(2, ResourceUtility.GetResourceString("logs_type_heal"));
        public static readonly LogEventType DIAGNOSTIC_TYPE =
            new LogEventType(3, ResourceUtility.GetResourceString("logs_type_diagnostic"));
        public static readonly LogEventType SETTINGS_TYPE =
            new LogEventType(4, ResourceUtility.GetResourceString("logs_type_settings"));
        public static readonly LogEventType REGISTRATION_TYPE =
            new LogEventType(5, ResourceUtility.GetResourceString("logs_type_registration"));
        public static readonly LogEventType RULES_TYPE =
            new LogEventType(6, ResourceUtility.GetResourceString("logs_type_rules"));
        public static readonly LogEventType SYNC_TYPE =
            new LogEventType(7, ResourceUtility.GetResourceString("logs_type_sync"));
        public static readonly LogEventType UPGRADE_TYPE =
            new LogEventType(8, ResourceUtility.GetResourceString("logs_type_upgrade"));
        public static readonly LogEventType ACCOUNT_RECOVERY_TYPE =
            new LogEventType(9, ResourceUtility.GetResourceString("logs_type_account_recovery"));
        public static readonly LogEventType UNKNOWN_TYPE =
            new LogEventType(10, ResourceUtility.GetResourceString("logs_type_unknown"));

        #endregion

        private int typeId;
        private string messageText;

        private LogEventType(int type, string text)
        {
            typeId = type;
            messageText = text;
            LogEventTypes.Add(this);
        }

        public string MessageText
        {
            get
            {
                return messageText;
            }
        }

        public static LogEventType GetLogEventById(int id)
        {
            try
            {
                // Negative or too-large ids throw here and map to UNKNOWN_TYPE.
                return LogEventTypes[id];
            }
            catch (Exception)
            {
                log.Error("Unrecognized log event type Id: " + id);
                return UNKNOWN_TYPE;
            }
        }
    }
}
