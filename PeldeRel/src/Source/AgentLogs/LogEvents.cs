using System;
using System.IO;
using System.Xml;

namespace PeldeRel.Source.AgentLogs
{
    /// <summary>
    /// Writes agent log entries as plain text: the entry's codes and times, then each detail
    /// section (description, summary, errors, warnings, diagnostic, file details) with its
    /// messages looked up in the log resource file.
    /// </summary>
    public class LogEvents
    {
        private const string IdAttribute = "id";
        private const string DateAttribute = "date";
        private const string Indent = "    ";

        private readonly StreamWriter _writer;

        public LogEvents(StreamWriter writer)
        {
            _writer = writer;
        }

        /// <summary>
        /// Writes one entry. Sections the entry does not have are left out.
        /// </summary>
        public void ShowEvent(LogEntry entry)
        {
            _writer.WriteLine(new string('-', 40));
            _writer.WriteLine("Log entry:  " + entry.TrueName);
            _writer.WriteLine("Type:       " + entry.LogType);
            _writer.WriteLine("Source:     " + entry.Source);
            _writer.WriteLine("Status:     " + entry.Status);
            _writer.WriteLine("Start time: " + entry.StartTime);
            _writer.WriteLine("End time:   " + entry.EndTime);

            WriteSection("Description", entry.Description);
            WriteSection("Summary", entry.Summary);
            WriteSection("Errors", entry.Errors);
            WriteSection("Warnings", entry.Warnings);
            WriteSection("Diagnostic", entry.Diagnostic);
            WriteSection("Details", entry.Details);
            _writer.WriteLine();
            _writer.Flush();
        }

        private void WriteSection(string title, string sectionXml)
        {
            if (string.IsNullOrEmpty(sectionXml))
            {
                return;
            }

            _writer.WriteLine(title + ":");
            XmlDocument document = new XmlDocument();
            try
            {
                document.LoadXml(sectionXml);
            }
            catch (XmlException)
            {
                // Text that is not XML is written as it is.
                _writer.WriteLine(Indent + sectionXml);
                return;
            }
            WriteElement(document.DocumentElement);
        }

        private void WriteElement(XmlElement element)
        {
            switch (element.Name)
            {
                case "summary":
                    // <lineItem id="label"><value id="text">args</value></lineItem>
                    foreach (XmlNode lineItem in element.ChildNodes)
                    {
                        XmlElement lineElement = lineItem as XmlElement;
                        if (lineElement == null)
                        {
                            continue;
                        }
                        string label = GetText(lineElement.GetAttribute(IdAttribute));
                        XmlElement value = lineElement.FirstChild as XmlElement;
                        string valueText = value != null ? LocalizableMessage.FromXmlWithArgs(value).GetMessage().Trim() : string.Empty;
                        _writer.WriteLine(Indent + (label + " " + valueText).Trim());
                    }
                    break;
                case "additionalDetails":
                    // <pn>folder</pn> applies to the <fn>file</fn> elements after it.
                    string path = string.Empty;
                    foreach (XmlNode node in element.ChildNodes)
                    {
                        if (node.Name == "pn")
                        {
                            path = node.InnerText;
                        }
                        else if (node.Name == "fn")
                        {
                            _writer.WriteLine(Indent + Path.Combine(path, node.InnerText));
                        }
                    }
                    break;
                case "errors":
                case "warnings":
                    // <error date="t"><description id="text">args</description></error>
                    foreach (XmlNode child in element.ChildNodes)
                    {
                        XmlElement item = child as XmlElement;
                        if (item == null)
                        {
                            continue;
                        }
                        string line = string.Empty;
                        string date = item.GetAttribute(DateAttribute);
                        if (date.Length > 0)
                        {
                            line = LogUtil.FormatDate(Convert.ToInt32(date)) + " ";
                        }
                        foreach (XmlNode description in item.ChildNodes)
                        {
                            if (description is XmlElement)
                            {
                                line += LocalizableMessage.FromXmlWithArgs(description).GetMessage();
                            }
                        }
                        _writer.WriteLine(Indent + line.Trim());
                    }
                    break;
                default:
                    // A message element (description and the like) is looked up by its id;
                    // anything else is written as its text.
                    if (element.HasAttribute(IdAttribute))
                    {
                        _writer.WriteLine(Indent + LocalizableMessage.FromXmlWithArgs(element).GetMessage().Trim());
                    }
                    else
                    {
                        _writer.WriteLine(Indent + element.InnerText.Trim());
                    }
                    break;
            }
        }

        private static string GetText(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return string.Empty;
            }
            return new LocalizableMessage().GetLocalizedText(id);
        }
    }
}
