using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Caching;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

using PeldeRel.Source.Utils;
using PeldeRel.Source.Model;
using PeldeRel.Resources;

using log4net;
using log4net.Config;

namespace PeldeRel.Source
{
    /// <summary>
    /// Stores information on the current state of the UI.
    /// </summary>
    public class ApplicationContext : Controller
    {
        private const string CredentialCacheKey = "Credentials";
        /// <summary>
        /// Starts unset; once set, it stays set, so every later WaitForInitialLogin returns at
        /// once.
        /// </summary>
        private readonly ManualResetEvent _initalLoginCompletedManualResetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Starts set, so the first WaitForLoginWindowVisible passes immediately. After that each
        /// AllowOneLoginRequestToProceed releases exactly one waiter, because the event resets
        /// itself automatically.
        /// </summary>
        private readonly AutoResetEvent _loginQueueAutoResetEvent = new AutoResetEvent(true);
        /// <summary>
        /// A Mutex has thread affinity: it must be released on the same thread that acquired it,
        /// which GetCredentials does inside its finally block.
        /// </summary>
        private readonly Mutex _gettingCredentialsMutext = new Mutex();
        /// <summary>
        /// Guards only _initialLoginAttemptCurrentStatus. The state fields below have no locking.
        /// </summary>
        private readonly ReaderWriterLockSlim _initialLoginRwLock = new ReaderWriterLockSlim();

        private BackupSuccessHandler OnBackupSuccessHandler;
        private BackupFailedHandler OnBackupFailedHandler;
        private RestoreCompletedHandler OnRestoreCompletedHandler;
        private BackupScheduleChangedHandler OnBackupScheduleChangedHandler;
        private UiFileCacheUpdated OnUiFileCacheUpdatedHandler;
        private ScheduledBackupHandler OnScheduleBackupStartHandler;
        private MissedBackupHandler OnBackupMissedHandler;
        private RetryPromptHandler OnRetryPromptHandler;
        private EventHandler<CredentialEventArgs> RequestingCredentialsEventHandler;
        private EventHandler<CredentialsAddedEventArgs> CredentialsAddedEventHandler;
        private EventHandler<CredentialsRemovedEventArgs> CredentialsRemovedEventHandler;

        /// <summary>
        /// Event called when back completes successfully
        /// </summary>
        public event BackupSuccessHandler OnBackupSuccess
        {
            add { OnBackupSuccessHandler += value; }
            remove { OnBackupSuccessHandler -= value; }
        }

        /// <summary>
        /// Event called when a backup has failed
        /// </summary>
        public event BackupFailedHandler OnBackupFailed
        {
            add { OnBackupFailedHandler += value; }
            remove { OnBackupFailedHandler -= value; }
        }

        /// <summary>
        /// Event called when restore has completed.
        /// </summary>
        public event RestoreCompletedHandler OnRestoreCompleted
        {
            add { OnRestoreCompletedHandler += value; }
            remove { OnRestoreCompletedHandler -= value; }
        }

        /// <summary>
        /// Event called when the selected backup schedule has changed
        /// </summary>
        public event BackupScheduleChangedHandler OnBackupScheduleChanged
        {
            add { OnBackupScheduleChangedHandler += value; }
            remove { OnBackupScheduleChangedHandler -= value; }
        }

        /// <summary>
        /// Event called when the location of the ui c files for caching have been updated.
        /// </summary>
        public event UiFileCacheUpdated OnUiFileCacheUpdated
        {
            add { OnUiFileCacheUpdatedHandler += value; }
            remove { OnUiFileCacheUpdatedHandler -= value; }
        }

        /// <summary>
        /// Event called when a scheduled backup is triggered
        /// </summary>
        public event ScheduledBackupHandler OnScheduledBackupStart
        {
            add { OnScheduleBackupStartHandler += value; }
            remove { OnScheduleBackupStartHandler -= value; }
        }

        /// <summary>
        /// Event called when a backup is missed
        /// </summary>
        public event MissedBackupHandler OnBackupMissed
        {
            add { OnBackupMissedHandler += value; }
            remove { OnBackupMissedHandler -= value; }
        }

