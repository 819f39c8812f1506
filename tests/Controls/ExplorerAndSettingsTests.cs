using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using PeldeRel.Controls;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Controls.Navigation;
using PeldeRel.Controls.Progress;
using PeldeRel.Controls.Progress.ViewModel;
using PeldeRel.Controls.Setting.ViewModel;
using PeldeRel.Source;
using Xunit;
using R = PeldeRel.Resources.Resources;

// The explorer view models (ExplorerWindowViewModel, FileExplorerViewModel) are not covered here:
// building one reaches FileSelectionList and FileUtil, whose type initializer throws under Mono
// (the common desktop folder is empty there). The breadcrumb control needs PresentationFramework.
namespace PeldeRel.Tests.Controls
{
    /// <summary>
    /// Every class here talks to the agent through SoapAgentServiceApi in unit test mode, which
    /// puts a MockAgentService behind GetInstance.
    /// </summary>
    internal static class AgentMock
    {
        private static readonly object Lock = new object();
        private static bool _set;

        public static IAgentServiceApi Use()
        {
            lock (Lock)
            {
                if (!_set)
                {
                    SoapAgentServiceApi.SetUnitTestMode();
                    _set = true;
                }
            }
            return SoapAgentServiceApi.GetInstance();
        }
    }

    /// <summary>
    /// Back and forward: the explorer records each visited folder; back and forward move through
    /// them like a browser.
    /// </summary>
    public class NavigationHistoryTests
    {
        private static DirInfo Folder(string path)
        {
            return new DirInfo(TreeViewModelMode.Restore) { Name = path, Path = path };
        }

        [Fact]
        public void BackAndForwardWalkTheVisitedFoldersAndANewVisitDropsTheForwardOnes()
        {
            var history = new NavigationHistoryModel();
            var counts = new List<int>();
            history.OnCountChanged += counts.Add;

            history.AddHistory(Folder(@"C:\A"));
            history.AddHistory(Folder(@"C:\A\B"));
            history.AddHistory(Folder(@"C:\A\B\C"));
            Assert.True(history.CanUndo());
            Assert.False(history.CanRedo());

            Assert.Equal(@"C:\A\B", history.GetUndoHistory().Path);
            Assert.Equal(@"C:\A", history.GetUndoHistory().Path);
            Assert.False(history.CanUndo());
            Assert.Equal(@"C:\A\B", history.GetRedoHistory().Path);
            Assert.True(history.CanRedo());

            history.AddHistory(Folder(@"C:\D"));
            Assert.False(history.CanRedo());
            Assert.Equal(@"C:\A\B", history.GetUndoHistory().Path);
            Assert.Equal(new[] { 1, 2, 3, 3 }, counts);
        }

        [Fact]
        public void TheFolderShownAgainAfterGoingBackIsNotRecordedTwice()
        {
            var history = new NavigationHistoryModel();
            history.AddHistory(Folder(@"C:\A"));
            history.AddHistory(Folder(@"C:\A\B"));

            var back = history.GetUndoHistory();
            // Showing the folder selects it in the tree, which records the current folder again.
            history.AddHistory(Folder(back.Path));

            Assert.True(history.CanRedo());
            Assert.Equal(@"C:\A\B", history.GetRedoHistory().Path);
        }

        [Fact]
        public void ClearingTheHistoryDisablesBackAndForward()
        {
            var history = new NavigationHistoryModel();
            int lastCount = -1;
            history.OnCountChanged += count => lastCount = count;
            history.AddHistory(Folder(@"C:\A"));
            history.AddHistory(Folder(@"C:\B"));
            history.GetUndoHistory();

            history.ClearHistory();

            Assert.Equal(0, lastCount);
            Assert.False(history.CanUndo());
            Assert.False(history.CanRedo());
        }
    }

    /// <summary>
    /// Backup schedule: daily or manual, the week days, the backup window and the backup mode are
    /// read from the agent and saved back to it.
    /// </summary>
    public class ScheduleSettingsTests
    {
        public ScheduleSettingsTests()
        {
            AgentMock.Use();
        }

        private static void SaveDaily(Func<Day, bool> isChecked, int startHour, int endHour)
        {
            var vm = new ScheduleViewModel();
            vm.IsDaily = true;
            foreach (var day in vm.Days)
            {
                day.IsChecked = isChecked(day);
            }
            vm.StartHour = startHour;
            vm.EndHour = endHour;
            vm.SaveBackupSchedule();
        }

        [Fact]
        public void ADailyScheduleSavesTheTickedDaysAndTheWindow()
        {
            SaveDaily(day => day.Index != 1 && day.Index != 6, 2, 5);

            var reloaded = new ScheduleViewModel();
            Assert.True(reloaded.IsDaily);
            Assert.False(reloaded.IsManual);
            Assert.Equal(new[] { true, false, true, true, true, true, false }, reloaded.Days.Select(d => d.IsChecked));
            Assert.Equal(new byte[] { 1, 0, 1, 1, 1, 1, 0 }, reloaded.ScheduledDays);
            Assert.Equal(2, reloaded.StartHour);
            Assert.Equal(5, reloaded.EndHour);
            Assert.True(reloaded.IsAtLeastOneDaySelected());
        }

