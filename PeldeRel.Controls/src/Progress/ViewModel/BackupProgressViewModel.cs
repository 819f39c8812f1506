/*
 * Exposes backup progress and storage quota figures for binding. The constructor sets the
 * upload-mode label and message, then resets progress state. CalculateBackupLimitsAndUsage reads
 * the limit, the backed-up bytes and the unlimited flag from the ProgressModel. UsageStatus
 * formats from the cached byte values, so it reflects only the latest calculation.
 */
using PeldeRel.Presentation.Business;
using PeldeRel.Source.Model;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Progress.ViewModel
{
    public sealed class BackupProgressViewModel : ProgressViewModel
    {
        private static readonly string UsageStatusFormatter = PeldeRel.Resources.Resources.Main_Usage_Status;
        private static readonly string UsageStatusUnlimited = PeldeRel.Resources.Resources.Main_Usage_Status_Unlimited;

        private double _backupLimitB;
        private double _availableB;

        public BackupProgressViewModel(ProgressModel progressModel) : base(progressModel, ProgressMode.Upload)
        {
            ProgressLabel = PeldeRel.Resources.Resources.Progress_Backup_Label;
            ProgressMessage = PeldeRel.Resources.Resources.Progress_Backup_Message;

            Init();
        }

        public override void Init()
        {
            // Init does no more than Clear, so construction and a later reset leave the same
            // starting state.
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

        /// <summary>
        /// Max Backup Allocation in GB
        /// </summary>
        public double BackupLimitGB { get; private set; }

        /// <summary>
        /// Available space in GB
        /// </summary>
        public double AvailableGB { get; private set; }

        public bool IsUnlimitedAccount { get; private set; }

        public void CalculateBackupLimitsAndUsage()
        {
            IsUnlimitedAccount = ProgressModel.IsUnlimitedAccount();

            _backupLimitB = ProgressModel.GetBackupLimitBytes();
            double backedupBytes = ProgressModel.GetBackedupBytes();
            // Nothing clamps this value: a 10 GB limit with 12 GB backed up gives -2 GB available.
            _availableB = _backupLimitB - backedupBytes;

            // The byte values stay in the private fields for UsageStatus. The public GB properties
            // are the same figures divided by FileSizeFormatter.OneGb.
            BackupLimitGB = _backupLimitB / FileSizeFormatter.OneGb;
            AvailableGB = _availableB / FileSizeFormatter.OneGb;
        }

        public string UsageStatus
        {
            get
            {
                // Unlimited accounts get fixed text and skip the byte figures. Otherwise both
                // figures read as zero until CalculateBackupLimitsAndUsage has run.
                if (IsUnlimitedAccount)
                {
                    return UsageStatusUnlimited;
                }

                return string.Format(UsageStatusFormatter, FileSizeFormatter.Format(_availableB), FileSizeFormatter.Format(_backupLimitB));
            }
        }
    }
}
