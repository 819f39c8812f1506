using System;
using System.Xml;
using log4net;

namespace PeldeRel.Source.UserLogs.Adv
{
    /// <summary>
    /// One argument of a log message, &lt;arg type="n"&gt;text&lt;/arg&gt;, turned into display text
    /// by its type.
    /// </summary>
    public class LogEventArg
    {
        private const string ARG_TAG = "arg";
        private const string TYPE_ATTR = "type";
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventArg));

        private readonly string typeId;
        private readonly string argText;

        /// <summary>
        /// Reads one node at the reader's position and always leaves the reader past it, so a
        /// caller looping over arguments moves on.
        /// </summary>
        /// <param name="reader">XmlReader located at the start tag "arg"</param>
        public LogEventArg(XmlReader reader)
        {
            if (reader.NodeType == XmlNodeType.Element && reader.Name == ARG_TAG)
            {
                typeId = reader.GetAttribute(TYPE_ATTR);
                // Reads the text or CDATA content and moves past the end tag.
                argText = reader.ReadElementContentAsString();
            }
            else
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    log.Warn("Improper start tag for log event argument.  Expected " + ARG_TAG + ", got: " + reader.Name);
                }
                reader.Read();
            }
        }

        /// <summary>
        /// The argument formatted for display; a type the log does not give counts as text.
        /// </summary>
        public String ParseArgText()
        {
            if (argText == null)
            {
                return string.Empty;
            }
            return LogEventArgType.GetTypeFromString(typeId).ParseArgText(argText);
        }
    }
}