        [Fact]
        public void AManualScheduleKeepsTheDaysItHadWhateverIsTicked()
        {
            SaveDaily(day => true, 21, 23);

            var vm = new ScheduleViewModel();
            vm.IsManual = true;
            foreach (var day in vm.Days)
            {
                day.IsChecked = false;
            }
            Assert.False(vm.IsAtLeastOneDaySelected());
            vm.SaveBackupSchedule();

            var reloaded = new ScheduleViewModel();
            Assert.True(reloaded.IsManual);
            Assert.False(reloaded.IsDaily);
            Assert.All(reloaded.Days, day => Assert.True(day.IsChecked));
        }

        [Fact]
        public void WeekStartsOnSundayAndTheDayHasTwentyFourHours()
        {
            var vm = new ScheduleViewModel();

            Assert.Equal(CultureInfo.CurrentUICulture.DateTimeFormat.DayNames, vm.Days.Select(d => d.Name));
            Assert.Equal(Enumerable.Range(0, 7), vm.Days.Select(d => d.Index));
            Assert.Equal(Enumerable.Range(0, 24), vm.StartTime.Select(h => h.Value));
            Assert.Equal(DateTime.Today.AddHours(13).ToString("hh:mm tt"), vm.StartTime[13].Name);
            Assert.Equal(24, vm.EndTime.Count);
        }

        [Fact]
        public void ChoosingTheSpeedModeTurnsThePassiveModeOffAndIsSaved()
        {
            var vm = new ScheduleViewModel();
            vm.IsPassive = true;
            vm.IsAggressive = true;
            Assert.False(vm.IsPassive);

            // Clearing an option writes nothing; only the option turned on sets the mode.
            vm.IsAggressive = false;
            Assert.True(vm.IsAggressive);
            vm.SaveBackupSchedule();

            var reloaded = new ScheduleViewModel();
            Assert.True(reloaded.IsAggressive);
            Assert.False(reloaded.IsPassive);

            reloaded.IsPassive = true;
            reloaded.SaveBackupSchedule();
            Assert.True(new ScheduleViewModel().IsPassive);
        }

        [Fact]
        public void SlowConnectionsAreAllowedOrRefusedAsTickedAndSaved()
        {
            foreach (var allowed in new[] { true, false })
            {
                var vm = new ScheduleViewModel();
                var changed = new List<string>();
                vm.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
                vm.IsBackupAllowedInSlowConnection = allowed;
                Assert.Equal(new[] { "IsBackupAllowedInSlowConnection" }, changed);
                vm.SaveBackupSchedule();

                var permissions = AgentMock.Use().GetPermissionSettings();
                Assert.Equal(allowed, permissions.allowManualBackupOverDialup);
                Assert.Equal(allowed, permissions.allowAutomaticBackupOverDialup);
                Assert.Equal(allowed, new ScheduleViewModel().IsBackupAllowedInSlowConnection);
            }
        }

        [Fact]
        public void UndoChangesShowsTheSavedScheduleAgain()
        {
            SaveDaily(day => true, 2, 5);
            var vm = new ScheduleViewModel();
            bool slow = vm.IsBackupAllowedInSlowConnection;
            vm.IsManual = true;
            vm.StartHour = 7;
            vm.EndHour = 9;
            vm.IsBackupAllowedInSlowConnection = !slow;
            var changed = new List<string>();
            vm.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            vm.Reset();

            Assert.True(vm.IsDaily);
            Assert.Equal(2, vm.StartHour);
            Assert.Equal(5, vm.EndHour);
            Assert.Equal(slow, vm.IsBackupAllowedInSlowConnection);
            // Every property the schedule tab binds is raised, so the view drops the edits.
            Assert.Subset(new HashSet<string>(changed), new HashSet<string> { "IsDaily", "IsManual", "Days", "StartHour", "EndHour",
                "IsAggressive", "IsPassive", "IsBackupAllowedInSlowConnection" });
        }
    }

    /// <summary>
    /// Notification settings: the four pop-up switches are read from the agent and saved back.
    /// </summary>
    public class NotificationSettingsTests
    {
        [Fact]
        public void ASwitchTurnedOffIsSavedAndTheOthersAreKept()
        {
            AgentMock.Use();
            var vm = new NotificationViewModel();
            vm.Initialize();
            bool inProgress = vm.EnableUploadInProgressPopup;
            bool failed = vm.EnableUploadFailedPopup;
            bool noBackup = vm.EnableWarnOnNoBackupFor7Days;
            bool complete = vm.EnableUploadCompletePopup;

            var changed = new List<string>();
            vm.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            vm.EnableUploadCompletePopup = complete;
            vm.EnableUploadCompletePopup = !complete;
            Assert.Equal(new[] { "EnableUploadCompletePopup" }, changed);
            vm.Save();

            var reloaded = new NotificationViewModel();
            reloaded.Initialize();
            Assert.Equal(!complete, reloaded.EnableUploadCompletePopup);
            Assert.Equal(inProgress, reloaded.EnableUploadInProgressPopup);
            Assert.Equal(failed, reloaded.EnableUploadFailedPopup);
            Assert.Equal(noBackup, reloaded.EnableWarnOnNoBackupFor7Days);

            reloaded.EnableUploadCompletePopup = complete;
            reloaded.Save();
        }
    }

