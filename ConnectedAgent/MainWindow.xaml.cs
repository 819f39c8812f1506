using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Connected.Agent.Pages.Payment.Controls;
using PeldeRel;
using PeldeRel.Controls;
using PeldeRel.Controls.CredentialControls.View;
using PeldeRel.Controls.Dialogs;
using PeldeRel.Controls.Setting;
using PeldeRel.Controls.CredentialControls.ViewModel;
using PeldeRel.Controls.Explorer.View;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Controls.Navigation;
using PeldeRel.Controls.HeaderBar;
using PeldeRel.Controls.NotifyIcon;
using PeldeRel.Controls.Progress;
using PeldeRel.Controls.Progress.ViewModel;
using PeldeRel.Controls.Setting.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Selection;
using PeldeRel.Source.Service;
using log4net;

namespace ConnectedAgent
{
    /// <summary>
    /// The main window: hosts the screens a user reaches from the program, each joined to its
    /// view model, and answers the context's credential requests with the login window.
    /// </summary>
    public partial class MainWindow
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MainWindow));

        public static readonly RoutedUICommand BackupNowCommand =
            new RoutedUICommand("Back up now", "BackupNow", typeof(MainWindow));
        public static readonly RoutedUICommand RestoreNowCommand =
            new RoutedUICommand("Restore", "RestoreNow", typeof(MainWindow));

        private readonly AgentApplicationContext _context;
        private readonly ProgressController _progress = ProgressController.GetInstance();
        private readonly TaskbarIcon _trayIcon = new TaskbarIcon();
        private readonly ScheduleViewModel _schedule = new ScheduleViewModel();
        private readonly NotificationViewModel _notifications = new NotificationViewModel();
        private readonly ExplorerWindowViewModel _backupExplorer;
        private ExplorerWindowViewModel _restoreExplorer;
        private bool _preparingRestore;
        private string _sortColumn;
        private ListSortDirection _sortDirection;

        public MainWindow(AgentApplicationContext context)
        {
            _context = context;
            InitializeComponent();
            InitializeCachingEventHandlers();

            headerBar.DataContext = new HistoryViewModel();
            progressPanel.DataContext = _progress;
            scheduleSettings.DataContext = _schedule;
            _notifications.Initialize();
            notificationSettings.DataContext = _notifications;

            _backupExplorer = CreateExplorer(TreeViewModelMode.Backup);
            _backupExplorer.CurrentSelections = BackupSelections();
            backupExplorer.DataContext = _backupExplorer;
            JoinNavigation(backupNavigation, _backupExplorer);

            quickTips.UIWindow = this;
            tabs.SelectionChanged += TabsSelectionChanged;

            _progress.OnProgressStart += mode =>
            {
                ShowStatus(NotifyHelper.GetProgressText());
                if (NotifyHelper.ShouldDisplayBalloon() && (mode != ProgressMode.Upload || _notifications.EnableUploadInProgressPopup))
                {
                    ShowBalloon(NotifyHelper.GetProgressText(), IconType.Progress);
                }
            };
            _progress.OnProgressSuccess += mode =>
            {
                ShowStatus(NotifyHelper.GetCompletedText(mode));
                if (mode != ProgressMode.Upload || _notifications.EnableUploadCompletePopup)
                {
                    ShowBalloon(NotifyHelper.GetCompletedText(mode), IconType.Info);
                }
            };
            _progress.OnProgressFailure += (mode, errorCode) =>
            {
                var text = string.Format("{0} failed (error {1}).", mode == ProgressMode.Upload ? "Backup" : "Restore", errorCode);
                ShowStatus(text);
                if (mode != ProgressMode.Upload || _notifications.EnableUploadFailedPopup)
                {
                    ShowBalloon(text, IconType.Info);
                }
            };

            _context.OnScheduledBackupStart += () => OnUiThread(() => _progress.StartProgress(ProgressMode.Upload));
            _context.OnBackupSuccess += () => OnUiThread(() => backupTree.RefreshCurrentDirectoryForBackup());
            _context.OnBackupMissed += () => ShowStatus("A scheduled backup was missed.");
            _context.OnRestoreCompleted += () => ShowStatus(_context.CurrentState == ApplicationState.RetrieveFailed
                ? "The restore failed." : "The restore completed.");
            _context.OnUiFileCacheUpdated += path => OnUiThread(() =>
            {
                if (_restoreExplorer != null)
                {
                    _restoreExplorer.RefreshToBaseView();
                }
            });
            _context.OnAccountCanceledOrExpired += () => OnUiThread(() =>
                MessageBox.Show(this, "Your account has been canceled or has expired.", Title,
                    MessageBoxButton.OK, MessageBoxImage.Warning));
            _context.OnAccountMigrated += newComputerName => OnUiThread(() =>
                MessageBox.Show(this, "Your account now backs up the computer " + newComputerName + ".", Title,
                    MessageBoxButton.OK, MessageBoxImage.Information));

            ShowStatus(NotifyHelper.GetBasicText());
            Loaded += (sender, e) => Dispatcher.BeginInvoke(new Action(InitialLogin));
        }

        #region Login

        protected override ApplicationContext AppContext
        {
            get { return _context; }
        }

        /// <summary>
        /// Logs in once at start, from the command line when it carries credentials; until then
        /// the context refuses to prompt. Closing the login window closes the program.
        /// </summary>
        private void InitialLogin()
        {
            _context.IndicateInitialLoginPending();
            Credentials credentials;
            bool keepLoggedIn = false;
            if (_context.CommandLineCredentialsProvided)
            {
                credentials = _context.GetCredentialsFromCommandLine();
            }
            else
            {
                var e = new CredentialEventArgs();
                RetrieveCredentialsHandler(e);
                credentials = e.Cancled ? null : e.Credentials;
                keepLoggedIn = e.KeepLoggedIn;
            }
            if (credentials == null)
            {
                // Closing the login window has already closed this window.
                Application.Current.Shutdown();
                return;
            }
            try
            {
                _context.CacheCredentials(credentials, keepLoggedIn);
            }
            catch (ArgumentException ex)
            {
                // A blank ID or password is not cached (the /mock billing service accepts any ID):
                // the login is asked for again.
                Log.Warn("The login was not cached: " + ex.Message);
                InitialLogin();
                return;
            }
            if (_context.StartRecoverNow && !_context.RecoverStarted)
            {
                _context.PutAgentInMigrationMode(credentials, _context.RecoverAccountNumber);
                _context.RecoverStarted = true;
                FollowMigration();
            }
            _context.IndicateInitialLoginCompleted();

            // Start-up switches that ask for a screen or an action once logged in.
            if (_context.ChooseFiles)
            {
                backupTab.IsSelected = true;
            }
            if (_context.DisplayWelcome)
            {
                QuickTipsClick(this, null);
            }
            if (_context.StartBackupNow)
            {
                StartBackup();
            }
        }

        protected override void RetrieveCredentialsHandler(CredentialEventArgs e)
        {
            var login = new CredentialsLoginWindow(AuthenticationMode.Account, this,
                e.WindowHeading ?? AgentApplicationContext.AgentProcessName,
                e.PositiveActionButtonContent ?? "Log in",
                false, e.ShowKeepLoggedIn ?? true);
            login.ShowDialog();
            if (login.ViewModel.IsUserAuthentic)
            {
                e.Credentials = new Credentials
                {
                    ID = login.ViewModel.ID,
                    Password = login.ViewModel.Password,
                    UserDeviceAssociationStatus = login.ViewModel.UserDeviceAssociationStatus
                };
                e.KeepLoggedIn = login.ViewModel.KeepLoggedIn;
            }
            else
            {
                e.Cancled = true;
            }
        }

        protected override void UserLoggedInEventHandler(Credentials credentials)
        {
            tbUser.Text = credentials.ID;
        }

        protected override void RemoveCredentialsHandler(CredentialsRemovedEventArgs e)
        {
            tbUser.Text = string.Empty;
        }

        #endregion

        #region Backup and restore

        private void BackupNowCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _context.CanBackup();
        }

        private void BackupNowExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            StartBackup();
        }

        private void StartBackup()
        {
            if (_context.Backup())
            {
                _progress.StartProgress(ProgressMode.Upload);
            }
            else
            {
                ShowStatus("The backup could not be started.");
            }
        }

        private void RestoreNowCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _restoreExplorer != null && _context.CanRetrieve();
        }

        private void RestoreNowExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (_context.Restore())
            {
                _progress.StartProgress(ProgressMode.Restore);
            }
            else
            {
                ShowStatus("The restore could not be started.");
            }
        }

        private void CancelRestoreClick(object sender, RoutedEventArgs e)
        {
            _context.CancelRestore();
        }

        private static ExplorerWindowViewModel CreateExplorer(TreeViewModelMode mode)
        {
            return new ExplorerWindowViewModel(ExplorerServiceFactory.GetInstance().GetExplorerService(mode), mode);
        }

        /// <summary>
        /// What the user checks in the backup explorer is included in, or excluded from, the
        /// agent's backup selection.
        /// </summary>
        private static FileSelectionList BackupSelections()
        {
            IAgentServiceApi agent = SoapAgentServiceApi.GetInstance();
            var selections = new FileSelectionList();
            selections.FileAdded += (path, tDate) => agent.IncludeFile(path);
            selections.FileRemoved += (path, tDate) => agent.ExcludeFile(path);
            selections.FolderAdded += path => agent.IncludeFolder(path);
            selections.FolderRemoved += path => agent.ExcludeFolder(path);
            selections.LibraryAdded += path => agent.IncludeUserLibrary(path);
            selections.LibraryRemoved += path => agent.ExcludeUserLibrary(path);
            selections.UserAdded += path => agent.IncludeUserHomeFolder(path);
            selections.UserRemoved += path => agent.ExcludeUserHomeFolder(path);
            return selections;
        }

        /// <summary>
        /// What the user checks in the restore explorer is included in, or excluded from, the
        /// restore; a file in the version (tdate) it was listed with, a folder in its latest.
        /// </summary>
        private static FileSelectionList RestoreSelections()
        {
            IAgentServiceApi agent = SoapAgentServiceApi.GetInstance();
            var selections = new FileSelectionList();
            selections.FileAdded += (path, tDate) => agent.IncludeRestoreFile(path, tDate);
            selections.FileRemoved += (path, tDate) => agent.ExcludeRestoreFile(path, tDate);
            selections.FolderAdded += path => agent.IncludeRestoreFolder(path, 0);
            selections.FolderRemoved += path => agent.ExcludeRestoreFolder(path);
            selections.LibraryAdded += path => agent.IncludeRestoreFolder(path, 0);
            selections.LibraryRemoved += path => agent.ExcludeRestoreFolder(path);
            selections.UserAdded += path => agent.IncludeRestoreFolder(path, 0);
            selections.UserRemoved += path => agent.ExcludeRestoreFolder(path);
            return selections;
        }

        /// <summary>
        /// The restore explorer needs the agent's cache of backed-up files: it is prepared the
        /// first time the restore tab opens, with the scanning indicator shown meanwhile.
        /// </summary>
        private void TabsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.OriginalSource == tabs && accountTab.IsSelected && accountPanel.Children.Count == 1)
            {
                accountPanel.Children.Add(new ChangeAcctInfo());
            }
            if (e.OriginalSource != tabs || !restoreTab.IsSelected || _restoreExplorer != null || _preparingRestore)
            {
                return;
            }
            RetrieveService retrieve = RetrieveService.Instance;
            if (retrieve.IsRetrieveFileCacheValid)
            {
                ShowRestoreExplorer();
                return;
            }
            _preparingRestore = true;
            ShowScanning(true);
            retrieve.InitializeRetrieve();
            retrieve.OnPrepareRetrieveComplete += RetrieveCacheReady;
            retrieve.ForcePrepareRetrieve();
        }

        private void RetrieveCacheReady()
        {
            RetrieveService.Instance.OnPrepareRetrieveComplete -= RetrieveCacheReady;
            OnUiThread(() =>
            {
                _preparingRestore = false;
                ShowScanning(false);
                ShowRestoreExplorer();
            });
        }

        private void ShowRestoreExplorer()
        {
            _restoreExplorer = CreateExplorer(TreeViewModelMode.Restore);
            _restoreExplorer.CurrentSelections = RestoreSelections();
            restoreExplorer.DataContext = _restoreExplorer;
            var restoreNavigation = new Navigation();
            restoreNavigation.SetBinding(Breadcrumbs.PathProperty, "CurrentDirectory.Path");
            restoreNavigation.SetBinding(Breadcrumbs.DisplayPathProperty, "CurrentDirectory.DisplayPath");
            DockPanel.SetDock(restoreNavigation, Dock.Top);
            restoreExplorer.Children.Insert(0, restoreNavigation);
            JoinNavigation(restoreNavigation, _restoreExplorer);
            // FileSystemTree takes its view model when it is loaded, so it comes after the view model.
            restoreTreeHost.Child = new FileSystemTree();
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Back, forward and a click on a crumb move the explorer.
        /// </summary>
        private static void JoinNavigation(Navigation navigation, ExplorerWindowViewModel explorer)
        {
            navigation.OnDirectoryChanged += explorer.Navigate;
            navigation.OnBreadCrumbPathChanged += (displayPath, path) => explorer.NavigateAndAddToHistory(displayPath, path);
        }

        private void ShowScanning(bool show)
        {
            PanelScanningSpinnerAndMessage.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            ctrlScanningSpinner.Visibility = PanelScanningSpinnerAndMessage.Visibility;
            tbScanningMessage.Visibility = PanelScanningSpinnerAndMessage.Visibility;
            if (show)
            {
                ctrlScanningSpinner.StartAnimation();
            }
        }

        /// <summary>
        /// The listing the user works in is the one of the open tab.
        /// </summary>
        private ExplorerWindowViewModel CurrentExplorer
        {
            get { return restoreTab.IsSelected ? _restoreExplorer : _backupExplorer; }
        }

        private void ItemCheckBoxClick(object sender, RoutedEventArgs e)
        {
            var item = ((FrameworkElement)sender).DataContext as DirInfo;
            if (item == null)
            {
                return;
            }
            if (item.IsChecked)
            {
                CurrentExplorer.AddPath(item);
            }
            else
            {
                CurrentExplorer.RemovePath(item);
            }
        }

        private void FolderListingDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var item = ((ListView)sender).SelectedItem as DirInfo;
            if (item == null)
            {
                return;
            }
            CurrentExplorer.Navigate(item);
            CurrentExplorer.AddCurrentDirectoryToHistory();
        }

        /// <summary>
        /// A click on a column header sorts the listing by that column; a second click on the same
        /// column reverses the order.
        /// </summary>
        private void FolderListingHeaderClick(object sender, RoutedEventArgs e)
        {
            var header = e.OriginalSource as GridViewColumnHeader;
            var binding = header == null || header.Column == null ? null : header.Column.DisplayMemberBinding as Binding;
            if (binding == null || CurrentExplorer == null)
            {
                return;
            }
            _sortDirection = binding.Path.Path == _sortColumn && _sortDirection == ListSortDirection.Ascending
                ? ListSortDirection.Descending : ListSortDirection.Ascending;
            _sortColumn = binding.Path.Path;
            CurrentExplorer.Sort(_sortColumn, _sortDirection);
        }

        #endregion

        #region Settings

        private void SaveScheduleClick(object sender, RoutedEventArgs e)
        {
            if (_schedule.IsDaily && !_schedule.IsAtLeastOneDaySelected())
            {
                MessageBox.Show(this, "Choose at least one day for the backups.", Title, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }
            _schedule.SaveBackupSchedule();
            _context.BackupScheduleChanged();
        }

        private void ResetScheduleClick(object sender, RoutedEventArgs e)
        {
            _schedule.Reset();
        }

        private void SaveNotificationsClick(object sender, RoutedEventArgs e)
        {
            _notifications.Save();
        }

        private void SecurityCodeClick(object sender, RoutedEventArgs e)
        {
            new SecurityCodeDetailWindow { Owner = this }.ShowDialog();
        }

        /// <summary>
        /// Account recovery: the agent reports when the migration has ended.
        /// </summary>
        private void FollowMigration()
        {
            var migration = new MigrationProgressViewModel(1000);
            migration.OnSuccess += () => ShowStatus("The account has been recovered.");
            migration.OnError += ex => ShowStatus("The account could not be recovered: " + ex.Message);
            migration.Init();
            migration.StartProgressAsBackgroundWorker();
        }

        private void ChangeEmailClick(object sender, RoutedEventArgs e)
        {
            new ChangeEmailWindow { Owner = this }.ShowDialog();
        }

        /// <summary>
        /// Made on demand: the control reads the cached credentials when it is made.
        /// </summary>
        private void SecurityQuestionsClick(object sender, RoutedEventArgs e)
        {
            new Window { Owner = this, Title = "Security questions", SizeToContent = SizeToContent.WidthAndHeight, Content = new SecurityQuestions() }.ShowDialog();
        }

        private void EulaClick(object sender, RoutedEventArgs e)
        {
            new EulaPopupWindow { Owner = this }.ShowDialog();
        }

        private void PrivacyClick(object sender, RoutedEventArgs e)
        {
            new PrivacyDialog { Owner = this }.ShowDialog();
        }

        #endregion

        #region Quick tips

        private void QuickTipsClick(object sender, RoutedEventArgs e)
        {
            HelpCover.Opacity = 1;
            HelpCover.IsHitTestVisible = true;
            quickTips.Visibility = Visibility.Visible;
        }

        #endregion

        /// <summary>
        /// Context and progress events come from the agent's threads.
        /// </summary>
        private void OnUiThread(Action action)
        {
            Dispatcher.BeginInvoke(action);
        }

        private void ShowStatus(string text)
        {
            OnUiThread(() => tbStatus.Text = text);
        }

        /// <summary>
        /// The tray balloon, closed after five seconds.
        /// </summary>
        private void ShowBalloon(string text, IconType icon)
        {
            OnUiThread(() => _trayIcon.ShowCustomBalloon(new Balloon(NotifyHelper.GetBasicText(), text, icon), 5000));
        }
    }
}
