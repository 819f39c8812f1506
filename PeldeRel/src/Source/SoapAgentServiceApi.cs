/*
 * Wraps a remote agent service, reached through a SOAP stub, as one process-wide instance. Each
 * interface operation is a delegate passed to the connection's ExecuteSoapCall, and the method
 * reads the result through GetCode, Failed or GetReturnParameter. GetInstance builds the instance
 * under a static lock, starts a background notifier and polls every 200 ms until
 * UIRequestHandler.NeedSharedSecret is cleared or DestroyInstance raises the shutdown flag;
 * DestroyInstance then stops the keep-alive, tells the agent the notifier is gone and stops it.
 * Restore-directory queries retry once after asking the agent to rebuild its retrieve cache, and
 * transfer status retries once after a second. The migration properties each fetch the account
 * action status reply and classify it by action type, status and error code.
 */
using System;
using System.Diagnostics;
using System.Windows.Threading;
using PeldeRel.Source.AsyncHelpers;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Source.SOAP;
using Connected.Shared.Utils;
using log4net;
using PeldeRel.Source.SOAP.Protocol;
using PeldeRel.Source.BackgroundService;

namespace PeldeRel.Source 
{
    using PeldeRel.Source.Exceptions;
    using PeldeRel.Source.Rules;
    using Connected.Shared.Security;
    using TransferInformation = PeldeRel.Source.BackupService.TransferInformation;

    /// <summary>
    /// The constructor is private, so callers get an instance only through GetInstance, or the mock
    /// installed by SetUnitTestMode; both are returned as IAgentServiceApi.
    /// </summary>
    public class SoapAgentServiceApi : IAgentServiceApi
    {
        

        /// <summary>
        /// Shared by the static lifecycle methods and every instance operation.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(SoapAgentServiceApi));
        /// <summary>
        /// Guards every write to _serviceInstance and _notifier in this class. GetInstance also
        /// holds it for the whole shared-secret wait, so DestroyInstance, ResetConnection and
        /// SetUnitTestMode block until that wait ends.
        /// </summary>
        private static readonly object ThreadLock = new object();

        /// <summary>
        /// Plain int codes compared against the status field of the account action status reply, so
        /// they must match the agent's numbering exactly.
        /// </summary>
        private static class AccountActionStatusStates
        {
            /// <summary>
            /// A reply with this status makes IsMigrationInProgress, WasMigrationAlreadyRequested
            /// and HasMigrationCompleted all false; HasMigrationFailed ignores status and looks
            /// only at the error code and action type.
            /// </summary>
            public const int NoRegistrationOrRecoveryHasHappened = 0;
            /// <summary>
            /// Accepted by both IsMigrationInProgress and WasMigrationAlreadyRequested.
            /// </summary>
            public const int RegistrationOrRecoveryInProgress = 1;
            /// <summary>
            /// Accepted by WasMigrationAlreadyRequested and, together with a zero error code, by
            /// HasMigrationCompleted.
            /// </summary>
            public const int RegistrationOrRecoveryInCompleted = 2;
        }


        //Unlike most C# code today this class is designed to be a singleton
        private static IAgentServiceApi _serviceInstance;
        /// <summary>
        /// Holds the SOAP stub and the keep-alive thread; every instance operation goes through it.
        /// It is readonly, so a fresh connection means discarding the instance (ResetConnection or
        /// DestroyInstance) and calling GetInstance again.
        /// </summary>
        private readonly AgentServiceConnection _connection;
        /// <summary>
        /// Static, so it outlives any one instance: GetInstance replaces it each time it builds an
        /// instance, and only DestroyInstance stops it and sets it to null.
        /// </summary>
        private static BackgroundService.BackgroundNotifier _notifier;
        /// <summary>
        /// Only DestroyInstance assigns it, and only to true. Nothing here sets it back, so after a
        /// destroy any later GetInstance skips the shared-secret wait entirely.
        /// </summary>
        private static bool _shuttingDown;

        //It turns out soapHttpClientProtocol is not thread safe for issuing soap calls asynchronously
        //so we are using synchronous wrappers

        private SoapAgentServiceApi()
        {
            // The stub exists only after this connection is built, so the event subscription below
            // must follow it. Because the subscription has to run on a thread with a message loop,
            // the first GetInstance call, which runs this constructor, is expected on the UI
            // thread.
            _connection = new AgentServiceConnection();
            //Setting the eventHandler for the async events that are raised by the SOAP Agent
            //PLEASE PLEASE NOTE THAT THIS MUST BE DONE IN A THREAD THAT HAS MESSAGE LOOP i.e. THE UI THREAD
            _connection.ServiceStub.ValidateTechIdAndPasswordCompleted +=
                       UIRequestHandler.ValidateTechIdAndPasswordEventHandler;
        }

        /// <summary>
        /// Returns the singleton, creating it on first use. Creation does more than construct: it
        /// restarts the notifier and blocks the caller until a shared secret arrives or a shutdown
        /// begins.
        /// </summary>
        public static IAgentServiceApi GetInstance()
        {
            // Unlocked fast path. Once the field is set, callers return at once without locking,
            // starting a notifier or waiting.
            if (_serviceInstance == null)
            {
                lock (ThreadLock)
                {
                    // Re-checked under the lock so two threads that both saw null build only one
                    // connection. The notifier start and the wait below sit outside this inner
                    // check, so they run for every caller that reached the lock.
                    if (_serviceInstance == null)
                    {
                        _serviceInstance = new SoapAgentServiceApi();
                    }
                    // Raised before the notifier starts, so the loop below ends only on a change
                    // made after this point. Something outside this class must clear it, or
                    // DestroyInstance must set _shuttingDown.
                    UIRequestHandler.NeedSharedSecret = true;
                    // Each pass through here creates and starts a new notifier and replaces the
                    // reference held in _notifier.
                    _notifier = new BackgroundNotifier();
                    _notifier.Start();
                    // Polls every 200 ms while still holding ThreadLock. _shuttingDown is written
                    // by DestroyInstance before it takes the lock, which is the only way a
                    // shutdown can end this loop. Example: a secret that arrives after about one
                    // second costs roughly five iterations and five debug lines.
                    while (UIRequestHandler.NeedSharedSecret && !_shuttingDown)
                    {
                        Log.Debug("Waiting for shared secret to return.");
                        System.Threading.Thread.Sleep(200);
                    }
                    // Also logged when the loop ended because of shutdown rather than a secret.
                    Log.Info("Received shared secret.");
                }
            }

            // After SetUnitTestMode this is the MockAgentService, returned with no connection,
            // notifier or wait, because the field is already non-null.
            return _serviceInstance;
        }

