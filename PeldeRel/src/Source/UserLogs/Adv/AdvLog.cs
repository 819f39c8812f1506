/*
 * Parses two XML fragments of an advanced log event with a forward-only XmlReader. The first is a
 * summary of labelled line items, each with a value id and positional string arguments. The second
 * is additional details listing files with their path, type, size and time. Each constructor
 * expects the reader on the fragment's start tag and records that depth. It then reads until the
 * depth falls back to it, so on return the reader sits on the closing tag for the caller to
 * continue from. A wrong start tag only logs a warning and leaves the collection empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using PeldeRel.Source.SOAP.Protocol;

namespace PeldeRel.Source.UserLogs.Adv
  {
  public class LogEventSummaryTag
    {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(LogEventArg));

    private const String SUMMARY_TAG = "summary";
    private const String LINEITEM_TAG = "lineItem";
    private const String VALUE_TAG = "value";
    private const String ARG_TAG = "arg";
    private const String ID_ATTR = "id";
    private const String BlankLineLabel = "1216499509";

    public Dictionary<String, SummaryLineItem> LineItems { get; private set; }

    public LogEventSummaryTag(XmlReader reader)
      {
      LineItems = new Dictionary<string, SummaryLineItem>();

      // An empty <summary/> has no children, so the first Read lands on a sibling at this same
      // depth and the loop never runs.
      int start = reader.Depth;
      if (reader.Name == SUMMARY_TAG)
        {
        //advance to first lineItem
        reader.Read();

        while (reader.Depth > start)
          {
          if (reader.IsStartElement())
            {
            if (reader.Name == LINEITEM_TAG)
              {
              SummaryLineItem lineItem = new SummaryLineItem();
              lineItem.Label = reader.GetAttribute(ID_ATTR);
              // dont add blank lines
              if (lineItem.Label == null || lineItem.Label == BlankLineLabel)
                {
                reader.Read();
                continue;
                }
              // Dictionary.Add throws ArgumentException if two line items share an id, which
              // aborts the whole parse.
              LineItems.Add(lineItem.Label, lineItem);
              reader.Read();
              // The value element is only picked up when it is the very next node after the
              // lineItem start. Otherwise Value and Args stay null.
              if (reader.Name == VALUE_TAG)
                {
                lineItem.Value = reader.GetAttribute(ID_ATTR);
                int line_start = reader.Depth;
                reader.Read();
                //advance to first Value 
                lineItem.Args = new List<string>();
                while (reader.Depth > line_start)
                  {
                  if (reader.IsStartElement())
                    {
                    if (reader.Name == ARG_TAG)
                      {
                      // Arguments keep document order. <arg/> adds "". For <arg>x</arg>, one Read
                      // reaches the text and "x" is added. For <arg></arg>, the Read lands on the
                      // end tag, whose Value is "", so "" is added and no extra Read is made.
                      if (reader.IsEmptyElement)
                        {
                        lineItem.Args.Add("");
                        }
                      else
                        {
                        reader.Read();
                        if (log.IsDebugEnabled)
                          {
                          log.Debug("Read CDATA value: " + reader.Value);
                          }
                        lineItem.Args.Add(reader.Value);
                        if (reader.NodeType != XmlNodeType.EndElement)
                          {
                          reader.Read();
                          }
                        }
                      }
                    }
                  reader.Read();
                  }
                }
              reader.Read();
              }
            }
          reader.Read();
          }
        }
      else
        {
        log.Warn("Improper start tag for summary.  Expected summary, got: " + reader.Name);
        }
      }
    }

  public class SummaryLineItem
    {
    public String Label { get; set; }
    public String Value { get; set; }
    public List<string> Args { get; set; }
    }

  public class AdditionalDetailsTag
    {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(LogEventArg));

    private static readonly String ADDITIONAL_DETAILS_TAG = "additionalDetails";
    private static readonly String PATH_TAG = "pn";
    private static readonly String FILE_TAG = "fn";
    private static readonly String ACTION_TAG = "ha";
    private static readonly String ADVLOG_TAG = "al";
    private static readonly String ID_ATTR = "id";
    private static readonly String TYPE_ATTR = "t";
    private static readonly String SIZE_ATTR = "s";
    private static readonly String TIME_ATTR = "dt";

    public List<FileDetails> Files { get; private set; }

    public AdditionalDetailsTag(XmlReader reader)
      {
      Files = new List<FileDetails>();


      int start = reader.Depth;
      if (reader.Name == ADDITIONAL_DETAILS_TAG)
        {
        // The path is carried across files. Each fn takes the most recent pn, so several files can
        // share one path element.
        String pathValue = "";
        // This tracks the last file created, and al attributes are applied to it.
        FileDetails fileDetails = null;
        //advance to first element inside additional Details
        reader.Read();

        while (reader.Depth > start)
          {
          if (reader.IsStartElement())
            {
            if (reader.Name == PATH_TAG)
              {
              reader.Read();
              // Only CDATA content is read. A pn or fn holding plain text is ignored, so the old
              // path stays in use or no file is created.
              if (reader.NodeType == XmlNodeType.CDATA)
                {
                pathValue = reader.Value;
                }
              }
            else if (reader.Name == FILE_TAG)
              {
              reader.Read();
              if (reader.NodeType == XmlNodeType.CDATA)
                {
                fileDetails = new FileDetails() { Name = reader.Value, Path = pathValue };
                Files.Add(fileDetails);
                }

              }
            else if (reader.Name == ADVLOG_TAG)
              {
              // An al element before any fn is skipped. The Read here already advances, so
              // continue avoids the second Read at the bottom.
              if (fileDetails == null)
                {
                reader.Read();
                continue;
                }

              String strType = reader.GetAttribute(TYPE_ATTR);
              String strSize = reader.GetAttribute(SIZE_ATTR);
              String strDate = reader.GetAttribute(TIME_ATTR);

              // Missing attributes leave the earlier value. A present but non-numeric one makes
              // Parse throw FormatException.
              if (strType != null)
                {
                fileDetails.Type = Int32.Parse(strType);
                }
              if (strSize != null)
                {
                fileDetails.Size = Int64.Parse(strSize);
                }
              if (strDate != null)
                {
                // dt is a long passed through TdateConverter.FromTdate and then converted to local
                // time.
                fileDetails.Time = TdateConverter.FromTdate(Int64.Parse(strDate)).ToLocalTime();
                }
              }
            }
          reader.Read();
          }
        }
      else
        {
        log.Warn("Improper start tag for additionalDetails.  Expected additionalDetails, got: " + reader.Name);
        }
      }

    }
  }
