/*
 * Holds one agent log record as public fields. The constructor gives every field a starting value,
 * so a new entry never holds null strings.
 */
namespace PeldeRel.Source.AgentLogs
{
    public class LogEntry
    {
        public LogUtil.Sources Source;
        public string TrueName;
        public LogUtil.LogTypes LogType;
        public LogUtil.Status Status;
        public string StartTime;
        public string EndTime;
        public string Description;
        public string Summary;
        public string Errors;
        public string Warnings;
        public string Diagnostic;
        public string Details;

        public LogEntry()
        {
            Source = LogUtil.Sources.Agent;
            TrueName = "";
            // A fresh entry reads as an invalid, failed agent record until a caller fills it in,
            // so an entry left unfilled never looks like a success.
            LogType = LogUtil.LogTypes.Invalid;
            Status = LogUtil.Status.Failed;
            StartTime = "";
            EndTime = "";
            Description = "";
            Summary = "";
            Errors = "";
            Warnings = "";
            Diagnostic = "";
            Details = "";
        }
    }

}
