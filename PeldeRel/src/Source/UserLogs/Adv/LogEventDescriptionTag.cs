/*
 * Parses one description or detail element from an XML log stream into a message id and its
 * ordered arguments, then turns them into localized text. The constructor expects the reader on
 * the element's start tag and leaves it on the node after the element, so a caller can read
 * consecutive elements in a loop. GetLocalizedText looks the id up in a property file and fills
 * the numbered placeholders from the arguments.
 */
using System.Collections.Generic;
using System.Xml;
using log4net;
using System.Xml.Serialization;
using System;
using PeldeRel.Source.Utils;

namespace PeldeRel.Source.UserLogs.Adv
{
    public class LogEventDescriptionTag
    {

        public static readonly string DESCRIPTION_TAG = "description";
        public static readonly string DETAIL_TAG = "detail";

        private static readonly string ID_ATTR = "id";
        private string descriptionId = null;
        private List<LogEventArg> args = new List<LogEventArg>();
        private static readonly ILog log = log4net.LogManager.GetLogger(typeof(LogEventDescriptionTag));

        public List<LogEventArg> Args
        {
            get { return args; }
            set { args = value; }
        }

        public LogEventDescriptionTag(XmlReader reader)
        {
            // Every node deeper than the start tag belongs to the element, so the loops stop once
            // the reader climbs back to this depth. A self-closing element has no children, so
            // both loops are skipped and no end tag is consumed.
            int parentNodeDepth = reader.Depth;
            if (reader.Name == DESCRIPTION_TAG || reader.Name == DETAIL_TAG)
            {
                descriptionId = reader.GetAttribute(ID_ATTR);
                // With no id attribute, the child arguments are skipped without being read.
                reader.Read();      // Go to next tag after this one...
                if (!string.IsNullOrEmpty(descriptionId))
                {
                    while (reader.Depth > parentNodeDepth)
                    {
                        // Each LogEventArg must move the reader past its own node, or this loop
                        // never ends.
                        LogEventArg arg = new LogEventArg(reader);
                        args.Add(arg);
                    }
                }
                else
                {
                    while (reader.Depth > parentNodeDepth)
                    {
                        reader.Skip();
                    }
                }
                if (reader.NodeType == XmlNodeType.EndElement &&
                    (reader.Name == DESCRIPTION_TAG || reader.Name == DETAIL_TAG))
                {
                    reader.Read();      // Go to next tag after this one...
                }
            }
            else
            {
                // On a wrong tag the reader is not moved, and the object keeps a null id and no
                // arguments.
                log.Warn("Improper start tag for log event description.  " +
                    "Expected " + DESCRIPTION_TAG + ", got: " + reader.Name);
            }
        }

        public string GetLocalizedText(JavaPropertyFile resFile)
        {
            string text = resFile.GetValueByName(descriptionId);
            // Argument i replaces every {i} in the template; for example, the template "Copied {0}
            // of {1}" with arguments 3 and 10 gives "Copied 3 of 10".
            for (int i = 0; i < args.Count; i++)
            {
                string argText = args[i].ParseArgText();
                text = text.Replace("{" + i + "}", argText);
            }
            return text;
        }
    }
}
