/*
 * Progress view model for retrieve operations, built on the base in Restore mode with
 * retrieve-specific label and message texts. Construction ends with Init, which delegates to Clear
 * to zero the percentages and error code and reset the status and flags.
 */
using PeldeRel.Source.Model;

namespace PeldeRel.Controls.Progress.ViewModel
{
    public sealed class RetrieveProgressViewModel: ProgressViewModel
    {
        #region Constructors

        public RetrieveProgressViewModel(ProgressModel progressModel)
            : base( progressModel, ProgressMode.Restore )
        {
            ProgressLabel = Resources.Resources.Progress_Retrieve_Label;
            ProgressMessage = Resources.Resources.Progress_Retrieve_Message;
            Init();
        }

        #endregion


        public override void Init()
        {
            Clear();
        }

        public override void Clear()
        {
            Percent = 0;
            CurrentPercent = 0;
            ErrorCode = 0;
            StatusMessage = string.Empty;
            ProgressStarted = false;
            InvalidTransferType = false;
        }
    }
}
