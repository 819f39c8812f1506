/*
 * Turns a logsLogEntryInfo record into a row for the user's log view. It parses the numeric type
 * and status codes and looks up their message texts through LogEventType and LogEventOutcome. It
 * converts both timestamps to local time. It then picks one of three shared status icons by
 * comparing the looked-up outcome with known LogEventOutcome values. The icons are static bitmaps
 * loaded from pack URIs in the presentation assembly and reused by every event.
 */
using System;
using System.Windows.Media.Imaging;
using PeldeRel.Source.SOAP.Protocol;

namespace PeldeRel.Source.UserLogs
{
    public class LogEvent
    {
        

        private string trueName;
        private string eventName;
        private string outcome;
        private DateTime startTime;
        private DateTime endTime;
        private BitmapImage image;
        private string uid;

        /// <summary>
        /// Records which icon was picked. This is the only way to tell a failure from a warning,
        /// because both bitmaps load the same image file.
        /// </summary>
        public enum OutcomeImageType
        {
            FailImage,
            PassImage,
            WarningImage
        }

        public string TrueName
        {
            get { return trueName; }
            set { trueName = value; }
        }

        public string EventName
        {
            get { return eventName; }
            set { eventName = value; }
        }

        public string Outcome
        {
            get { return outcome; }
            set { outcome = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public BitmapImage Image
        {
            get { return image; }
            set { image = value; }
        }
        
        /// <summary>
        /// Only the constructor or a subclass sets this. It stays at FailImage, the enum's zero
        /// value, when no outcome branch matches.
        /// </summary>
        public OutcomeImageType ImageType { get; protected set; }
        //Constants
        public static readonly BitmapImage PASS_IMAGE = new BitmapImage(new
           Uri("pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/styleAlert_OK.png"));
        /// <summary>
        /// Uses the same file as WARNING_IMAGE, so failed and warning rows look alike on screen.
        /// </summary>
        public static readonly BitmapImage FAIL_IMAGE = new BitmapImage(new
           Uri("pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/styleAlert_Warning.png"));
        public static readonly BitmapImage WARNING_IMAGE = new BitmapImage(new
           Uri("pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/styleAlert_Warning.png"));

        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public LogEvent(logsLogEntryInfo entry)
        {
            uid = entry.ToString();

            trueName = entry.truename;
            // The entry's times are decoded by TdateConverter and then shifted into the machine's
            // local time zone for display.
            startTime = TdateConverter.FromTdate(entry.startTime).ToLocalTime();
            endTime = TdateConverter.FromTdate(entry.endTime).ToLocalTime();
            // The type and status must be integer text. Otherwise int.Parse throws FormatException
            // and no LogEvent is built.
            int eventNumber = int.Parse(entry.type);
            eventName = LogEventType.GetLogEventById(eventNumber).MessageText;
            int outcomeNumber = int.Parse(entry.status);
            LogEventOutcome outcomeEvent = LogEventOutcome.GetLogEventById(outcomeNumber);
            outcome = outcomeEvent.MessageText;
            
            //This covers the "Completed" result code.
            if (outcomeEvent == LogEventOutcome.COMPLETED_OUTCOME)
            {
                // If the outcome matches none of these branches, image stays null and ImageType
                // stays FailImage.
                image = PASS_IMAGE;
                ImageType = OutcomeImageType.PassImage;
            }
            //This covers the "Completed W/ Errors" and "Failed" result codes. 
            else if (outcomeEvent == LogEventOutcome.COMPLETED_WITH_ERRORS_OUTCOME
                     || outcomeEvent == LogEventOutcome.FAILED_OUTCOME)
            {
                image = FAIL_IMAGE;
                ImageType = OutcomeImageType.FailImage;
            }
            //This covers the "Completed W/ Warnings" result code. 
            else if (outcomeEvent == LogEventOutcome.COMPLETED_WITH_WARNINGS_OUTCOME)
            {
                image = WARNING_IMAGE;
                ImageType = OutcomeImageType.WarningImage;
            }
        }
    }
}
