/*
 * Reads a warnings element from an XML reader positioned on its start tag and builds one
 * LogEventWarningTag per child. If the reader is on any other element, it logs a warning and
 * leaves the list empty.
 */
using System.Collections.Generic;
using System.Xml;
using PeldeRel.Source.UserLogs;
using log4net;

namespace PeldeRel.Source.UserLogs.Adv
{
    public class LogEventWarningsTag
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventWarningsTag));

        private const string WARNINGS_TAG = "warnings";
        public List<LogEventWarningTag> Warnings { get; set; }

        public LogEventWarningsTag(XmlReader reader)
        {
            Warnings = new List<LogEventWarningTag>();
            var currentDepth = reader.Depth;
            if (reader.IsStartElement() && reader.Name == WARNINGS_TAG)
            {
                // Moves past the start tag. For an empty warnings element, the reader lands back
                // at the starting depth, so no children are read.
                reader.Read();
                // The loop ends only when the depth falls back to the start tag's level, so each
                // child parse must move the reader forward.
                while (reader.Depth > currentDepth)
                {
                    var warning = new LogEventWarningTag(reader);
                    Warnings.Add(warning);
                }
            }
            else
            {
                log.Warn("Improper start tag for log event warnings.  Expected warnings, got: " + reader.Name);
            }
        }
    }
}
