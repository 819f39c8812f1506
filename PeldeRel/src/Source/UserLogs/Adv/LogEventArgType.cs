using System.Collections.Generic;
using PeldeRel.Source.SOAP.Protocol;
using System.Text;
using System;
using PeldeRel.Source.Utils;

namespace PeldeRel.Source.UserLogs.Adv {
    /// <summary>
    /// Converts the text value of an argument in a log event to the proper type for display
    /// </summary>
    class LogEventArgType {
        /// <summary>
        /// Declared before the instances so the list exists when their constructors add to it.
        /// </summary>
        private static List<LogEventArgType> LogEventArgTypes = new List<LogEventArgType>();
        /// <summary>
        /// String argument type
        /// </summary>
        public static readonly LogEventArgType STRING_TYPE = new LogEventArgType(ARG_ETYPES.STRING_ETYPE);
        /// <summary>
        /// DateTime argument type
        /// </summary>
        public static readonly LogEventArgType DATETIME_TYPE = new LogEventArgType(ARG_ETYPES.DATETIME_ETYPE);
        /// <summary>
        /// Number argument type
        /// </summary>
        public static readonly LogEventArgType NUMBER_TYPE = new LogEventArgType(ARG_ETYPES.NUMBER_ETYPE);
        /// <summary>
        /// Alternative number argument type
        /// </summary>
        public static readonly LogEventArgType NUMBER_TYPE2 = new LogEventArgType(ARG_ETYPES.NUMBER_ETYPE2);
        /// <summary>
        /// Size (in bytes) argument type
        /// </summary>
        public static readonly LogEventArgType SIZE_TYPE = new LogEventArgType(ARG_ETYPES.SIZE_ETYPE);

        private enum ARG_ETYPES {
            STRING_ETYPE,
            DATETIME_ETYPE,
            NUMBER_ETYPE,
            NUMBER_ETYPE2,
            SIZE_ETYPE
        }

        private ARG_ETYPES typeId;

        private LogEventArgType(ARG_ETYPES type) {
            typeId = type;
            LogEventArgTypes.Add(this);
        }

        /// <summary>
        /// Gets the type of log event argument by id
        /// </summary>
        /// <param name="id">Number for the type of argument</param>
        /// <returns>A LogEventArgType for the arg type id</returns>
        public static LogEventArgType GetTypeFromString(string id) {
            LogEventArgType result = STRING_TYPE;

            int typeid;
            bool ok = int.TryParse(id, out typeid);
            if(ok) {
                 // An id outside 0 to 4 throws ArgumentOutOfRangeException; only non-numeric ids
                 // fall back to string.
                 result = LogEventArgTypes[typeid];
            }
            return result;
        }

        /// <summary>
        /// Transforms the text value into the proper string based on this argument type
        /// </summary>
        /// <param name="argumentText">The text value of the argument</param>
        /// <returns>A string representing the proper value for display</returns>
        public String ParseArgText(string argumentText) {
            string result = argumentText;

            switch(typeId) {
                case ARG_ETYPES.DATETIME_ETYPE:
                    DateTime date = TdateConverter.FromTdate(long.Parse(argumentText)).ToLocalTime();
                    StringBuilder sb = new StringBuilder();
                    sb.Append(date.ToShortDateString());
                    sb.Append(" ");
                    sb.Append(date.ToShortTimeString());
                    result = sb.ToString();
                    break;
                case ARG_ETYPES.STRING_ETYPE:
                case ARG_ETYPES.NUMBER_ETYPE:
                case ARG_ETYPES.NUMBER_ETYPE2:
                    break; // use default
                case ARG_ETYPES.SIZE_ETYPE:
                    // double.Parse uses the current culture and throws on malformed text.
                    result = FileSizeFormatter.Format(double.Parse(argumentText));
                    break;
                default:
                    throw new Exception("Unrecognized etype:" + typeId);
            }

            return result;
        }
    }
}
