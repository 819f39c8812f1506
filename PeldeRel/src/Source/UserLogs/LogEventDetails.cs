/*
 * Fills a log event's details by walking an XML document read from a TextReader. Each start
 * element whose name exactly matches a known tag is handed to that tag's class. The description is
 * turned into localized text using the application context's log resource file, while the summary,
 * errors, warnings and additional details keep their tag objects. A tag that appears more than
 * once keeps the last one read, and any tag that is never found stays null.
 */
using System;
using System.IO;
using System.Xml;
using log4net;
using PeldeRel.Source.UserLogs.Adv;

namespace PeldeRel.Source.UserLogs
{
    public class LogEventDetails
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogEventDetails));
        public static readonly String DETAILS_TAG = "additionalDetails";
        public static readonly String DESCRIPTION_TAG = "description";
        public static readonly String SUMMARY_TAG = "summary";
        public static readonly String ERRORS_TAG = "errors";
        public static readonly String WARNINGS_TAG = "warnings";
        public String Description { get; set; }
        public LogEventSummaryTag Summary { get; set; }
        public LogEventErrorsTag Errors { get; set; }
        public LogEventWarningsTag Warnings { get; set; }
        public AdditionalDetailsTag AdditionalDetails { get; set; } 

        public LogEventDetails(TextReader logs)
        {

            // A malformed document is logged and swallowed, so the object keeps whatever was
            // parsed before the error. Any other exception reaches the caller.
            try
            {

                // Create new XMLReader for the file.
                XmlReader xmlReader = XmlReader.Create(logs);

                // Parse the file and read each of the nodes.
                while (xmlReader.Read())
                {
                    // If the reader sits on an attribute, this moves it back to that attribute's
                    // element; otherwise the reader stays where it is.
                    xmlReader.MoveToElement();
                    if (xmlReader.IsStartElement())
                    {
                        if (xmlReader.Name == DESCRIPTION_TAG)
                        {
                            // The cast needs AgentApplicationContext.Instance to be an
                            // AgentApplicationContext. If it is not, an InvalidCastException
                            // escapes, because only XmlException is caught.
                            Description = new LogEventDescriptionTag(xmlReader).GetLocalizedText(((AgentApplicationContext)AgentApplicationContext.Instance).LogResourceFile);
                        }
                        else if (xmlReader.Name == SUMMARY_TAG)
                        {
                            Summary = new LogEventSummaryTag(xmlReader);
                        }
                        else if (xmlReader.Name == ERRORS_TAG)
                        {
                            Errors = new LogEventErrorsTag(xmlReader);
                        }
                        else if (xmlReader.Name == WARNINGS_TAG)
                        {
                            Warnings = new LogEventWarningsTag(xmlReader);
                        }
                        else if (xmlReader.Name == DETAILS_TAG)
                        {
                            AdditionalDetails = new AdditionalDetailsTag(xmlReader);
                        }
                    }
                }
            }
            catch (XmlException ex)
            {
                log.Error("Failed to parse XML logs.  Malformed XML.  Oh, well, just return what we got."+ex);
            }
          
        }
    }
}
