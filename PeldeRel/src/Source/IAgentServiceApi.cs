using System;
using System.Windows.Threading;
using PeldeRel.Source.AsyncHelpers;
using Connected.ClusterAssignmentService.Datacontracts;

namespace PeldeRel.Source
{
    /// <summary>
    /// The calls the desktop makes on the local agent service. SoapAgentServiceApi makes them over
    /// SOAP; MockAgentService answers them in memory when the program runs with /mock.
    /// Paths are plain strings here; the SOAP side encodes them with StringEncoder.
    /// </summary>
    public interface IAgentServiceApi
    {
        void ProfileSync();
        void KeepAlive();

        void IncludeFile(String path);
        void ExcludeFile(String path);
        void IncludeFolder(String path);
        void ExcludeFolder(String path);
        DateTime GetNextScheduledBackup();
        void IncludeFolderForBackup(String folder);
        void StartScan();
        void SetUserRules(String rulesXml);
        Rules.Rules GetUserRules();
        bool Backup();
        bool Restore();
        void SetBackupSchedule(CNSScheduleInfo schedule);
        CNSPasswordRequired GetPasswordRequired(CNSPasswordRequired pwdRqd);
        void PrepareForRetrieve();
        bool IsRetrieveFileCacheValid();
        CNSRootInfo GetRootInfo();
        CNSFolderInfo GetBackupNodeInfo(string folder);
        CNSFileInfo GetBackupFileInfo(string file);
        CNSBasicFolderInfo[] GetBasicRestoreDirectoryInfo(string folder);
        CNSBasicFolderInfo[] GetBasicBackupDirectoryInfo(string folder);
        CNSDirectoryInfo GetBackupDirectoryInfo(string folder);
        CNSDirectoryInfo GetRestoreDirectoryInfo(string folder);
        bool IsUIFileCachePopulationInProgress();
        void SetRestoreAsOfDate(DateTime? date);
        CNSFindResult FindFirstMatch(string pattern, string domain);
        CNSFindResult FindNextMatch();
        CNSTransferStatus GetTransferStatus();
        bool isAnyProtocolActivityInProgress();
        CNSBackupLimitSettings GetBackupLimitSettings();
        void CancelBackup();
        void CancelBackupAsync();
        void CancelRestore();
        void IncludeRestoreFile(String path, uint tdate);
        void ExcludeRestoreFile(String path, uint tdate);
        void IncludeRestoreFolder(String path, uint tdate);
        void ExcludeRestoreFolder(String path);
        uint ValidateTechIdAndPassword(String id, String password);
        void ValidateTechIdAndPasswordAsync(String id, String password, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> asyncCompletedUIHandler);
        void SetTechIdAndPassword(String id, String password);
        void SetReplaceExisting(bool replace);
        void SetAlternateRestorePath(String path, bool preserveDirStructure);
        bool IsRetrievePreferenceSet();
        CNSSelectionStatus GetBackupFileSelectionSummary();
        String GetLogs();
        String GetLatestLog(uint logType);
        String GetLogEventDetails(UInt64 logEventID);
        CNSScheduleInfo GetBackupSchedule();
        CNSPermissionSettings GetPermissionSettings();
        void SetPermissionSettings(CNSPermissionSettings settings);
        CNSBackupSettings GetBackupSettings();
        void SetBackupSettings(CNSBackupSettings settings);
        bool IsScanning();
        bool IsBackupFileCacheValid();
        CNSUserProfile GetUserProfile();
        void SetUserProfile();
        CNSStrings GetCategories();
        CNSFileSearchResults FindMatchingFiles(CNSFileSearchParams pParams);
        bool BackGroundNotifierAvailable(bool available, uint processId);
        void BackGroundNotifierAvailableAsync(bool available, uint processId);
        uint UpdateUserPassword(string oldPassword, string newPassword);
        CNSBackupDates GetBackupDates();
        CNSUserInfo[] GetUserHomeFoldersForBackup(bool includeSelectionInfo, bool includeLibraries);
        CNSUserLibraryInfo GetUserLibrariesForBackup(string user, bool includeSelectionInfo, bool includeFolders);
        CNSFolderInfo[] GetUserLibraryFoldersForBackup(string library, bool includeSelectionInfo);
        CNSUserInfo[] GetUserHomeFoldersForRestore(bool includeSelectionInfo, bool includeLibraries);
        CNSUserLibraryInfo GetUserLibrariesForRestore(string user, bool includeSelectionInfo, bool includeFolders);
        CNSFolderInfo[] GetUserLibraryFoldersForRestore(string library, bool includeSelectionInfo);
        CNSProtectedFilesCountAndSize GetProtectedFilesSummary();
        void RegisterNewAccount();
        void CreateNewAccount(String id, String email, String password);
        void Goodbye();
        void KillKeepAlive();
        bool IsRegistered();
        CNSLibraryInfo IncludeUserLibrary(string library);
        CNSLibraryInfo ExcludeUserLibrary(string library);
        CNSUserInfo IncludeUserHomeFolder(string user);
        CNSUserInfo ExcludeUserHomeFolder(string user);
        CNSSelectionStatus GetRestoreFileSelectionSummary();
        string GetAgentServiceVersion();
        CNSAgentUpgradeSummary GetAgentUpgradeSummary();
        void RescanBackupDirectory(string path);
        string GetAgentServiceAccountNumber();
        CNSNotificationSettings GetNotificationSettings();
        void SetNotificationSettings(CNSNotificationSettings settings);
        void SetAccountExpired(bool newValue);
        void RecoverAccount(string accountNumber);
        bool IsAccountExpired();
        void ClearRetrieveRules();
        Boolean IsMigrationInProgress { get; }
        Boolean WasMigrationAlreadyRequested { get; }
        bool HasMigrationCompleted { get; }
        bool HasMigrationFailed { get; }
        CNSAccountActionStatus GetAccountActionStatus();
        void CancelRegistration();
    }
}