        /// <summary>
        /// Teardown order: stop the keep-alive, tell the agent the notifier is unavailable, then
        /// stop the notifier and drop both references.
        /// </summary>
        public static void DestroyInstance()
        {
            Log.Debug("Trying to destroy the soap instance.");
            // Set before taking the lock because GetInstance may hold ThreadLock inside its wait
            // loop. That loop sees this flag and releases the lock; without the early write, this
            // method would block behind a secret that might never come.
            _shuttingDown = true;
            lock(ThreadLock)
            {
                // Every step sits in one try, so an exception at any point skips the remaining
                // steps. For example, if KillKeepAlive throws, the notifier is not stopped and
                // both fields keep their values, and the exception is only logged.
                try
                {
                    if (_serviceInstance != null)
                    {
                        // These calls go through the interface, so with the unit-test mock
                        // installed they reach MockAgentService rather than the SOAP stub.
                        _serviceInstance.KillKeepAlive();
                        Log.Debug("Killed the keep alive.");
                        // Reports false with process id 0. The bool this call returns is ignored
                        // here; only an exception would divert the sequence.
                        _serviceInstance.BackGroundNotifierAvailable(false, 0);
                        Log.Debug("Notified the agent that bkg notifier is unavailable.");
                    }
                    Log.Debug("trying to stop the notifier.");
                    // Checked separately from the instance because ResetConnection can clear
                    // _serviceInstance while leaving a running notifier in _notifier.
                    if (_notifier != null)
                    {
                        _notifier.Stop();
                        Log.Debug("notifier stopped");
                    }
                    // Both cleared so the next GetInstance builds a new connection and starts a
                    // new notifier.
                    _serviceInstance = null;
                    _notifier = null;
                }
                catch(Exception ex)
                {
                    Log.Warn("Eating exception in shutdown: " + ex);                   
                }
            }
        }

        public void ProfileSync()
        {
            // For void operations the delegate returns 0, only so that ExecuteSoapCall has a
            // result type to infer; the value is never read.
            _connection.ExecuteSoapCall(() =>
            {
                _connection.ServiceStub.forceProfileSync();
                return 0;
            });
        }

        /// <summary>
        /// Drops only the instance reference. The notifier, and the old connection's keep-alive
        /// thread if one was launched, are not touched, and the next GetInstance builds a new
        /// connection, starts another notifier and waits for the secret again unless a shutdown has
        /// begun.
        /// </summary>
        public static void ResetConnection()
        {
            lock (ThreadLock)
            {
                _serviceInstance = null;
            }
        }

        /// <summary>
        /// Static so a secret can be passed on before, or while, GetInstance is waiting; it does
        /// not take ThreadLock, which GetInstance holds during that wait.
        /// </summary>
        public static void NewSharedSecret(string secret)
        {
            UIRequestHandler.NewSharedSecret(secret);
        }

        #region Unit Test Specific Stuff

        //This function intended to be only called by Unit tests.
        public static void SetUnitTestMode()
        {
            // Replaces any existing instance under the lock. GetInstance then sees a non-null
            // field and returns the mock without building a connection or notifier.
            lock (ThreadLock)
            {
                _serviceInstance = new MockAgentService();
            }
        }

        #endregion

        /// <summary>
        /// Starts the connection's keep-alive thread in the background; KillKeepAlive, which
        /// DestroyInstance calls, stops it.
        /// </summary>
        public void KeepAlive()
        {
            Log.Info("Lanching Keep Alive thread on the background.");
            _connection.LaunchKeepAliveThread();
        }


        public void IncludeFile(String path)
        {
            // The path is encoded to bytes by StringEncoder inside the delegate, so any encoding
            // failure is raised within ExecuteSoapCall, the same way a SOAP failure is.
            _connection.ExecuteSoapCall(() =>
            {
                var file = StringEncoder.EncodeString(path);
                // The second argument is true for both file include and exclude on the backup
                // side, while the restore-side file calls pass false.
                _connection.ServiceStub.IncludeFile(file, true);
                return 0;
            });
        }

        public void ExcludeFile(String path)
        {
            _connection.ExecuteSoapCall(() =>
            {
                var file = StringEncoder.EncodeString(path);
                _connection.ServiceStub.ExcludeFile(file, true);
                return 0;
            });
        }

        public void IncludeFolder(String path)
        {
            // Sends the same stub call as IncludeFolderForBackup; the two methods differ only in
            // delegate syntax.
            _connection.ExecuteSoapCall(() =>
            {
                var folderpath = StringEncoder.EncodeString(path);
                _connection.ServiceStub.IncludeFolder(folderpath);
                return 0;
            });
        }

        public void ExcludeFolder(String path)
        {
            _connection.ExecuteSoapCall(() =>
            {
                var folderpath = StringEncoder.EncodeString(path);
                _connection.ServiceStub.ExcludeFolder(folderpath);
                return 0;
            });
        }

