/*
 * Supplies tray balloon text from the shared ProgressController instance: whether to show a
 * balloon, the running progress line, a completion line and a fixed basic line. The format string
 * and the basic string are resource values read once, when the class is first used.
 */
using PeldeRel.Controls.Progress;
using PeldeRel.Resources;

namespace PeldeRel.Controls
{
    public class NotifyHelper
    {
        static private ProgressController progressController = ProgressController.GetInstance();

        static private string balloonTextFormat = Resources.Resources.Progress_BalloonTipText;

        static private string basicBallonText = Resources.Resources.NotifyHelper_basicBallonText_HP_Connected_Backup;

        public static bool ShouldDisplayBalloon()
        {
            if (progressController.IsInProgress())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static string GetProgressText()
        {
            string progressStatus = progressController.GetProgressStatus();

            if(!string.IsNullOrWhiteSpace(progressStatus))
            {
                // The format gets the progress name as argument 0 and the percent as argument 1; a
                // non-blank status is appended on its own line.
                return string.Format(balloonTextFormat, progressController.GetProgressName(), progressController.GetProgressPercent()) + System.Environment.NewLine + progressStatus;
            }
            else
            {
                return string.Format(balloonTextFormat, progressController.GetProgressName(), progressController.GetProgressPercent());
            }
        }

        public static string GetCompletedText(Progress.ProgressMode mode)
        {
            string completedText;
            // Any mode other than Upload uses the R view model's label, and the percent is always
            // passed as 100.
            if(mode.Equals(Progress.ProgressMode.Upload))
            {
                completedText = progressController.BViewModel.ProgressLabel;
            }
            else
            {
                completedText = progressController.RViewModel.ProgressLabel;
            }
            return string.Format(balloonTextFormat, completedText, 100);
        }

        public static string GetBasicText()
        {
            return basicBallonText;
        }
    }
}