    /// <summary>
    /// Updates: the agent's upgrade summary.
    /// </summary>
    public class UpdatesTests
    {
        [Fact]
        public void TheUpgradeSummaryShowsTheAgentVersionAndUpgradeDate()
        {
            var summary = AgentMock.Use().GetAgentUpgradeSummary();
            var vm = new ApplicationViewModel();

            vm.Initialize();

            Assert.Equal(summary.currentAgentVersion, vm.CurrentAgentVersion);
            Assert.Equal(summary.lastUpgradeDate, vm.LastUpgradeDate);
        }
    }

    /// <summary>
    /// Backup and restore progress: one transfer is followed at a time, the tray texts come from
    /// the followed transfer, and the usage line from the account's backup limit.
    /// </summary>
    public class ProgressTests
    {
        [Fact]
        public void ABackupIsFollowedToItsEndAndARestoreCannotStartMeanwhile()
        {
            var agent = AgentMock.Use();
            var controller = ProgressController.GetInstance();
            var starts = new List<ProgressMode>();
            var failures = new List<ProgressMode>();
            var succeeded = new List<ProgressMode>();
            var done = new ManualResetEventSlim();
            OnProgressStartDelegate onStart = mode => starts.Add(mode);
            OnProgressSuccessDelegate onSuccess = mode => { succeeded.Add(mode); done.Set(); };
            OnProgressFailureDelegate onFailure = (mode, code) => { failures.Add(mode); done.Set(); };
            controller.OnProgressStart += onStart;
            controller.OnProgressSuccess += onSuccess;
            controller.OnProgressFailure += onFailure;
            try
            {
                Assert.True(agent.Backup());
                controller.StartProgress(ProgressMode.Upload);
                controller.StartProgress(ProgressMode.Restore);

                Assert.Equal(ProgressMode.Upload, Assert.Single(starts));
                Assert.Equal(R.Progress_Backup_Label, controller.GetProgressName());
                Assert.Contains(R.Progress_Backup_Label, NotifyHelper.GetProgressText());

                Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
                Assert.Equal(ProgressMode.Upload, Assert.Single(succeeded));
                Assert.Empty(failures);
                Assert.True(SpinWait.SpinUntil(() => controller.GetProgressName() == string.Empty, TimeSpan.FromSeconds(5)));
                Assert.Equal(0u, controller.GetProgressPercent());
                Assert.Equal(string.Format(R.Progress_BalloonTipText, R.Progress_Backup_Label, 100),
                             NotifyHelper.GetCompletedText(ProgressMode.Upload));
            }
            finally
            {
                controller.OnProgressStart -= onStart;
                controller.OnProgressSuccess -= onSuccess;
                controller.OnProgressFailure -= onFailure;
            }
        }

        [Fact]
        public void ARestoreThatFailsEndsAsAFailureWithItsErrorCode()
        {
            var agent = AgentMock.Use();
            var controller = ProgressController.GetInstance();
            var done = new ManualResetEventSlim();
            uint? errorCode = null;
            OnProgressSuccessDelegate onSuccess = mode => done.Set();
            OnProgressFailureDelegate onFailure = (mode, code) => { errorCode = code; done.Set(); };
            controller.OnProgressSuccess += onSuccess;
            controller.OnProgressFailure += onFailure;
            try
            {
                // The mock restores only with the account's password.
                agent.SetTechIdAndPassword("al", "not the password");
                Assert.True(agent.Restore());
                controller.StartProgress(ProgressMode.Restore);

                Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
                Assert.NotNull(errorCode);
                Assert.NotEqual(0u, errorCode);
            }
            finally
            {
                controller.OnProgressSuccess -= onSuccess;
                controller.OnProgressFailure -= onFailure;
            }
        }

        [Fact]
        public void AnAccountWithoutSizeLimitShowsUnlimitedUsage()
        {
            AgentMock.Use();
            var vm = ProgressController.GetInstance().BViewModel;

            vm.CalculateBackupLimitsAndUsage();

            Assert.True(vm.IsUnlimitedAccount);
            Assert.Equal(R.Main_Usage_Status_Unlimited, vm.UsageStatus);
        }

        [Fact]
        public void ACompletedMigrationEndsTheMigrationProgressWithSuccess()
        {
            var agent = AgentMock.Use();
            agent.RecoverAccount(agent.GetAgentServiceAccountNumber());
            var vm = new MigrationProgressViewModel(10);
            var done = new ManualResetEventSlim();
            bool success = false;
            Exception error = null;
            vm.OnSuccess += () => { success = true; done.Set(); };
            vm.OnError += ex => { error = ex; done.Set(); };

            vm.StartProgressAsBackgroundWorker();

            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.True(success);
            Assert.Null(error);
        }
    }
}
