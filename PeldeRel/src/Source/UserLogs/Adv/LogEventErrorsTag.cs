using log4net;
using System.Collections.Generic;
using System.Xml;

namespace PeldeRel.Source.UserLogs.Adv {
    /// <summary>
    /// Wrapper for error tags within a user log
    /// </summary>
    public class LogEventErrorsTag {
        private const string ERRORS_TAG = "errors";
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventErrorsTag));

        /// <summary>
        /// List of errors
        /// </summary>
        public List<LogEventErrorTag> Errors { get; set; }
        /// <summary>
        /// Parses the list of errors from the xml reader
        /// </summary>
        /// <param name="reader">XmlReader located at the start tag "errors"</param>
        public LogEventErrorsTag(XmlReader reader) {
            Errors = new List<LogEventErrorTag>();
            // Children sit deeper than this depth; the loop ends at the matching close tag.
            int depth = reader.Depth;

            if (reader.IsStartElement() && (reader.Name == ERRORS_TAG)) {
                // Each LogEventErrorTag must advance the reader, or this loop never ends.
                reader.Read();
                while (reader.Depth > depth) {
                    LogEventErrorTag logEventErrorTag = new LogEventErrorTag(reader);
                    Errors.Add(logEventErrorTag);
                }
            }
            else {
                // The reader stays put here as well, so the caller must skip the element.
                log.Warn("Improper start tag for log event description.  Expected description, got: " + reader.Name);
            }
        }
    }
}