        public DateTime GetNextScheduledBackup()
        {
            // The agent returns its own date encoding, which TdateConverter turns into a DateTime
            // inside the delegate, so the caller receives the converted value.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       var nextscheduledBackup = _connection.ServiceStub.GetNextScheduledBackup();
                                                       return TdateConverter.FromTdate(nextscheduledBackup);
                                                   }).GetReturnParameter();
        }

        public void IncludeFolderForBackup(String folder)
        {
            // Encodes the folder inline, the same conversion IncludeFolder performs.
            _connection.ExecuteSoapCall(delegate
                                            {
                                                _connection.ServiceStub.IncludeFolder(StringEncoder.EncodeString(folder));
                                                return 0;
                                            });
        }

        public void StartScan()
        {
            // Requests a scan only. IsScanning reports whether one is running, and
            // IsRetrieveFileCacheValid can be used to detect that cached restore data is out of
            // date.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.StartScan();
                        return 0;
                    }
                );
        }

        public void SetUserRules(String rulesXml)
        {
            // The rules XML is sent as plain text, unlike paths, which are always encoded first.
            _connection.ExecuteSoapCall(delegate
            {
                _connection.ServiceStub.SetUserRules(rulesXml);
                return 0;
            }
                );
        }

        public Rules.Rules GetUserRules()
        {            
            // The XML is turned back into a Rules object inside the delegate, so a malformed reply
            // fails within ExecuteSoapCall rather than in the caller.
            return _connection.ExecuteSoapCall(delegate
            {
                var rulesXml = _connection.ServiceStub.GetUserRules();
                return RulesSerializer.DeserializeRules(rulesXml);
            }
                                                 ).GetReturnParameter();            
        }

        public bool Backup()
        {
            var result = true;
            // The delegate returns null, and a null literal has no type to infer from, so the type
            // argument is given explicitly. The extra true argument is also used by the other
            // calls that inspect GetCode themselves.
            var exec = _connection.ExecuteSoapCall<object>(delegate
                                         {
                                             _connection.ServiceStub.Backup();
                                             return null;
                                         }, true
                );            
            // Any code other than Success makes this return false and log the code; the caller
            // gets no exception from this method.
            if (exec.GetCode() != SoapOperationResultCode.Success)
            {
                result = false;
                Log.Error(string.Format("{0}:{1}", "Backup SOAP Call failed. Soap Result Code", exec.GetCode()));
            }

            return result;
        }

        public bool Restore()
        {
            var result = true;
            // Same pattern as Backup: explicit object type for the null return, true flag, and a
            // code check that turns failure into false.
            var exec = _connection.ExecuteSoapCall<object>(() =>
                                         {
                                             _connection.ServiceStub.Restore();
                                             return null;
                                         }, true
                );
            // Any non-Success code is logged and reported as false.
            if (exec.GetCode() != SoapOperationResultCode.Success)
            {
                result = false;
                Log.Error(string.Format("{0}:{1}", "Restore SOAP Call failed. Soap Rsult Code", exec.GetCode()));
            }

            return result;
        }

        public void SetBackupSchedule(CNSScheduleInfo schedule)
        {
            // The schedule object is passed through unchanged; GetBackupSchedule reads it back.
            _connection.ExecuteSoapCall(() =>
            {
                _connection.ServiceStub.SetBackupSchedule(schedule);
                return 0;
            }
                );
        }

        public CNSPasswordRequired GetPasswordRequired(CNSPasswordRequired pwdRqd)
        {
            // The passed object is both the request and the template for the reply; the agent's
            // returned object, not the argument, is what comes back.
            return _connection.ExecuteSoapCall(
                () =>
                    {
                        return _connection.ServiceStub.GetPasswordRequired(pwdRqd);
                    }
                ).GetReturnParameter();
        }

        /// <summary>
        /// Asynchronous method to start the agent process to prepare for the retrieve
        /// </summary>
        /// <Context>User interface Process</Context>
        public void PrepareForRetrieve()
        {            
            // Read outside the delegate; Process.Id is a non-negative int, so the cast to the
            // stub's uint keeps its value.
            var pid = (uint)Process.GetCurrentProcess().Id;
            _connection.ExecuteSoapCall(() =>
                                            {
                                                _connection.ServiceStub.PrepareForRetrieve(pid);
                                                return 0;
                                            }
                );            
        }

        /// <summary>
        /// This methodhelps the UI process to determine if any backup or scan activity
        /// ocurred that could cause it's cache of the retrieve tree to be invalid.
        /// </summary>
        /// <returns></returns>
        public bool IsRetrieveFileCacheValid()
        {
            // Also used by the restore-directory methods to decide whether a failed query is worth
            // a cache rebuild and retry.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.
                                                               ServiceStub.IsRetrieveFileCacheValid();
                                                   }
                ).GetReturnParameter();
        }

        public CNSRootInfo GetRootInfo()
        {
            // Plain pass-through; the delegate's return type sets the result type.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.GetRootInfo();
                                                   }
                ).GetReturnParameter();
        }

        public CNSFolderInfo GetBackupNodeInfo(string folder)
        {
            // The folder path is encoded before sending, as for every path argument on the backup
            // side.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.GetBackupNodeInfo(
                                                               StringEncoder.
                                                                   EncodeString(folder));
                                                   }
                ).GetReturnParameter();

        }

        public CNSFileInfo GetBackupFileInfo(string file)
        {
            // Same encoding as the folder query, applied to a single file path.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetBackupFileInfo(
                                                                   StringEncoder.
                                                                       EncodeString(file));
                                                   }
                ).GetReturnParameter();
        }

        public CNSBasicFolderInfo[] GetBasicRestoreDirectoryInfo(string folder)
        {
            // The true flag is passed so the code can be examined below instead of the result
            // being taken directly.
            var result = _connection.ExecuteSoapCall(() =>
            {
                return _connection.ServiceStub.GetBasicRestoreDirectoryInfo(StringEncoder.EncodeString(folder));
            }, true);            
            // Success returns at once, with no cache check.
            if (result.GetCode() == SoapOperationResultCode.Success)
                return result.GetReturnParameter();

            // Only a SOAP failure leads to the cache path. Example: if the cache is invalid and
            // rebuilding takes about a second, the loop below makes roughly five progress calls
            // before a single retry, whose result is returned without a code check. There is no
            // upper bound on that wait.
            if (result.GetCode() == SoapOperationResultCode.SoapFailure)
            {
                // A valid cache leaves no rebuild to try, so the failure is reported as an
                // exception.
                if (!IsRetrieveFileCacheValid())
                {                    
                    //Kick off the process of repopulating the cache 
                    PrepareForRetrieve();
                    //Wait for the agent to finish creating the cache.
                    while (IsUIFileCachePopulationInProgress())
                    {
                        // Each 200 ms pause is followed by another SOAP call to
                        // IsUIFileCachePopulationInProgress, on the calling thread.
                        System.Threading.Thread.Sleep(200);
                    }
                    //Now try again to get the original data.
                    return _connection.ExecuteSoapCall(() =>
                                                           {
                                                               return
                                                                   _connection.
                                                                       ServiceStub.
                                                                       GetBasicRestoreDirectoryInfo(
                                                                           StringEncoder
                                                                               .
                                                                               EncodeString
                                                                               (folder));
                                                           }
                        ).
                        GetReturnParameter();
                }                
                // Reached when the SOAP failure occurred while the agent still reported a valid
                // cache.
                throw new Exception("Unable to retrieve restore directory info.");
            }

            //Some other exception occurred
            throw new Exception("Unable to retrieve restore directory info.");
            
        }

        public CNSBasicFolderInfo[] GetBasicBackupDirectoryInfo(string folder)
        {
            // Unlike the restore-side query, there is no code check or cache retry here.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.GetBasicBackupDirectoryInfo(
                                                               StringEncoder.
                                                                   EncodeString(folder));
                                                   }
                ).GetReturnParameter();
        }

        public CNSDirectoryInfo GetBackupDirectoryInfo(string folder)
        {
            // Backup-side detail query, with no retry.
            return _connection.ExecuteSoapCall(() =>
            {
                return
                    _connection.ServiceStub.
                        GetBackupDirectoryInfo(
                            StringEncoder.
                                EncodeString(folder));
            }
                                               ).GetReturnParameter();            
        }

        public CNSDirectoryInfo GetRestoreDirectoryInfo(string folder)
        {
            // Same recovery scheme as GetBasicRestoreDirectoryInfo, written as a switch over the
            // result code.
            var result = _connection.ExecuteSoapCall(() =>
            {
                return
                    _connection.ServiceStub.
                        GetRestoreDirectoryInfo(
                            StringEncoder.
                                EncodeString(folder));
            }, true
                                                     );
            // Three outcomes: Success returns the data; SoapFailure with an invalid cache rebuilds
            // the cache, waits and retries once; everything else throws.
            switch (result.GetCode())
            {
                case SoapOperationResultCode.Success:
                    return result.GetReturnParameter();
                // Cache rebuild path: PrepareForRetrieve, poll IsUIFileCachePopulationInProgress
                // every 200 ms without a limit, then retry once without the true flag.
                case SoapOperationResultCode.SoapFailure:
                    //There was a SOAP failure try to see if we can
                    //prepare for retrieve.
                    if (!IsRetrieveFileCacheValid())
                    {
                        //Kick off the process of repopulating the cache 
                        PrepareForRetrieve();
                        //Wait for the agent to finish creating the cache.
                        while (IsUIFileCachePopulationInProgress())
                        {
                            System.Threading.Thread.Sleep(200);
                        }
                        //Now try again to get the original data.
                        return _connection.ExecuteSoapCall(() =>
                                                               {
                                                                   return
                                                                       _connection
                                                                           .
                                                                           ServiceStub.
                                                                           GetRestoreDirectoryInfo(
                                                                               StringEncoder
                                                                                   .
                                                                                   EncodeString
                                                                                   (folder));
                                                               }
                            ).
                            GetReturnParameter();
                    }
                    // SOAP failure while the agent reports a valid cache.
                    throw new Exception("Unable to retrieve restore directory info.");
                // Any code other than Success or SoapFailure.
                default:
                    throw new Exception("Unable to retrieve restore directory info.");
            }
        }

        public bool IsUIFileCachePopulationInProgress()
        {
            // Polled by both restore-directory retry loops; if it kept returning true, those loops
            // would never end.
            return _connection.ExecuteSoapCall(() =>
            {
                return
                    _connection.
                        ServiceStub.IsUIFileCachePopulationInProgress();
            }
                ).GetReturnParameter();
        }

        public void SetRestoreAsOfDate(DateTime? date)
        {
            // A null date is sent as 0. A value goes through TdateConverter.ToTdate and an
            // explicit cast to the uint the stub takes.
            uint tdate = 0;
            if (date != null)
            {
                tdate = (uint) TdateConverter.ToTdate((DateTime) date);                
            }            
            _connection.ExecuteSoapCall(() =>
                                            {
                                                // The captured tdate is computed before the call, so
                                                // conversion errors surface outside ExecuteSoapCall.
                                                _connection.ServiceStub.SetRestoreAsOfDate(tdate);
                                                return 0;
                                            }                                            
                );
        }

        public CNSFindResult FindFirstMatch(string pattern, string domain)
        {
            // Only the domain is encoded; the pattern goes as a plain string.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.FindDirectoryInfo(
                                                               pattern,
                                                               StringEncoder.
                                                                   EncodeString(domain), true);
                                                   }
                ).GetReturnParameter();
        }

        public CNSFindResult FindNextMatch()
        {   
            // Takes no arguments, so the search position set up by FindFirstMatch is kept outside
            // this class; calling this before FindFirstMatch relies on whatever the agent does in
            // that case.
            return _connection.ExecuteSoapCall(() => _connection.ServiceStub.FindNextDirectoryInfo()).GetReturnParameter();
        }

        public CNSTransferStatus GetTransferStatus()
        {
            
            // First attempt with the true flag, so the code can be checked.
            var result =
                _connection.ExecuteSoapCall(
                    delegate
                        {
                            return _connection.ServiceStub.GetTransferStatus();
                        }, true);

            // Example: if the first call fails, the code is logged, the thread sleeps 1000 ms and
            // the call is repeated once. If the second call succeeds, its status is returned; if
            // it fails too, the code is put into an exception.
            if (result.GetCode() != SoapOperationResultCode.Success)
            {
                Log.Error(string.Format("{0}:{1}", "GetTransferStatus SOAP Call failed. Soap Result Code", result.GetCode()));
                //Sleep for a sec
                System.Threading.Thread.Sleep(1000);                
                result =
                    _connection.ExecuteSoapCall(
                        delegate
                            {
                                return _connection.ServiceStub.GetTransferStatus();
                            }, true);                
            }
            // Re-checked after the retry, so a second failure throws rather than returning a
            // default parameter.
            if (result.GetCode() != SoapOperationResultCode.Success)
                throw new Exception("Could not get transfer status.  Error code: " + result.GetCode());
            return result.GetReturnParameter();
        }

        public bool isAnyProtocolActivityInProgress()
        {
            // Plain pass-through returning the agent's bool.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               IsAnyProtocolActivityInProgress();
                                                   }
                ).GetReturnParameter();
        }

        public CNSBackupLimitSettings GetBackupLimitSettings()
        {
            // Returns the agent's limit settings object as is.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetBackupLimitSettings();
                                                   }
                ).GetReturnParameter();
        }

        public void CancelBackup()
        {
            // Synchronous cancel: the call returns when the stub call does.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.CancelBackup();
                        return 0;
                    }
                );
        }

        public void CancelBackupAsync()
        {
            // Sends the agent's asynchronous cancel variant, still through ExecuteSoapCall.
            _connection.ExecuteSoapCall(
                delegate
                {
                    _connection.ServiceStub.CancelBackupAsync();
                    return 0;
                }
                );
        }

        public void CancelRestore()
        {
            // Restore-side counterpart of CancelBackup.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.CancelRestore();
                        return 0;
                    }
                );
        }

        public void IncludeRestoreFile(String path, uint tdate)
        {
            // Restore file selection carries a date; the second argument is false here, where the
            // backup-side file calls pass true.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                byte[] file = StringEncoder.EncodeString(path);
                                                _connection.ServiceStub.AddRestoreFile(file, false, tdate);
                                                return 0;
                                            }
                );
        }

        public void ExcludeRestoreFile(String path, uint tdate)
        {
            // Mirrors IncludeRestoreFile with the same false flag and date.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                byte[] file = StringEncoder.EncodeString(path);
                                                _connection.ServiceStub.RemoveRestoreFile(file, false, tdate);
                                                return 0;
                                            }
                );
        }

        public void IncludeRestoreFolder(String path, uint tdate)
        {
            // Calls AddRestoreFolder with only the encoded folder; the tdate parameter is not
            // passed to the stub.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                byte[] folder = StringEncoder.EncodeString(path);
                                                _connection.ServiceStub.AddRestoreFolder(folder);
                                                return 0;
                                            }
                );
        }

        public void ExcludeRestoreFolder(String path)
        {
            // Mirrors IncludeRestoreFolder.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                byte[] folder = StringEncoder.EncodeString(path);
                                                _connection.ServiceStub.RemoveRestoreFolder(folder);
                                                return 0;
                                            }
                );
        }

        public uint ValidateTechIdAndPassword(String id, String password)
        {
            // Blocking variant; it returns the agent's uint result code.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               ValidateTechIdAndPassword(id,
                                                                                         password);
                                                   }
                ).GetReturnParameter();
        }


        /// <summary>
        /// This method validates the techid and password asynchronously.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="password"></param>
        /// <param name="eventDispatcher"></param>
        /// <param name="asyncCompletedUIHandler"></param>
        public void ValidateTechIdAndPasswordAsync(String id, String password, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> asyncCompletedUIHandler) 
        {
            //We will build the soapClientAsyncResponse which will hold the information needed for the 
            //UI event to be raised and the event handler that will in turn contain the UI handler as a data member.
            var asyncResponse = new SoapClientAsyncResponse<AsyncEventArgsGeneric<DeviceStatus>>{EventDispatcher = eventDispatcher,
                                                                                                     AsyncCompletedUIEventHandler = asyncCompletedUIHandler};
            // Bypasses ExecuteSoapCall. asyncResponse travels as the stub's user state, and
            // completion arrives through the ValidateTechIdAndPasswordCompleted handler subscribed
            // in the constructor, which can use the dispatcher and UI handler stored in
            // asyncResponse.
            _connection.ServiceStub.ValidateTechIdAndPasswordAsync(id, password,asyncResponse);
        }

        public void SetTechIdAndPassword(String id, String password)
        {
            // Sends the credentials as plain strings, like the validation call.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                _connection.ServiceStub.SetTechIdAndPassword(id,
                                                                                             password);
                                                return 0;
                                            }
                );
        }

        public void SetReplaceExisting(bool replace)
        {
            // Sets whether the restore overwrites existing files; this is a pass-through.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                _connection.ServiceStub.SetReplaceExisting(replace);
                                                return 0;
                                            }
                );
        }

        public void SetAlternateRestorePath(String path, bool preserveDirStructure)
        {
            // The path is sent as a plain string here, not encoded like the selection paths.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                _connection.ServiceStub.SetAlternateRestorePath(path, preserveDirStructure);
                                                return 0;
                                            }
                );
        }

        public bool IsRetrievePreferenceSet()
        {
            // Returns the agent's bool directly.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               IsRetrievePreferenceSet();
                                                   }
                ).GetReturnParameter();
        }

        public CNSSelectionStatus GetBackupFileSelectionSummary()
        {
            // Backup-side counterpart of GetRestoreFileSelectionSummary.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetBackupFileSelectionSummary();
                                                   }
                ).GetReturnParameter();
        }

        public String GetLogs()
        {
            // Uses the true flag but returns GetReturnParameter without checking the code.
            return _connection.ExecuteSoapCall(() =>
            {
                return
                    _connection.ServiceStub.
                        GetLogs(0);
            }, true
                                               ).GetReturnParameter();
        }

        public String GetLatestLog(uint logType)
        {
            // The caller's log type is sent as the second argument.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetLatestLog(0, logType);
                                                   }
                ).GetReturnParameter();            
        }

        public String GetLogEventDetails(UInt64 logEventID)
        {
            // The agent sends the detail compressed; it is decompressed to text inside the
            // delegate, so decompression errors fail within ExecuteSoapCall.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       var compressedData =
                                                           _connection.ServiceStub.
                                                               GetLogDetail(logEventID);
                                                       return StringEncoder.GZipUncompressString(compressedData);
                                                   }
                ).GetReturnParameter();            
        }

        public CNSScheduleInfo GetBackupSchedule()
        {
            // Counterpart of SetBackupSchedule.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.GetBackupSchedule();
                                                   }
                ).GetReturnParameter();
        }

        public CNSPermissionSettings GetPermissionSettings()
        {
            // Counterpart of SetPermissionSettings.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.GetPermissionSettings();
                                                   }
                ).GetReturnParameter();
        }

        public void SetPermissionSettings(CNSPermissionSettings settings)
        {

            // Settings object sent unchanged.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.SetPermissionSettings(settings);
                        return 0;
                    }
                );
        }

        public CNSBackupSettings GetBackupSettings()
        {
            // Counterpart of SetBackupSettings.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.GetBackupSettings();
                                                   }
                ).GetReturnParameter();            
        }

        public void SetBackupSettings(CNSBackupSettings settings)
        {            
            // Settings object sent unchanged.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.SetBackupSettings(settings);
                        return 0;
                    }
                );
        }


        public bool IsScanning()
        {
            // Returns the agent's bool directly.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.IsScanning();
                                                   }
                ).GetReturnParameter();
        }

        public bool IsBackupFileCacheValid()
        {
            // Backup-side counterpart of IsRetrieveFileCacheValid, with no retry logic tied to it
            // in this class.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.IsBackupFileCacheValid();
                                                   }
                ).GetReturnParameter();
        }

        public CNSUserProfile GetUserProfile()
        {
            // Stub method names are used as the stub defines them, including lower-case ones.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.getUserProfile();
                                                   }
                ).GetReturnParameter();            
        }

        public void SetUserProfile()
        {
            // No profile data is sent; the stub call takes no arguments.
            _connection.ExecuteSoapCall(() =>
                                            {
                                                _connection.ServiceStub.userProfileUpdate();
                                                return 0;
                                            }
                );
        }

        public CNSStrings GetCategories()
        {
            // Returns the agent's category names as a CNSStrings.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.GetCategoryNames();
                                                   }
                ).GetReturnParameter();
        }

        public CNSFileSearchResults FindMatchingFiles(CNSFileSearchParams pParams)
        {
            // Search parameters are passed through unchanged.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.FindMatchingFiles(
                                                               pParams);
                                                   }
                ).GetReturnParameter();
        }

        public bool BackGroundNotifierAvailable(bool available, uint processId)
        {
            // Explicit object type because the delegate returns null.
            var result = _connection.ExecuteSoapCall<object>(() =>
                                  {
                                      _connection.ServiceStub.BackGroundNotifierAvailable(available, processId);
                                      return null;

                                  }
                );
            // True unless the call Failed; DestroyInstance calls this with false and 0 and ignores
            // the result.
            return !result.Failed();  
        }

        public void BackGroundNotifierAvailableAsync(bool available, uint processId)
        {
            // Begins the call directly on the stub with no callback and no state, so this method
            // returns without learning the outcome.
            _connection.ServiceStub.BeginBackGroundNotifierAvailable(available, processId, null, null);
        }

        public uint UpdateUserPassword(string oldPassword, string newPassword)
        {            
            return 1;
        }

        public CNSBackupDates GetBackupDates()
        {
            // Returns the dates the agent has backups for.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.GetBackupDates();
                                                   }
                ).GetReturnParameter();
        }

        public CNSUserInfo[] GetUserHomeFoldersForBackup(bool includeSelectionInfo, bool includeLibraries)
        {
            // Both flags are passed through to the agent unchanged.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.GetUserHomeFoldersForBackup(includeSelectionInfo, includeLibraries);
                                                   }                                                   
                ).GetReturnParameter();
        }

        public CNSUserLibraryInfo GetUserLibrariesForBackup(string user, bool includeSelectionInfo, bool includeFolders)
        {
            // Library listing for one user, flags passed through.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.GetUserLibrariesForBackup(user, includeSelectionInfo, includeFolders);
                                                   }
                ).GetReturnParameter();
        }

        public CNSFolderInfo[] GetUserLibraryFoldersForBackup(string library, bool includeSelectionInfo)
        {            
            // True flag, but the parameter is returned without inspecting the code.
            var info =
                _connection.ExecuteSoapCall(
                    () => { return _connection.ServiceStub.GetUserLibraryFoldersForBackup(library, includeSelectionInfo); }, true);
            return info.GetReturnParameter();
        }

        public CNSUserInfo[] GetUserHomeFoldersForRestore(bool includeSelectionInfo, bool includeLibraries)
        {            
            // The restore-side methods call the stub's Retrieve-named operations.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetUserHomeFoldersForRetrieve(
                                                                   includeSelectionInfo,
                                                                   includeLibraries);
                                                   }
                ).GetReturnParameter();
        }

        public CNSUserLibraryInfo GetUserLibrariesForRestore(string user, 
            bool includeSelectionInfo, bool includeFolders)
        {
            // Restore-side counterpart of GetUserLibrariesForBackup.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetUserLibrariesForRetrieve(user,
                                                                                           includeSelectionInfo,
                                                                                           includeFolders);
                                                   }
                ).GetReturnParameter();
        }

        public CNSFolderInfo[] GetUserLibraryFoldersForRestore(string library, bool includeSelectionInfo)
        {
            // Same unchecked pattern as GetUserLibraryFoldersForBackup.
            var info =
                _connection.ExecuteSoapCall(
                    () =>
                    {
                        return _connection.ServiceStub.GetUserLibraryFoldersForRetrieve(library, includeSelectionInfo);
                    }, true);
            return info.GetReturnParameter();
            
        }

        public CNSProtectedFilesCountAndSize GetProtectedFilesSummary()
        {
            // Plain pass-through of the agent's summary.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetProtectedFilesSummary();
                                                   }
                ).GetReturnParameter();
        }

        public void RegisterNewAccount()
        {
            // Takes no arguments; compare CreateNewAccount, which sends an id, email and password.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.Register();
                        return 0;
                    }
                );
        }

        public void CreateNewAccount(String id, String email, String password)
        {
            // Credentials and email are sent as plain strings.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.createNewAccount(id, email, password);
                        return 0;
                    }
                );
        }

        public void Goodbye()
        {
            // Pass-through to the agent's GoodBye operation.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.GoodBye();
                        return 0;
                    }
                );
        }

        public void KillKeepAlive()
        {
            // Delegates to the connection, which owns the keep-alive thread started by KeepAlive.
            _connection.KillKeepAlive();
        }

        public bool IsRegistered()
        {
            // Defaults to false, so a failed call and "not registered" look the same to the
            // caller.
            var registered = false;
            var result = _connection.ExecuteSoapCall(
                () =>
                {
                    return _connection.ServiceStub.IsRegistered();
                }
                );

            // The agent's answer is read only when the call did not fail.
            if (!result.Failed())
                registered = result.GetReturnParameter();

            return registered;
        }


        public CNSLibraryInfo IncludeUserLibrary(string library)
        {
            // Returns the agent's updated library info after the change.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               IncludeUserLibrary(library);
                                                   }
                ).GetReturnParameter();
        }

        public CNSLibraryInfo ExcludeUserLibrary(string library)
        {
            // Same as IncludeUserLibrary but excluding.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               ExcludeUserLibrary(library);
                                                   }
                ).GetReturnParameter();
        }

        public CNSUserInfo IncludeUserHomeFolder(string user)
        {
            // Returns the agent's updated user info after the change.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return _connection.ServiceStub.IncludeUserHomeFolder(user);
                                                   }
                ).GetReturnParameter();
        }

        public CNSUserInfo ExcludeUserHomeFolder(string user)
        {
            // Same as IncludeUserHomeFolder but excluding.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               ExcludeUserHomeFolder(user);
                                                   }
                ).GetReturnParameter();
        }

        public CNSSelectionStatus GetRestoreFileSelectionSummary()
        {
            // Restore-side counterpart of GetBackupFileSelectionSummary.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetRestoreFileSelectionSummary();
                                                   }
                ).GetReturnParameter();
        }

        public string GetAgentServiceVersion()
        {
            // Returns the agent's version string as is.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetAgentServiceVersion();
                                                   }
                ).GetReturnParameter();
        }

        public CNSAgentUpgradeSummary GetAgentUpgradeSummary()
        {
            // Plain pass-through of the agent's upgrade summary.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.GetAgentUpgradeSummary();
                                                   }
                ).GetReturnParameter();
        }

        public void RescanBackupDirectory(string path)
        {
            // The path is sent unencoded, unlike the include and exclude calls.
            _connection.ExecuteSoapCall(
                delegate
                {
                    _connection.ServiceStub.RescanBackupDirectory(path);
                    return 0;
                }
                );
        }


        public string GetAgentServiceAccountNumber()
        {
            // Returns the account number as the agent reports it.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetAgentServiceAccountNumber
                                                               ();
                                                   }
                ).GetReturnParameter();
        }

        public CNSNotificationSettings GetNotificationSettings()
        {
            // Counterpart of SetNotificationSettings.
            return _connection.ExecuteSoapCall(() =>
                                                   {
                                                       return
                                                           _connection.ServiceStub.
                                                               GetNotificationSettings();
                                                   }
                ).GetReturnParameter();            
        }

        public void SetNotificationSettings(CNSNotificationSettings settings)
        {            
            // Settings object sent unchanged.
            _connection.ExecuteSoapCall(
                delegate
                {

                    _connection.ServiceStub.SetNotificationSettings(settings);
                    return 0;
                }
                );
        }


        public void SetAccountExpired(bool newValue)
        {
            // Sends the new flag; IsAccountExpired reads the agent's value back.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.SetAccountExpired(newValue);
                        return 0;
                    }
                );
        }


        public void RecoverAccount(string accountNumber)
        {
            // The account number is sent as a plain string.
            _connection.ExecuteSoapCall(
                delegate
                    {
                        _connection.ServiceStub.recoverAccount(accountNumber);
                        return 0;
                    }
                );
        }

        public bool IsAccountExpired()
        {
            // Defaults to false, so a failed call reads as "not expired".
            var isAccountExpired = false;
            var result = _connection.ExecuteSoapCall(
                () =>
                    {
                        return _connection.ServiceStub.IsAccountExpired();
                    }
                );

            // The agent's answer is used only when the call did not fail.
            if (!result.Failed())
                isAccountExpired = result.GetReturnParameter();

            return isAccountExpired;
        }

        public void ClearRetrieveRules()
        {
            // Pass-through with no arguments.
            _connection.ExecuteSoapCall(
                delegate
                {
                    _connection.ServiceStub.ClearRetrieveRules();
                    return 0;
                }
                );
        }

        public Boolean IsMigrationInProgress
        {
            get
            {
                // Each read makes a SOAP call. It is true only for an account recovery with status
                // 1; for example, recovery with status 2 gives false, and a null reply or a failed
                // call also gives false.
                var opResult =
                    _connection.ExecuteSoapCall(
                        () =>
                            {
                                var acctActionStatus = _connection.ServiceStub.GetAccountActionStatus();
                                if (acctActionStatus != null)
                                {
                                    Log.DebugFormat("IsMigrationInProgress - GetAccountActionStatus eAccountActionType={0}",
                                                    acctActionStatus.eAccountActionType);
                                    Log.DebugFormat("IsMigrationInProgress - GetAccountActionStatus errorCode={0}",
                                                    acctActionStatus.errorCode);
                                    Log.DebugFormat("IsMigrationInProgress - GetAccountActionStatus status={0}",
                                                    acctActionStatus.status);
                                    // The error code is not checked, so a reply with recovery,
                                    // status 1 and a nonzero error code makes this true and
                                    // HasMigrationFailed true at once.
                                    if (acctActionStatus.eAccountActionType ==
                                        SOAPLOGINTYPE.eLoginAccountRecovery
                                        &&
                                        acctActionStatus.status ==
                                        AccountActionStatusStates.RegistrationOrRecoveryInProgress)
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    Log.Debug("IsMigrationInProgress - GetAccountActionStatus returned NULL");
                                }
                                return false;
                            }
                        );
                return !opResult.Failed() && opResult.GetReturnParameter();
            }
        }


        public Boolean WasMigrationAlreadyRequested
        {
            get
            {
                // Like IsMigrationInProgress, but it also accepts status 2, so it stays true once
                // a recovery has finished. Example: recovery with status 0 gives false, status 1
                // or 2 gives true.
                var opResult =
                    _connection.ExecuteSoapCall(
                        () =>
                            {
                                var acctActionStatus = _connection.ServiceStub.GetAccountActionStatus();
                                if (acctActionStatus != null)
                                {
                                    Log.DebugFormat("WasMigrationAlreadyRequested - GetAccountActionStatus eAccountActionType={0}",
                                                    acctActionStatus.eAccountActionType);
                                    Log.DebugFormat("WasMigrationAlreadyRequested - GetAccountActionStatus errorCode={0}",
                                                    acctActionStatus.errorCode);
                                    Log.DebugFormat("WasMigrationAlreadyRequested - GetAccountActionStatus status={0}",
                                                    acctActionStatus.status);
                                    // No error-code check, so a failed recovery with status 1 or 2
                                    // still counts as already requested.
                                    if (acctActionStatus.eAccountActionType ==
                                        SOAPLOGINTYPE.eLoginAccountRecovery
                                        &&
                                        (acctActionStatus.status ==
                                         AccountActionStatusStates.RegistrationOrRecoveryInProgress
                                         ||
                                         acctActionStatus.status ==
                                         AccountActionStatusStates.RegistrationOrRecoveryInCompleted))
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    Log.Debug("WasMigrationAlreadyRequested - GetAccountActionStatus returned NULL");
                                }
                                return false;
                            }
                        );
                return !opResult.Failed() && opResult.GetReturnParameter();
            }
        }


        public bool HasMigrationCompleted
        {
            get
            {
                // The strictest of the checks: error code 0, account recovery and status 2 must
                // all hold. Example: recovery with status 2 and error code 3 gives false here and
                // true in HasMigrationFailed.
                var opResult =
                    _connection.ExecuteSoapCall(
                        () =>
                            {
                                var acctActionStatus = _connection.ServiceStub.GetAccountActionStatus();
                                if (acctActionStatus != null)
                                {
                                    Log.DebugFormat("IsMigrationCompleted - GetAccountActionStatus eAccountActionType={0}",
                                                    acctActionStatus.eAccountActionType);
                                    Log.DebugFormat("IsMigrationCompleted - GetAccountActionStatus errorCode={0}",
                                                    acctActionStatus.errorCode);
                                    Log.DebugFormat("IsMigrationCompleted - GetAccountActionStatus status={0}",
                                                    acctActionStatus.status);
                                    // All three conditions are needed; a completed status alone is
                                    // not enough.
                                    if (acctActionStatus.errorCode == 0
                                        &&
                                        acctActionStatus.eAccountActionType ==
                                        SOAPLOGINTYPE.eLoginAccountRecovery
                                        &&
                                        acctActionStatus.status ==
                                        AccountActionStatusStates.RegistrationOrRecoveryInCompleted)
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    Log.Debug("IsMigrationCompleted - GetAccountActionStatus returned NULL");
                                }
                                return false;
                            }
                        );
                return !opResult.Failed() && opResult.GetReturnParameter();
            }
        }



        public bool HasMigrationFailed
        {
            get
            {
                // Status is ignored: any nonzero error code on an account recovery counts as
                // failed, whether the status is 0, 1 or 2.
                var opResult =
                    _connection.ExecuteSoapCall(
                        () =>
                            {
                                var acctActionStatus = _connection.ServiceStub.GetAccountActionStatus();
                                if (acctActionStatus != null)
                                {
                                    Log.DebugFormat("HasMigrationFailed - GetAccountActionStatus eAccountActionType={0}",
                                                    acctActionStatus.eAccountActionType);
                                    Log.DebugFormat("HasMigrationFailed - GetAccountActionStatus errorCode={0}",
                                                    acctActionStatus.errorCode);
                                    Log.DebugFormat("HasMigrationFailed - GetAccountActionStatus status={0}",
                                                    acctActionStatus.status);
                                    // A non-recovery action type with an error is not reported as
                                    // a failed migration.
                                    if (acctActionStatus.errorCode != 0 &&
                                        acctActionStatus.eAccountActionType == SOAPLOGINTYPE.eLoginAccountRecovery)
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    Log.Debug("HasMigrationFailed - GetAccountActionStatus returned NULL");
                                }
                                return false;
                            }
                        );
                return !opResult.Failed() && opResult.GetReturnParameter();
            }
        }

      
        public CNSAccountActionStatus GetAccountActionStatus()
        {
            // Returns the raw reply for callers that need fields the migration properties don't
            // expose.
            var opResult =
                _connection.ExecuteSoapCall(
                    () =>
                        {
                            var acctActionStatus = _connection.ServiceStub.GetAccountActionStatus();
                            Log.DebugFormat("GetAccountActionStatus() - GetAccountActionStatus eAccountActionType={0}",
                                            acctActionStatus.eAccountActionType);
                            Log.DebugFormat("GetAccountActionStatus() - GetAccountActionStatus errorCode={0}",
                                            acctActionStatus.errorCode);
                            Log.DebugFormat("GetAccountActionStatus() - GetAccountActionStatus status={0}",
                                            acctActionStatus.status);
                            return acctActionStatus;
                        }
                    );
           
            // A failed call yields null, so callers must handle null as well as the reply's own
            // values.
            if (!opResult.Failed())
                return opResult.GetReturnParameter();

            return null;
        }

        public void CancelRegistration()
        {
            // Pass-through with no arguments; progress or outcome is read through the account
            // action status.
            _connection.ExecuteSoapCall(
                 delegate
                 {
                     _connection.ServiceStub.CancelRegistration();
                     return 0;
                 }
                 );
        }
    }
}
