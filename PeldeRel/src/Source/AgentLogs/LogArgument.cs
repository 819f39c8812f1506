using System.Xml;
using PeldeRel.Source.UserLogs.Adv;

namespace PeldeRel.Source.AgentLogs
{
    /// <summary>
    /// One positional argument of an agent log message, &lt;arg type="n"&gt;text&lt;/arg&gt;.
    /// </summary>
    public class LogArgument
    {
        private const string TypeAttribute = "type";

        private readonly string _type;
        private readonly string _text;

        private LogArgument(string type, string text)
        {
            _type = type;
            _text = text;
        }

        /// <summary>
        /// Takes the type attribute and the text of the node. A node that is not an element, such
        /// as bare text, gives a text argument.
        /// </summary>
        public static LogArgument FromXml(XmlNode node)
        {
            string type = null;
            if (node.Attributes != null)
            {
                XmlNode typeAttribute = node.Attributes.GetNamedItem(TypeAttribute);
                if (typeAttribute != null)
                {
                    type = typeAttribute.Value;
                }
            }
            return new LogArgument(type, node.InnerText);
        }

        /// <summary>
        /// The argument as display text: dates and sizes are formatted, other types kept as they
        /// are.
        /// </summary>
        public string GetFormattedArg()
        {
            return LogEventArgType.GetTypeFromString(_type).ParseArgText(_text);
        }
    }
}