        /// <summary>
        /// Event called when a retry is required.
        /// </summary>
        public event RetryPromptHandler OnRetryPrompt
        {
            add { OnRetryPromptHandler += value; }
            remove { OnRetryPromptHandler -= value; }
        }

        /// <summary>
        /// Fires when the backend needs to request credentials from the user.
        /// </summary>
        public event EventHandler<CredentialEventArgs> RequestingCredentialsEvent
        {
            add { RequestingCredentialsEventHandler += value; }
            remove { RequestingCredentialsEventHandler -= value; }
        }

        /// <summary>
        /// Fires when someone caches credentials
        /// </summary>
        public event EventHandler<CredentialsAddedEventArgs> CredentialsAddedEvent
        {
            add { CredentialsAddedEventHandler += value; }
            remove { CredentialsAddedEventHandler -= value; }
        }

        /// <summary>
        /// Fires when someone removed credentials from cach
        /// </summary>
        public event EventHandler<CredentialsRemovedEventArgs> CredentialsRemovedEvent
        {
            add { CredentialsRemovedEventHandler += value; }
            remove { CredentialsRemovedEventHandler -= value; }
        }

        /// <summary>
        /// The current UI Culture being used for Localization in the thread
        /// </summary>
        public CultureInfo CurrentCulture
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
        }

        /// <summary>
        /// This call will block all second time calls to login until the first login is successful
        /// and call to AllowOneLoginRequestToProceed is called
        /// </summary>
        public void WaitForInitialLogin()
        {
            ThreadSyncUtil.MessageWaitAll(_initalLoginCompletedManualResetEvent, 100);
        }

        /// <summary>
        /// Waits until a login request is allowed to proceed.
        /// </summary>
        public void WaitForLoginWindowVisible()
        {
            ThreadSyncUtil.MessageWaitAll(_loginQueueAutoResetEvent, 100);
        }

        /// <summary>
        /// Lets one waiting login request proceed.
        /// </summary>
        public void AllowOneLoginRequestToProceed()
        {
            _loginQueueAutoResetEvent.Set();
        }

        /// <summary>
        /// This method fires when successful login is achieved
        /// </summary>
        public void IndicateInitialLoginCompleted()
        {
            InitialLoginAttemptCurrentStatus = InitialLoginState.Completed;
            // The status is set before the event, so a thread woken by the event already reads
            // Completed and GetCredentials will not throw.
            _initalLoginCompletedManualResetEvent.Set();
        }

        public void IndicateInitialLoginPending()
        {
            InitialLoginAttemptCurrentStatus = InitialLoginState.PromptingUser;
        }

        /// <summary>
        /// Hide the constructor externaly
        /// </summary>
        /// <param name="configFile">File name of the ui configuration data</param>
        protected ApplicationContext(string configFile)
            : this()
        {
            _loggingConfigFile = configFile;
        }

        /// <summary>
        /// Hide the defualt constructor externaly
        /// </summary>
        protected ApplicationContext()
        {
            CurrentState = ApplicationState.None;
            this._lastState = ApplicationState.None;
            // MemoryCache.Default is shared by the whole process, so cached credentials outlive
            // DestroyInstance and a new instance.
            _dataCache = MemoryCache.Default;
        }

        /// <summary>
        /// This field is static, so the configFile passed to the protected constructor changes the
        /// log settings file for every instance, not just the one being built.
        /// </summary>
        private static string _loggingConfigFile = "UILogSettings.xml";
        private static readonly ILog Log = LogManager.GetLogger(typeof(ApplicationContext));
        protected static readonly object LockObject = new Object();
        /// <summary>
        /// The volatile field together with the second null check inside the lock makes sure only
        /// one instance is created when threads race on first access.
        /// </summary>
        protected static volatile ApplicationContext ProtectedInstance;
        private ApplicationState _currentState;
        private ApplicationState _lastState;
        private readonly ObjectCache _dataCache;

        private InitialLoginState _initialLoginAttemptCurrentStatus = InitialLoginState.NotFired;

        /// <summary>
        /// Gets the single instance of the application context
        /// </summary>
        public static ApplicationContext Instance
        {
            get
            {
                if (ProtectedInstance == null)
                {
                    lock (LockObject)
                    {
                        if (ProtectedInstance == null)
                        {
                            // Instance always builds the context with the default constructor. A
                            // derived class has to assign ProtectedInstance itself to be returned
                            // here.
                            ProtectedInstance = new ApplicationContext();
                        }
                    }
                }
                return ProtectedInstance;
            }
        }

