using log4net;
using System;
using System.Xml;
using PeldeRel.Source.SOAP.Protocol;

namespace PeldeRel.Source.UserLogs.Adv {
    /// <summary>
    /// Tag within the userlog event to specify an error
    /// </summary>
    public class LogEventErrorTag {
        private const string ERROR_TAG = "error";
        private const string DATE_ATTR = "date";
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventErrorTag));

        /// <summary>
        /// Date the error occurred
        /// </summary>
        public DateTime ErrorDate { get; set; }
        
        /// <summary>
        /// Description of the error
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Parses the error tag from the xml reader
        /// </summary>
        /// <param name="reader">XmlReader positioned at the start element "error"</param>
        public LogEventErrorTag(XmlReader reader) {
            // Saved so the loop below stops at the end of this element.
            int depth = reader.Depth;

            if (reader.Name == ERROR_TAG) {
                String date = reader.GetAttribute(DATE_ATTR);
                if (date != null) {
                    ErrorDate = TdateConverter.FromTdate(long.Parse(date)).ToLocalTime();
                }
                
                // An empty element has no end tag, so the next node is already a sibling.
                bool isEmpty = reader.IsEmptyElement;
                reader.Read();
                
                // Each child is read as a description; only the last one is kept. Any other node
                // is stepped over, since the description tag does not move past it.
                while (!isEmpty && reader.Depth > depth) {
                    if (reader.Name != "description" && reader.Name != "detail") {
                        reader.Read();
                        continue;
                    }
                    LogEventDescriptionTag logEventDescriptionTag = new LogEventDescriptionTag(reader);
                    AgentApplicationContext applicationContext = (AgentApplicationContext)AgentApplicationContext.Instance;
                    this.Description = logEventDescriptionTag.GetLocalizedText(applicationContext.LogResourceFile);
                }

                // Consumes the closing tag so the parent reader resumes after this element.
                if (!isEmpty && reader.Name == ERROR_TAG) {
                    reader.Read();
                }
            }
            else {
                // Steps over the unexpected node so the caller's loop moves on.
                log.Warn("Improper start tag for log event error.  Expected error, got: " + reader.Name);
                reader.Read();
            }
        }
    }
}
