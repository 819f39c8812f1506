/*
 * Turns agent log XML into readable log text. An element's id attribute picks a template from a
 * shared properties bundle, and either its date, file and line attributes or its child argument
 * nodes fill in the rest. FromXml reads only the attributes, while FromXmlWithArgs reads the id
 * plus one LogArgument per child node. GetMessage formats those arguments and passes everything to
 * GetLocalizedText. The bundle is loaded lazily, once, into a static that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using PeldeRel.Source.Utils;
using log4net;

namespace PeldeRel.Source.AgentLogs
{
    public class LocalizableMessage
    {
        private const string Id = "id";

        /// <summary>
        /// Shared by every instance; stays null until the property below is first read.
        /// </summary>
        private static JavaPropertyFile _logResourceFile;

        /// <summary>
        /// The first read loads LogsBundle.properties from the application data path. Setting null
        /// makes the next read load the file again.
        /// </summary>
        public static JavaPropertyFile LogResourceFile
        {
            get
            {
                if (_logResourceFile == null)
                    return _logResourceFile =
                           new JavaPropertyFile(ApplicationInfo.ApplicationDataPath + "\\LogsBundle.properties");
                return _logResourceFile;
            }
            set { _logResourceFile = value; }
        }

        /// <summary>
        /// Maps a log type to the bundle key of its generic message; a type not listed falls back
        /// to the enum member's own name as the key.
        /// </summary>
        public static string LogTypeToMessageId(LogUtil.LogTypes logType)
        {
            switch (logType)
            {
                case LogUtil.LogTypes.Backup:
                    return "message.backup.generic";
                case LogUtil.LogTypes.Retrieve:
                    return "message.retrieve.generic";
                case LogUtil.LogTypes.Heal:
                    return "message.heal.generic";
                case LogUtil.LogTypes.Diagnostic:
                    return "message.diagnostic.generic";
                case LogUtil.LogTypes.Settings:
                    return "message.settings.generic";
                case LogUtil.LogTypes.Registration:
                    return "message.registration.generic";
                case LogUtil.LogTypes.Rules:
                    return "message.rules.generic";
                case LogUtil.LogTypes.Sync:
                    return "message.synch.generic";
                case LogUtil.LogTypes.Upgrade:
                    return "message.upgrade.generic";
                case LogUtil.LogTypes.AccountRecovery:
                    return "message.acctrecover.generic";
                default:
                    return logType.ToString();
            }
        }
        /// <summary>
        /// Filled only by FromXmlWithArgs, in child order; the argument at index i replaces
        /// placeholder {i}.
        /// </summary>
        private readonly List<LogArgument> _args = new List<LogArgument>();
        private readonly string _date;

        private readonly string _file;
        private readonly string _id;
        private readonly string _line;

        /// <summary>
        /// Every part defaults to the empty string, which GetLocalizedText treats as absent.
        /// </summary>
        public LocalizableMessage(string id = "", string date = "", string file = "", string line = "")
        {
            _id = id;
            _date = date;
            _file = file;
            _line = line;
        }

        /// <summary>
        /// Returns an empty message when the element, its attribute collection or its id attribute
        /// is missing. A message built here leaves date, file and line empty.
        /// </summary>
        public static LocalizableMessage FromXmlWithArgs(XmlNode element)
        {
            if (element != null && element.Attributes != null)
            {
                XmlNode attribute = element.Attributes.GetNamedItem(Id);
                if (attribute != null)
                {
                    var message = new LocalizableMessage(attribute.Value);
                    // Walks every child node, not only elements, and turns each one into an
                    // argument in document order.
                    for (XmlNode child = element.FirstChild; child != null; child = child.NextSibling)
                    {
                        message._args.Add(LogArgument.FromXml(child));
                    }

                    return message;
                }
            }

            return new LocalizableMessage();
        }

        /// <summary>
        /// Reads only the four attributes and leaves child nodes unread, so the message has no
        /// arguments; any missing attribute becomes an empty string.
        /// </summary>
        public static LocalizableMessage FromXml(XmlNode element)
        {
            if (element != null && element.Attributes != null)
            {
                XmlNode idAttr = element.Attributes.GetNamedItem(Id);
                XmlNode dateAttr = element.Attributes.GetNamedItem("date");
                XmlNode fileAttr = element.Attributes.GetNamedItem("file");
                XmlNode lineAttr = element.Attributes.GetNamedItem("line");

                var id = idAttr != null ? idAttr.Value : "";
                var date = dateAttr != null ? dateAttr.Value : "";
                var file = fileAttr != null ? fileAttr.Value : "";
                var line = lineAttr != null ? lineAttr.Value : "";

                return new LocalizableMessage(id, date, file, line);
            }

            return new LocalizableMessage();
        }

        /// <summary>
        /// Uses the root element of the document, skipping any XML declaration.
        /// </summary>
        public static LocalizableMessage FromXml(XmlDocument msgDoc)
        {
            // Goes through the argument-reading variant, so the root's date, file and line
            // attributes are not read here.
            return FromXmlWithArgs(msgDoc.DocumentElement);
        }

        /// <summary>
        /// Returns the raw template for the key, with no placeholders filled.
        /// </summary>
        public string GetLocalizedText(string id)
        {
            return LogResourceFile.GetValueByName(id);
        }

        /// <summary>
        /// Appends each non-empty part after the template, each followed by a space, then fills
        /// placeholders across the whole string. For example, template "Copy of {0} failed", empty
        /// date, file "a.cs", line "12" and args ["C:"] give "Copy of C: failed a.cs 12 ".
        /// </summary>
        public string GetLocalizedText(string id, string date, string file, string line, string[] args)
        {
            string logMessage = LogResourceFile.GetValueByName(id) + " ";
            if (date != "")
            {
                // The date must be an integer string; anything else makes Convert.ToInt32 throw a
                // FormatException.
                logMessage += LogUtil.FormatDate(Convert.ToInt32(date)) + " ";
            }
            if (file != "")
            {
                logMessage += file + " ";
            }
            if (line != "")
            {
                logMessage += line + " ";
            }

            for (var i = 0; i < args.Length; i++)
            {
                logMessage = logMessage.Replace("{" + i + "}", args[i]);
            }
            return logMessage;
        }

        public string GetMessage()
        {
            // Formats each stored argument in order, so position i of the array fills {i}.
            string[] args = new string[_args.Count];
            for (var i = 0; i < args.Length; i++)
            {
                args[i] = _args[i].GetFormattedArg();
            }
            return GetLocalizedText(_id, _date, _file, _line, args);
        }
    }
}
