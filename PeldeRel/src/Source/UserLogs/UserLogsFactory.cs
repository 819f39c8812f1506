/*
 * Turns XML text into user log objects. DeserializeUserLogs reads the text with a shared
 * serializer from XmlFactory into a logs wrapper, then converts each logsLogEntryInfo into a
 * LogEvent. DeserializeAdvLogs hands a StringReader to the LogEventDetails constructor instead.
 * Both methods log any failure and rethrow it unchanged.
 */
using System;
using System.Collections.Generic;
using PeldeRel.Source.UserLogs.XStructs;
using log4net;
using System.IO;
using System.Xml.Serialization;
using PeldeRel.Source.Utils;
using PeldeRel.Source.UserLogs.Adv;


namespace PeldeRel.Source.UserLogs
{
    public class UserLogsFactory
    {
        private static readonly ILog log = LogManager.GetLogger (typeof (UserLogsFactory));

        #region Public Methods

        /// <summary>
        /// Deserialize the xml into a List
        /// of user logs
        /// </summary>
        /// <param name="userLogsXML"></param>
        /// <returns></returns>
        public static List<LogEvent> DeserializeUserLogs(string userLogsXML)
        {
            List<LogEvent> logEvents = new List<LogEvent>();

            try
            {
                log.Debug("Deserializing XML");

                XmlSerializer serializer = XmlFactory.GetInstance().UserLogsSerializer;
                StringReader reader = new StringReader(userLogsXML);

                // XML that does not match the logs type makes Deserialize throw; the catch below
                // logs that exception and rethrows it.
                logs wrapper = (logs)serializer.Deserialize(reader);
                
                reader.Close();
                reader.Dispose();

                // The output keeps the order of the entries in the XML, with one LogEvent per
                // entry.
                logsLogEntryInfo[] le = wrapper.Items;

                //Transform to local entities
                foreach (logsLogEntryInfo l in le)
                {                    
                    LogEvent e = new LogEvent(l);
                    logEvents.Add(e);
                }
                 
            }
            catch (Exception ex)
            {
                log.Error("Error parsing user logs XML: " + ex);
                // The bare throw keeps the original stack trace, and the caller never receives a
                // partial list.
                throw;
            }

            return logEvents;
        }

        /// <summary>
        /// Reads the advanced logs
        /// </summary>
        /// <param name="userLogsXML">XML doc</param>
        /// <returns>An entity that contains data about an advance log</returns>
        public static LogEventDetails DeserializeAdvLogs(string userLogsXML)
        {
            try
            {              

                StringReader reader = new StringReader(userLogsXML);

                LogEventDetails details = new LogEventDetails(reader);
                
                // The reader is closed once the constructor returns, so LogEventDetails has to
                // finish reading it inside its constructor.
                reader.Close();
                reader.Dispose();

                return details;
            }
            catch (Exception ex)
            {
                log.Error("Error parsing user logs XML" + ex);
                throw;
            }
        }

        #endregion
    }
}
