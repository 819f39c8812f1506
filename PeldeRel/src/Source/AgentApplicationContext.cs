/*
 * Holds the agent UI's single global application context: it creates itself lazily as a
 * process-wide singleton, exposes startup flags and command-line credentials read from the parsed
 * startup parameters, and tracks the current ApplicationState. Startup sets up logging, culture
 * and the optional mock service APIs, and StartServices must run before Backup, Restore or
 * CancelRestore, because those use the service fields it fills. Each state-changing method sets
 * CurrentState, and some also raise a matching event for UI subscribers. Stop raises OnShutdown
 * and tears down the agent service API instance, guarding against being re-entered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO.Compression;
using System.Windows;
using log4net;
using log4net.Util;
using System.Windows.Markup;
using System.Globalization;
using Connected.Agent.Resources;
using PeldeRel.Source.Model;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using PeldeRel.Source.Service.Connection.Proxy;

namespace PeldeRel.Source
{
    /// <summary>
    /// The global application state
    /// </summary>
    public class AgentApplicationContext : ApplicationContext
    {
        public static readonly string AgentProcessName = "ConnectedAgent";
        public static readonly string AgentExeName = "ConnectedAgent.exe";

        /// <summary>
        /// The shared logger.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(AgentApplicationContext));

        #region Event handler

        /// <summary>
        /// Each event below is raised only by its matching method in this class, and only when at
        /// least one handler is attached; handlers run synchronously on the calling thread, after
        /// any state change that method makes.
        /// </summary>
        public event BackupCancelledHandler OnBackupCanceled;
        public event AccountCanceledOrExpiredHandler OnAccountCanceledOrExpired;
        public event AccountMigratedHandler OnAccountMigrated;
        public event NotificationSettingsChanged OnNotificationsCSettingsChanged;
        public event StartWaitingHandler OnStartWaiting;
        public event StopWaitingHandler OnStopWaiting;
        public event ShutdownHandler OnShutdown;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static new AgentApplicationContext Instance 
        {
            get 
            {
                // The unlocked check lets every access after the first one skip the lock entirely.
                if (ProtectedInstance == null)
                {
                    lock (LockObject)
                    {
                        // we check again to guard for locking after an initialialization
                        // to always guarantee only one state to be ever active.
                        if (ProtectedInstance == null)
                        {
                            ProtectedInstance = new AgentApplicationContext();
                        }
                    }
                }
                // Throws InvalidCastException if ApplicationContext.Instance already built a
                // plain ApplicationContext, so this must be touched first.
                return (AgentApplicationContext)ProtectedInstance;
            }
        }
        #endregion

        #region Startup/Stop
        /// <summary>
        /// Runs the base startup first, then the kill request, culture and mock mode; it must run
        /// only once per process, because the metadata override below throws if it is registered a
        /// second time for the same type.
        /// </summary>
        public override void Startup(StartupEventArgs eventArgs)
        {
            base.Startup(eventArgs);

            // Turn on log4net internal debugging to get more assistance in editing log4net.config
            LogLog.InternalDebugging = true;

            // Handle request to shutdown...
            if (IsKillUIRequest)
            {
                Log.Warn("Installer request to exit all existing application instances.");
                ServiceUtility.ExitUIApp(Application.ResourceAssembly.GetName().Name);
            }

            // Makes the current OS culture the default Language of every WPF element, so bindings
            // and formatting follow the user's regional settings instead of the en-US default WPF
            // otherwise uses.
            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(
                XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));

            // In mock mode both service APIs switch to their test mode; the messages go out at
            // Error level, so they appear even when lower levels are filtered out.
            if (IsMockUI)
            {
                Log.Error("Using mock agent service Api.");
                SoapAgentServiceApi.SetUnitTestMode();
                Log.Error("Using mock billing service Api.");
                ZuoraBillingService.SetUnitTestMode();
            }
        }

        /// <summary>
        /// Method to create startup parameters object
        /// </summary>
        /// <param name="commandLineArguments"></param>
        protected override void CreateStartupParametersObject(IEnumerable<string> commandLineArguments)
        {
            // Every startup-flag property below casts StartupParameters to AgentStartupParameters,
            // and that cast holds because this override creates that type.
            StartupParameters = new AgentStartupParameters(commandLineArguments);
        }

        /// <summary>
        /// Fills _backupSvc and _retrieveSvc from their singletons; until this runs both fields are
        /// null, and Backup, Restore and CancelRestore would throw NullReferenceException.
        /// </summary>
        public void StartServices()
        {
            _backupSvc = BackupService.Instance;
            _retrieveSvc = RetrieveService.Instance;
            // Instantiate the singleton so it doesnt have to happen at a bad time later.
            SoapAgentServiceApi.GetInstance();
        }
        #endregion

        #region Language/Logger
        private BackupService _backupSvc;
        private RetrieveService _retrieveSvc;
        private JavaPropertyFile _logResourceFile;

        public JavaPropertyFile LogResourceFile
        {
            get 
            {
                // Loaded on the first read; assigning null through the setter makes the next read
                // load the file again.
                if (_logResourceFile == null)
                {
                    _logResourceFile = new JavaPropertyFile("LogsBundle.properties");
                }
                return _logResourceFile;
            }
            set
            {
                _logResourceFile = value;
            }
        }
        #endregion

        #region Choose files available on start.
        public bool DisplayWelcome
        {
            get
            {
                return ((AgentStartupParameters)StartupParameters).DisplayWelcome;
            }
        }

        public bool ChooseFiles
        {
            get
            {
                return ((AgentStartupParameters)StartupParameters).ChooseFiles;
            }
        }
        #endregion

        #region Backup started after launching the application
        public bool StartBackupNow
        {
            get
            {
                return ((AgentStartupParameters)StartupParameters).StartBackupNow;
            }
        }
        #endregion

        #region Recover started after launching the application
        public bool StartRecoverNow
        {
            get
            {
                // True only when the account number has at least one non-whitespace character; for
                // example null, an empty string or "  " all give false.
                return !string.IsNullOrWhiteSpace(((AgentStartupParameters)StartupParameters).RecoverAccountNumber);
            }
        }


        public string RecoverAccountNumber
        {
            get
            {
                return ((AgentStartupParameters)StartupParameters).RecoverAccountNumber;
            }
        }

        public bool RecoverStarted
        {
            get;
            set;
        }
        #endregion

        #region Credentials from command-line
        public bool CommandLineCredentialsProvided
        {
            get
            {
                // Both values must be non-blank, so a user ID given without a password counts as
                // not provided.
                return !string.IsNullOrWhiteSpace(((AgentStartupParameters)StartupParameters).UserID) && !string.IsNullOrWhiteSpace(((AgentStartupParameters)StartupParameters).Password);
            }
        }

        public string CommandLineUserID
        {
            get
            {
                return ((AgentStartupParameters)StartupParameters).UserID;
            }
        }

        public string CommandLinePassword
        {
            get
            {
                return ((AgentStartupParameters)StartupParameters).Password;
            }
        }

        /// <summary>
        /// Copies the raw values without checking them, so callers should test
        /// CommandLineCredentialsProvided first or they may get null or blank fields.
        /// </summary>
        public Credentials GetCredentialsFromCommandLine()
        {
            Credentials credentials = new Credentials()
            {
                ID = this.CommandLineUserID,
                Password = this.CommandLinePassword
            };
            return credentials;
        }
        #endregion

        #region Recover(Migration) account from command-line
        /// <summary>
        /// Sets the password on the agent API before asking it to recover the account, and both
        /// calls go to the same singleton; credentials must not be null, because its Password is
        /// read directly.
        /// </summary>
        public void PutAgentInMigrationMode(Credentials credentials, String accountNumber)
        {
            IAgentServiceApi agentServiceApi = SoapAgentServiceApi.GetInstance();
            Log.Debug("Begin: Setting agent credentials");
            agentServiceApi.SetTechIdAndPassword("", credentials.Password);
            Log.Debug("Finish: Setting agent credentials");
            Log.Debug("Begin: Putting Agent in Recover(Migration) mode for account : " + accountNumber);
            agentServiceApi.RecoverAccount(accountNumber);
            Log.Debug("Finish: Putting Agent in Recover(Migration) mode");
        }
        #endregion

        #region State changing invokers

        /// <summary>
        /// Handles event when backup is started
        /// </summary>
        /// <returns>True if successfully started backup, false otherwise</returns>
        public bool Backup()
        { 
            Log.Debug("Backup started.");
            // The state is set before the service call, so CanBackup already reports false while
            // the call runs; this method leaves the state at BackupInProgress whatever the call
            // returns.
            CurrentState = ApplicationState.BackupInProgress;
            return _backupSvc.Backup();
        }

        /// <summary>
        /// Handles event when retrieve operation is started
        /// </summary>
        /// <returns>True if successfully started restore, false otherwise</returns>
        public bool Restore()
        {
            Log.Debug("Restore started.");
            // As with Backup, the state changes before the service call and stays
            // RetrieveInProgress whatever the result.
            CurrentState = ApplicationState.RetrieveInProgress;
            return _retrieveSvc.Restore();
        }


        /// <summary>
        /// Handles cancellation or expiration of the account
        /// </summary>
        public void CancelAccount()
        {
            CurrentState = ApplicationState.AccountCanceled;
            // CurrentState changes first so handlers see AccountCanceled; the null check matters
            // because invoking an event with no subscribers would throw.
            if (OnAccountCanceledOrExpired != null)
            {
                OnAccountCanceledOrExpired();
            }
        }

        /// <summary>
        /// Handles activation of the account
        /// </summary>
        public void ActivateAccount()
        {
            CurrentState = ApplicationState.Started;
        }

        /// <summary>
        /// Handle account migration scenario
        /// </summary>
        /// <param name="newComputerName">New device name</param>
        public void SetAccountMigrated(string newComputerName)
        {
            CurrentState = ApplicationState.AccountMigrated;
            if (OnAccountMigrated != null)
            {
                OnAccountMigrated(newComputerName);
            }
        }

        /// <summary>
        /// Handle Migration Success scenario
        /// </summary>
        public void MigrationSucceeded()
        {
            CurrentState = ApplicationState.MigrationSuccessful;
        }

        /// <summary>
        /// Handle Migration Fail scenario
        /// </summary>
        public void MigrationFailed()
        {
            CurrentState = ApplicationState.MigrationFailed;
        }

        public void ResetApplicationState()
        {
            // Only a running backup or retrieve blocks the reset, and any other state, canceled or
            // failed ones included, returns to Started. For example, MigrationFailed becomes
            // Started, while BackupInProgress throws a plain Exception.
            if (CurrentState != ApplicationState.BackupInProgress && CurrentState != ApplicationState.RetrieveInProgress)
            {
                this.CurrentState = ApplicationState.Started;
            }
            else
            {
                throw new Exception("The current state cannot be reset.");
            }
        }

        public void CancelBackup()
        {
            // Only the state and the event change here; unlike CancelRestore, this method makes no
            // call to the backup service.
            CurrentState = ApplicationState.BackupCanceled;
            Log.Debug("Backup canceled.");
            if (OnBackupCanceled != null)
            {
                OnBackupCanceled();
            }
        }

        public void CancelRestore()
        {
            // The retrieve service is told to cancel before the state changes, so if that call
            // throws the state stays as it was.
            _retrieveSvc.CancelRestore();
            this.CurrentState = ApplicationState.RetrieveCanceled;
        }

        public bool CanBackup()
        {
            // Only a backup already in progress blocks another backup, so a retrieve in progress
            // still gives true; CanRetrieve likewise checks only its own state.
            if (this.CurrentState != ApplicationState.BackupInProgress)
            {
                return true;
            }
            return false;
        }

        public bool CanRetrieve()
        {
            if (this.CurrentState != ApplicationState.RetrieveInProgress)
            {
                return true;
            }
            return false;
        }

        public void Goodbye()
        {
            Log.Info("Calling Goodbye.");
            // Forwards to the agent API singleton, and any exception it raises reaches the caller.
            SoapAgentServiceApi.GetInstance().Goodbye();
        }

        public void NotificationsSeetingChanged()
        {
            if (OnNotificationsCSettingsChanged != null)
            {
                OnNotificationsCSettingsChanged();
            }
        }

        public void StartWaiting()
        {
            if (OnStartWaiting != null)
            {
                OnStartWaiting();
            }
        }

        public void StopWaiting()
        {
            if (OnStopWaiting != null)
            {
                OnStopWaiting();
            }
        }

        private bool _stopping;

        /// <summary>
        /// _stopping is never reset, so after the first call every later Stop returns at once;
        /// OnShutdown handlers run before the agent API instance is destroyed, while it is still
        /// available.
        /// </summary>
        public override void Stop()
        {
            // DestroyInstance still calls the agent; when that call fails, ShutdownApp calls Stop
            // again, and that call must leave the stop under way to finish.
            if (_stopping)
            {
                return;
            }
            _stopping = true;
            if (OnShutdown != null)
            {
                OnShutdown();
            }
            SoapAgentServiceApi.DestroyInstance();
        }

        public void NewSharedSecret(string secret)
        {
            UIRequestHandler.NewSharedSecret(secret);
        }
        #endregion

    }
}
