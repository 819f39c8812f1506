using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace PeldeRel.Source.AgentLogs
{
  public class LogWriter
  {
    /// <summary>
    /// Writes a specified number of error log entries per type to a file.
    /// </summary>
    /// <param name="logFile">File to write.</param>
    /// <param name="numberOfEvents">Number of events to write per type.</param>
    public static void WriteLogEntries(IAgentServiceApi api, StreamWriter logFile, int numberOfEvents)
    {
      XmlDocument xmlDoc = new XmlDocument();
      LogEvents logEvents = new LogEvents(logFile);

      List<LogEntry> rows = new List<LogEntry>();
      try
      {
        string xmlLogs = api.GetLogs();
        if (xmlLogs == null)
        {
          logFile.WriteLine("*** GetLogs call returned null. agentservice.exe might not be running.");
          return;
        }
        var textReader = new StringReader(xmlLogs);
        var xmlReader = XmlReader.Create(textReader);
        xmlDoc.Load(xmlReader);

        // Each child of the root element is one log entry.
        XmlNode node = xmlDoc.DocumentElement;

        foreach (XmlNode childNode in node.ChildNodes)
        {
          LogEntry logEntry = new LogEntry();
          FillRow(logEntry, childNode);
          // Inserting at the front reverses document order, so later-listed entries come first in
          // the output.
          rows.Insert(0, logEntry);
        }
      }
      catch (Exception e)
      {
        logFile.WriteLine("*** Caught exception " + e);
      }

      // We want to write the oldest entries first.
      if (rows.Count > 0)
      {
        // There are only 10 types of log entries
        for (int i = 0; i < 10; i++)
        {
          LocalizableMessage m = new LocalizableMessage("", "", "", "");
          string title = m.GetLocalizedText(LocalizableMessage.LogTypeToMessageId((LogUtil.LogTypes)i)) + " Events";
          logFile.WriteLine(new string('=', title.Length));
          logFile.WriteLine(title);
          logFile.WriteLine(new string('=', title.Length));

          int entryCounter = 0, entryIndex;
          for (entryIndex = 0; entryIndex < rows.Count && entryCounter < numberOfEvents; entryIndex++)
          {
            if ((int)rows[entryIndex].LogType == i)
            {
              entryCounter++;
              FillDetails(api, logFile, rows[entryIndex]);
              logEvents.ShowEvent(rows[entryIndex]);
            }
          }
        }
      }
    }

    /// <summary>
    /// Writes a specified log entry type to a file.
    /// </summary>
    /// <param name="logFile">File to write.</param>
    /// <param name="logType">Type of log to write.</param>
    public static void WriteLastLogEntry(IAgentServiceApi api, StreamWriter logFile, LogUtil.LogTypes logType)
    {
      XmlDocument xmlDoc = new XmlDocument();
      LogEvents logEvents = new LogEvents(logFile);

      LogEntry logEntry = new LogEntry();
      try
      {
        string xmlLogs = api.GetLatestLog((uint)logType);
        if (xmlLogs == null)
        {
          logFile.WriteLine("*** GetLatestLog call returned null. agentservice.exe might not be running.");
          return;
        }
        var textReader = new StringReader(xmlLogs);
        var xmlReader = XmlReader.Create(textReader);
        xmlDoc.Load(xmlReader);

        // Only the first entry under the root is read.
        XmlNode node = xmlDoc.DocumentElement.FirstChild;
        FillRow(logEntry, node);

        if (!String.IsNullOrEmpty(logEntry.TrueName))
        {
          // Fill in more details from other API.
          FillDetails(api, logFile, logEntry);

          logEvents.ShowEvent(logEntry);
        }
        else
        {
          logFile.WriteLine("*** Could not find log entry.");
        }
      }
      catch (Exception e)
      {
        logFile.WriteLine("*** Caught exception: " + e.Message);
        // Unlike WriteLogEntries, failures are rethrown after being written to the file.
        throw;
      }
    }

    /// <summary>
    /// Fills in a row's values from its node.
    /// </summary>
    /// <param name="row">The row to be filled.</param>
    /// <param name="node">The node holding row's values.</param>
    private static void FillRow(LogEntry row, XmlNode node)
    {
      // Missing node or attributes leaves the entry blank, so TrueName stays empty. A missing
      // single attribute throws NullReferenceException instead.
      if (node == null || node.Attributes == null)
      {
        return;
      }
      row.Source = (LogUtil.Sources)System.Convert.ToInt32(node.Attributes.GetNamedItem("source").Value);
      row.TrueName = node.Attributes.GetNamedItem("truename").Value;
      row.LogType = (LogUtil.LogTypes)System.Convert.ToInt32(node.Attributes.GetNamedItem("type").Value);
      row.Status = (LogUtil.Status)System.Convert.ToInt32(node.Attributes.GetNamedItem("status").Value);
      row.StartTime = LogUtil.FormatDate(System.Convert.ToInt32(node.Attributes.GetNamedItem("startTime").Value));
      row.EndTime = LogUtil.FormatDate(System.Convert.ToInt32(node.Attributes.GetNamedItem("endTime").Value));
    }

    /// <summary>
    /// Looks up a log entry by True Name, and then fills in the remainder of the column values.
    /// </summary>
    /// <param name="row"></param>
    private static void FillDetails(IAgentServiceApi api, StreamWriter logFile, LogEntry row)
    {
      // TrueName must be a decimal unsigned 64-bit number; anything else throws before the XML
      // guard below.
      string xmlLogDetails = api.GetLogEventDetails(System.Convert.ToUInt64(row.TrueName));

      var textReader = new StringReader(xmlLogDetails);
      var xmlReader = XmlReader.Create(textReader);
      XmlDocument xmlDoc = new XmlDocument();
      try
      {
        xmlDoc.Load(xmlReader);

        XmlNode node = xmlDoc.DocumentElement;

        row.Description = GetValue(node, "logEntryInfo/description");
        row.Summary = GetValue(node, "summary");
        row.Errors = GetValue(node, "errors");
        row.Warnings = GetValue(node, "warnings");
        row.Diagnostic = GetValue(node, "diagnostic");
        row.Details = GetValue(node, "additionalDetails");
      }
      catch (XmlException)
      {
        logFile.WriteLine("*** Invalid XML in log detail: " + xmlLogDetails + " ***");
      }
    }

    /// <summary>
    /// Retrieves an XML node's string value from an XPath query.
    /// </summary>
    /// <param name="parent">Parent node to start search from.</param>
    /// <param name="xPath">XPath query string.</param>
    /// <returns></returns>
    private static string GetValue(XmlNode parent, string xPath)
    {
      XmlNode node = parent.SelectSingleNode(xPath);
      if (node == null)
      {
        return "";
      }
      // OuterXml keeps the element's own tags, not only its text.
      return node.OuterXml;
    }
  }
}