        /// <summary>
        /// Destorys the instance for proper cleanup during unit tests.
        /// </summary>
        [Obsolete("This should be called only by unit tests.")]
        public static void DestroyInstance()
        {
            if (ProtectedInstance != null)
            {
                lock (LockObject)
                {
                    ProtectedInstance = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets Current application state
        /// </summary>
        public ApplicationState CurrentState
        {
            get { return this._currentState; }
            set
            {
                // Each assignment moves the previous value into LastState, even when the same
                // state is assigned again.
                this._lastState = this._currentState;
                this._currentState = value;
            }
        }

        /// <summary>
        /// Gets or sets Current initial login status.
        /// </summary>
        public InitialLoginState InitialLoginAttemptCurrentStatus
        {
            get
            {
                _initialLoginRwLock.EnterReadLock();
                try
                {
                    return _initialLoginAttemptCurrentStatus;
                }
                finally
                {
                    _initialLoginRwLock.ExitReadLock();
                }
            }
            set
            {
                _initialLoginRwLock.EnterWriteLock();
                try
                {
                    _initialLoginAttemptCurrentStatus = value;
                }
                finally
                {
                    _initialLoginRwLock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Gets last state of the application
        /// </summary>
        public ApplicationState LastState
        {
            get { return this._lastState; }
        }
        
        /// <summary>
        /// Indicates if the user selected keep logged in.
        /// </summary>
        public bool KeepLoggedIn 
        {
            get { return _keepLoggedIn; }
        }
        private bool _keepLoggedIn;

        /// <summary>
        /// Gets the credentials either from the cached source or from the callback provided by the consumer of this class.
        /// </summary>
        /// <param name="promptForCredentials">
        /// Flag indicating whether to request credentials should be pulled from cache or from UI
        /// </param>
        /// <param name="windowHeading">Heading to override the default of 'Connected Login'</param>
        /// <param name="positiveActionButtonContent">Content for the button on the UI that indicates login must complete.</param>
        /// <param name="showKeepLoggedIn">Show keep logged in checkbox on UI if this is true.</param>
        /// <returns>Credentials or null if not available and should not ask or the callback returned null.</returns>
        /// <exception cref="CredentialsNotReadyException">Thrown when credentials are attempted to be retrieved before initial login completed.</exception>
        public virtual Credentials GetCredentials(bool promptForCredentials = true, string windowHeading = null, string positiveActionButtonContent = null, bool? showKeepLoggedIn = true)
        {
            // Prompting is refused until IndicateInitialLoginCompleted has run, so background
            // callers cannot open a second login window ahead of the first login; they must call
            // WaitForInitialLogin first.
            if (InitialLoginAttemptCurrentStatus != InitialLoginState.Completed)
            {
                if (promptForCredentials)
                {
                    throw new CredentialsNotReadyException();
                }
            }
            // With promptForCredentials false the caller is never blocked or refused: it gets
            // whatever is cached, or null, even before the initial login has completed.
            Credentials credentials = _dataCache[CredentialCacheKey] as Credentials;

            if (credentials == null)
            {
                if (promptForCredentials)
                {
                    try
                    {
                        // Only one thread at a time may raise the credential prompt; the others
                        // wait here and then pick up what the first thread cached. The 100 passed
                        // on is a wait interval handed to MessageWaitAll, which is expected to
                        // keep the calling thread's messages flowing while it waits.
                        ThreadSyncUtil.MessageWaitAll(_gettingCredentialsMutext, 100);

                        // Double-check if any other thread cached the credentials while we were 
                        // waiting for the lock to get credentials.
                        credentials = _dataCache[CredentialCacheKey] as Credentials;

                        if (credentials == null)
                        {
                            credentials = RequestCredentials(windowHeading, positiveActionButtonContent, showKeepLoggedIn);
                            if (credentials != null)
                            {
                                // _keepLoggedIn was just set by RequestCredentials from the user's
                                // choice, so this decides between no expiry and the sliding
                                // timeout.
                                CacheCredentials(credentials, _keepLoggedIn);
                            }
                        }
                    }
                    finally { _gettingCredentialsMutext.ReleaseMutex(); }
                }
            }

            return credentials;
        }


        /// <summary>
        /// Adds credentials to the cache, but only if caching is enabled.
        /// </summary>
        /// <param name="credentials">The credentials to cache.</param>
        public virtual void CacheCredentials(Credentials credentials, bool keepLoggedIn = false)
        {
            if (credentials == null)
            {
                throw new ArgumentNullException("credentials");
            }
            // Both checks pass the failing value as the parameter-name argument of
            // ArgumentException, so the exception's ParamName holds that value, not a field name.
            if (string.IsNullOrWhiteSpace(credentials.Password))
            {
                throw new ArgumentException(PeldeRel.Resources.Resources.NonNullWhiteNonSpaceException, credentials.Password);
            }
            if (string.IsNullOrWhiteSpace(credentials.ID))
            {
                throw new ArgumentException(PeldeRel.Resources.Resources.NonNullWhiteNonSpaceException, credentials.ID);
            }
            // Kept for the later re-caches, which pass KeepLoggedIn back in.
            _keepLoggedIn = keepLoggedIn;

            // Removing first makes Add below always insert: MemoryCache.Add leaves an existing
            // entry in place and returns false. The removal also raises CredentialsRemovedEvent
            // for the old entry before CredentialsAddedEvent fires for the new one.
            RemoveCredentials();
            CacheItem keyValue = new CacheItem(CredentialCacheKey, credentials);
            CacheItemPolicy policy = GetCachePolicy(keepLoggedIn);
            // The callback is called for every way the entry leaves the cache: explicit removal,
            // expiry, and eviction when memory runs low. Listeners tell these apart by the reason
            // in the event arguments.
            policy.RemovedCallback = FireCredentialsRemovedEvent;
            _dataCache.Add(keyValue, policy);

            if (CredentialsAddedEventHandler != null) // fire event when credentials are loaded.
            {
                CredentialsAddedEventHandler(this, new CredentialsAddedEventArgs(credentials));
            }
        }

        private CacheItemPolicy GetCachePolicy(bool keepLoggedIn)
        {
            CacheItemPolicy cachePolicy;
            if (keepLoggedIn)
            {
                Log.Debug("GetCachePolicy: Caching credentials with no expiration (keep logged in)");
                // With no expiry the entry leaves the cache only through RemoveCredentials, a new
                // CacheCredentials call, or memory-pressure eviction.
                cachePolicy = new CacheItemPolicy { AbsoluteExpiration = ObjectCache.InfiniteAbsoluteExpiration };
            }
            else
            {
                Log.Debug(string.Format("GetCachePolicy: Caching credentials with expiration of {0} minutes", TimeSpan.FromMinutes(Connected.Agent.Properties.CommonSettings.Default.CredentialTimeoutInMinutes).ToString()));
                // A sliding expiry is renewed by every read, so credentials stay cached as long as
                // they are used at least once per timeout. For example, with a timeout of 30
                // minutes, a read every 10 minutes keeps them cached indefinitely, while 31 idle
                // minutes drop them.
                cachePolicy = new CacheItemPolicy { SlidingExpiration = TimeSpan.FromMinutes(Connected.Agent.Properties.CommonSettings.Default.CredentialTimeoutInMinutes) };
            }

            return cachePolicy;
        }

        private void FireCredentialsRemovedEvent(CacheEntryRemovedArguments cacheEntryRemovedArguments)
        {
            if (CredentialsRemovedEventHandler != null)
            {
                CredentialsRemovedEventHandler(this, new CredentialsRemovedEventArgs(cacheEntryRemovedArguments.RemovedReason));
            }
        }

        /// <summary>
        /// Removes any previously cached credentials.
        /// </summary>
        public void RemoveCredentials()
        {
            Log.Debug("RemoveCredentials called");
            if (_dataCache.Contains(CredentialCacheKey))
            {
                _dataCache.Remove(CredentialCacheKey);
            }
        }


        private Credentials RequestCredentials(string windowHeading = null, string positiveActionButtonContent = null, bool? showKeepLoggedIn = null)
        {
            Credentials credentials = null;
            // With no subscriber no prompt is possible and GetCredentials returns null.
            if (RequestingCredentialsEventHandler != null)
            {
                CredentialEventArgs e = new CredentialEventArgs(windowHeading, positiveActionButtonContent, showKeepLoggedIn);
                RequestingCredentialsEventHandler(this, e);

                // A cancelled dialog or a null result leaves _keepLoggedIn as it was and returns
                // null, so nothing is cached.
                if (!e.Cancled && e.Credentials != null)
                {
                    credentials = e.Credentials;
                    _keepLoggedIn = e.KeepLoggedIn;
                }
            }
            return credentials;
        }

        /// <summary>
        /// Gets the original command line arguments as a single string.
        /// </summary>
        /// <param name="escapeEmbeddedQuotes">true if embedded quotes should be escaped so it can be safely called from the command line.</param>
        /// <returns>A string of the command line arguments as they were executed at launch.</returns>
        public string GetCommandArgumentsAsCallableString(bool escapeEmbeddedQuotes)
        {
            return StartupParameters.GetCommandArgumentsAsCallableString(escapeEmbeddedQuotes);
        }

        /// <summary>
        /// Indicates whether to use the mock UI directly instead of the real UI.
        /// </summary>
        public bool IsMockUI
        {
            get { return StartupParameters.UseMockImplementation; }
        }

        public bool IsKillUIRequest
        {
            get { return StartupParameters.IsKillAllRequested; }
        }

        public bool IsSilentRequest
        {
            get { return StartupParameters.IsSilentRequested; }
        }

        public string CultureOverrideValue
        {
            get { return StartupParameters.Culture; }
        }

        public bool UserRequestsCommandLineArgumentHelp
        {
            get { return StartupParameters.UserRequestsCommandLineArgumentHelp; }
        }

        #region startup parameters
        protected StartupParameters StartupParameters { get; set; }

        protected virtual void CreateStartupParametersObject(IEnumerable<string> commandLineArguments)
        {
            try
            {
                StartupParameters = new StartupParameters(commandLineArguments);
            }
            catch (StartupParametersException ex)
            {
                DisplayCommandLineArgumentHelp();
                Console.WriteLine(StartupParameters.CommandLineUsateSectionSeperatorHelp);
                Console.WriteLine();
                foreach (string invalidArg in ex.ComandLineArgumentsErrorList)
                {
                    Console.WriteLine(invalidArg);
                }
                Console.WriteLine(StartupParameters.CommandLineUsateSectionSeperatorHelp);
                Console.WriteLine();

                // The usage and the list of bad arguments are written first, then the exception is
                // rethrown with its stack intact, so start-up still fails.
                throw;
            }
        }

        public virtual void DisplayCommandLineArgumentHelp()
        {
            Console.WriteLine(StartupParameters.CommandLineUsageTitleHelp);
            Console.WriteLine(StartupParameters.CommandLineUsateSectionSeperatorHelp);
            Console.WriteLine();
            Console.WriteLine(StartupParameters.KillAllHelp);
            Console.WriteLine(StartupParameters.CultureHelp);
            Console.WriteLine(StartupParameters.UserRequestsCommandLineArgumentHelpHelp);
        }

        #endregion //startup parameters

        /// <summary>
        /// Startup operation, reads the command line arguments and configures logging.
        /// </summary>
        /// <param name="commandLineArguments">Arguments passed in on the command line</param>
        public virtual void Startup(StartupEventArgs commandLineArguments)
        {
            AppDomain.CurrentDomain.UnhandledException += AppDomainUnhandledException;
            CreateStartupParametersObject(commandLineArguments.Args);

            // The parameters are parsed before this check, so invalid arguments are reported even
            // when the application has already started.
            if (this._currentState == ApplicationState.Started)
            {
                throw new Exception(PeldeRel.Resources.Resources.ApplicationAlreadyStarted);
            }

            //Configure Log4Net
            string logFilePath = Path.Combine(ApplicationInfo.ApplicationDataPath, _loggingConfigFile);
            // The log settings file is resolved against the application data folder, not the
            // working directory.
            XmlConfigurator.Configure(new FileInfo(logFilePath));
            ILog applicationLogger = LogManager.GetLogger(typeof(ApplicationContext));
        }

        /// <summary>
        /// A method that will be called to stop the rest of the application when needed.
        /// </summary>
        public virtual void Stop()
        {
        }

        /// <summary>
        /// Handles unhanded exception thrown by the applicaiton
        /// and logs it when the app domain is not terminating.
        /// </summary>
        /// <param name="e">Exception to handle.</param>
        /// <param name="isTerminating">True If the app domain is terminating.</param>
        public static void HandleException(Exception e, bool isTerminating)
        {
            if (e == null)
            {
                return;
            }

            // When the domain is terminating nothing is logged here.
            if (!isTerminating)
            {
                Log.Error("Unhandled exception.", e);
            }


        }

        /// <summary>
        /// Unhandled exceptions will be found here.
        /// </summary>
        /// <param name="sender"><see cref="AppDomain"/> where unhandled exception occured</param>
        /// <param name="e"><see cref="UnhandledExceptionEventArgs"/> the unhandled exception encountered</param>
        public static void AppDomainUnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            HandleException(e.ExceptionObject as Exception, e.IsTerminating);
        }

        /// <summary>
        /// Describe what to do after a backup has completed
        /// </summary>
        public void BackupComplete()
        {
            this.CurrentState = ApplicationState.Started;
            Log.Debug("Backup completed.");
            if (OnBackupSuccessHandler != null)
            {
                OnBackupSuccessHandler();
            }
        }

        /// <summary>
        /// Describe what to do after a backup has failed
        /// </summary>
        public void BackupFailed()
        {
            this.CurrentState = ApplicationState.BackupFailed;
            Log.Debug("Backup failed.");
            if (OnBackupFailedHandler != null)
            {
                OnBackupFailedHandler();
            }
        }

        /// <summary>
        /// Handle the path supplied by the backup solution.
        /// </summary>
        /// <param name="path">The path to the cached bundle</param>
        public void UiCFileCacheUpdated(string path)
        {
            if (OnUiFileCacheUpdatedHandler != null)
            {
                OnUiFileCacheUpdatedHandler(path);
            }
        }

        /// <summary>
        /// Notifies listeners that the backup schedule has changed.
        /// </summary>
        public void BackupScheduleChanged()
        {
            if (OnBackupScheduleChangedHandler != null)
            {
                OnBackupScheduleChangedHandler();
            }
        }

        /// <summary>
        /// Describe what to do after a restore has completed
        /// </summary>
        public void RestoreComplete()
        {
            this.CurrentState = ApplicationState.Started;
            Log.Debug("Restore completed.");
            if (OnRestoreCompletedHandler != null)
            {
                OnRestoreCompletedHandler();
            }
        }

        /// <summary>
        /// Describe what to do after a restore has failed
        /// </summary>
        public void RestoreFailed()
        {
            // A failed restore raises the same completed event as a successful one. Listeners tell
            // the two apart by CurrentState, which is RetrieveFailed here and Started after
            // success.
            this.CurrentState = ApplicationState.RetrieveFailed;
            Log.Debug("Restore failed.");
            if (OnRestoreCompletedHandler != null)
            {
                OnRestoreCompletedHandler();
            }
        }

        /// <summary>
        /// Describe what to do when a backup is misssed
        /// </summary>
        public void MissedBackup()
        {
            if (OnBackupMissedHandler != null)
            {
                OnBackupMissedHandler();
            }
        }

        /// <summary>
        /// Responds to scheduled backup on it's start
        /// </summary>
        public void ScheduledBackupStarted()
        {
            // No event in this class moves the state out of BackupInProgress except BackupComplete
            // or BackupFailed.
            this.CurrentState = ApplicationState.BackupInProgress;
            if (OnScheduleBackupStartHandler != null)
            {
                OnScheduleBackupStartHandler();
            }
        }

        /// <summary>
        /// Handles request to prompt user to retry.
        /// </summary>
        /// <param name="header">The label or header or title for the 'Retry Prompt'</param>
        /// <param name="message">The message that includes the reason why retry is needed.</param>
        public bool PromptUserForRetry(String header, String message)
        {
            if (OnRetryPromptHandler != null)
            {
                return OnRetryPromptHandler(header, message);
            }
            return false;
        }
    }
}
