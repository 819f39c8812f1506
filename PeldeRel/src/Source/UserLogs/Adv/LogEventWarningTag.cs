using log4net;
using System;
using System.Xml;
using PeldeRel.Source.SOAP.Protocol;

namespace PeldeRel.Source.UserLogs.Adv {
    /// <summary>
    /// Tag within the userlog event to specify a warning
    /// </summary>
    public class LogEventWarningTag {
        private const string WARNING_TAG = "warning";
        private const string DATE_ATTR = "date";
        /// <summary>
        /// This logger is keyed to LogEventArg, so warnings appear under that name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventArg));

        /// <summary>
        /// Date the warning occurred
        /// </summary>
        public DateTime WarningDate { get; set; }
        
        /// <summary>
        /// Description of the warning
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Parses the warning tag from the xml reader
        /// </summary>
        /// <param name="reader">XmlReader positioned at the start element "warning"</param>
        public LogEventWarningTag(XmlReader reader) {
            // Saved so the loop below stops at the end of this element.
            int depth = reader.Depth;

            if (reader.Name == WARNING_TAG) {
                String date = reader.GetAttribute(DATE_ATTR);
                if (date != null) {
                    // long.Parse throws on a non-numeric date attribute.
                    WarningDate = TdateConverter.FromTdate(long.Parse(date)).ToLocalTime();
                }
                
                // Moves into the children; an empty warning element may already end the loop.
                reader.Read();
                
                // Each child is read as a description; only the last one is kept.
                while (reader.Depth > depth) {
                    LogEventDescriptionTag logEventDescriptionTag = new LogEventDescriptionTag(reader);
                    AgentApplicationContext applicationContext = (AgentApplicationContext)AgentApplicationContext.Instance;
                    this.Description = logEventDescriptionTag.GetLocalizedText(applicationContext.LogResourceFile);
                }

                // Consumes the closing tag so the parent reader resumes after this element.
                if (reader.Name == WARNING_TAG) {
                    reader.Read();
                }
            }
            else {
                // On a wrong tag the reader does not advance, so the caller must move it on.
                log.Warn("Improper start tag for log event error.  Expected error, got: " + reader.Name);
            }
        }
    }
}
