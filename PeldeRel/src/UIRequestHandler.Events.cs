#pragma warning disable 1591

    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Net;
    using System.Text;
    using PeldeRel.Library;


    /// ----------------------------------------------------------------------------------------
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// ----------------------------------------------------------------------------------------
        private System.Threading.SendOrPostCallback KeepAliveOperationCompleted;
        private System.Threading.SendOrPostCallback RegisterOperationCompleted;
        private System.Threading.SendOrPostCallback IsAnyProtocolActivityInProgressOperationCompleted;
        private System.Threading.SendOrPostCallback GetTransferTypeOperationCompleted;
        private System.Threading.SendOrPostCallback IsRegisteredOperationCompleted;
        private System.Threading.SendOrPostCallback GoodByeOperationCompleted;
        private System.Threading.SendOrPostCallback GetProductCodeOperationCompleted;
        private System.Threading.SendOrPostCallback IsWelcomeNeededOperationCompleted;
        private System.Threading.SendOrPostCallback GetMessagesOperationCompleted;
        private System.Threading.SendOrPostCallback GetPermissionSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetPermissionSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetRegisterInstallSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetRegisterInstallSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetEMOSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetNotesIDPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback GetNotesUserIDOperationCompleted;
        private System.Threading.SendOrPostCallback Is64BitOutlookClientInstalledOperationCompleted;
        private System.Threading.SendOrPostCallback SetOutlookPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateNotesIDPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateOutlookPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback GetEMOOutlookPSTpasswordsOperationCompleted;
        private System.Threading.SendOrPostCallback IsSyncRequiredOperationCompleted;
        private System.Threading.SendOrPostCallback GetViewSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetViewSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback IsAccountExpiredOperationCompleted;
        private System.Threading.SendOrPostCallback SetAccountExpiredOperationCompleted;
        private System.Threading.SendOrPostCallback CancelRegistrationOperationCompleted;
        private System.Threading.SendOrPostCallback BackupOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupDirectoryInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetBasicBackupDirectoryInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupFileSelectionSummaryOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupLimitSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupScheduleOperationCompleted;
        private System.Threading.SendOrPostCallback SetBackupScheduleOperationCompleted;
        private System.Threading.SendOrPostCallback GetNextScheduledBackupOperationCompleted;
        private System.Threading.SendOrPostCallback DelayScheduledBackupOperationCompleted;
        private System.Threading.SendOrPostCallback CancelScheduledBackupOperationCompleted;
        private System.Threading.SendOrPostCallback CancelBackupOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupDatesOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupNodeInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupFileInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetBackupSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback IsBackupFileCacheValidOperationCompleted;
        private System.Threading.SendOrPostCallback GetNumberOfRevisionsOperationCompleted;
        private System.Threading.SendOrPostCallback BackupAndExitOperationCompleted;
        private System.Threading.SendOrPostCallback GetProtectedFilesSummaryOperationCompleted;
        private System.Threading.SendOrPostCallback GetNotificationSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetNotificationSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback RescanBackupDirectoryOperationCompleted;
        private System.Threading.SendOrPostCallback SetAlternateRestorePathOperationCompleted;
        private System.Threading.SendOrPostCallback SetReplaceExistingOperationCompleted;
        private System.Threading.SendOrPostCallback SetIncludeDataOperationCompleted;
        private System.Threading.SendOrPostCallback SetIncludeApplicationOperationCompleted;
        private System.Threading.SendOrPostCallback SetRestoreAsOfDateOperationCompleted;
        private System.Threading.SendOrPostCallback AddRestoreFileOperationCompleted;
        private System.Threading.SendOrPostCallback AddRestoreFolderOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveRestoreFileOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveRestoreFolderOperationCompleted;
        private System.Threading.SendOrPostCallback CancelRestoreOperationCompleted;
        private System.Threading.SendOrPostCallback AddRestoreLibraryOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveRestoreLibraryOperationCompleted;
        private System.Threading.SendOrPostCallback AddRestoreUserHomeFolderOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveRestoreUserHomeFolderOperationCompleted;
        private System.Threading.SendOrPostCallback PrepareForRetrieveOperationCompleted;
        private System.Threading.SendOrPostCallback IsUIFileCachePopulationInProgressOperationCompleted;
        private System.Threading.SendOrPostCallback IsRetrieveFileCacheValidOperationCompleted;
        private System.Threading.SendOrPostCallback RestoreOperationCompleted;
        private System.Threading.SendOrPostCallback GetRestoreDirectoryInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetBasicRestoreDirectoryInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetRestoreFileSelectionSummaryOperationCompleted;
        private System.Threading.SendOrPostCallback GetRetrieveSummaryOperationCompleted;
        private System.Threading.SendOrPostCallback IsRetrievePreferenceSetOperationCompleted;
        private System.Threading.SendOrPostCallback ClearRetrieveRulesOperationCompleted;
        private System.Threading.SendOrPostCallback PrepareForHealOperationCompleted;
        private System.Threading.SendOrPostCallback HealAnalysisOperationCompleted;
        private System.Threading.SendOrPostCallback IsHealAnalysisActiveOperationCompleted;
        private System.Threading.SendOrPostCallback IsAgentServiceRunningAsAdminOperationCompleted;
        private System.Threading.SendOrPostCallback IsHealCompatibleOperationCompleted;
        private System.Threading.SendOrPostCallback GetDiskSpaceSufficientForHealOperationCompleted;
        private System.Threading.SendOrPostCallback PrepareGetHealCandidatesOperationCompleted;
        private System.Threading.SendOrPostCallback AreHealCandidatesAvailableOperationCompleted;
        private System.Threading.SendOrPostCallback GetHealCandidatesOperationCompleted;
        private System.Threading.SendOrPostCallback GetHealCandidateFileNamesOperationCompleted;
        private System.Threading.SendOrPostCallback GetHealCandidatePathsOperationCompleted;
        private System.Threading.SendOrPostCallback GetHealCandidateIconsOperationCompleted;
        private System.Threading.SendOrPostCallback GetHealCandidateFileTypesOperationCompleted;
        private System.Threading.SendOrPostCallback HealSessionCanceledOperationCompleted;
        private System.Threading.SendOrPostCallback StartScanOperationCompleted;
        private System.Threading.SendOrPostCallback IsScanningOperationCompleted;
        private System.Threading.SendOrPostCallback CancelScanOperationCompleted;
        private System.Threading.SendOrPostCallback IncludeFolderOperationCompleted;
        private System.Threading.SendOrPostCallback ExcludeFolderOperationCompleted;
        private System.Threading.SendOrPostCallback IncludeFileOperationCompleted;
        private System.Threading.SendOrPostCallback ExcludeFileOperationCompleted;
        private System.Threading.SendOrPostCallback CommitRuleChangesOperationCompleted;
        private System.Threading.SendOrPostCallback AbortRuleChangesOperationCompleted;
        private System.Threading.SendOrPostCallback GetAdminRulesOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserRulesOperationCompleted;
        private System.Threading.SendOrPostCallback SetUserRulesOperationCompleted;
        private System.Threading.SendOrPostCallback IncludeUserLibraryOperationCompleted;
        private System.Threading.SendOrPostCallback ExcludeUserLibraryOperationCompleted;
        private System.Threading.SendOrPostCallback IncludeUserHomeFolderOperationCompleted;
        private System.Threading.SendOrPostCallback ExcludeUserHomeFolderOperationCompleted;
        private System.Threading.SendOrPostCallback GetLocalDrivesInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetRootInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetIconConstantsOperationCompleted;
        private System.Threading.SendOrPostCallback GetLogsOperationCompleted;
        private System.Threading.SendOrPostCallback GetLatestLogOperationCompleted;
        private System.Threading.SendOrPostCallback GetLogDetailOperationCompleted;
        private System.Threading.SendOrPostCallback SetTraceEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback GetTraceEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback FindDirectoryInfoOperationCompleted;
        private System.Threading.SendOrPostCallback FindNextDirectoryInfoOperationCompleted;
        private System.Threading.SendOrPostCallback FindPreviousDirectoryInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetSearchHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback GetCategoryNamesOperationCompleted;
        private System.Threading.SendOrPostCallback FindMatchingFilesOperationCompleted;
        private System.Threading.SendOrPostCallback GetPasswordRequiredOperationCompleted;
        private System.Threading.SendOrPostCallback SetTechIdAndPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateTechIdAndPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateTechIdAndPasswordForUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateUserPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback recoverAccountOperationCompleted;
        private System.Threading.SendOrPostCallback cancelRecoveryOperationCompleted;
        private System.Threading.SendOrPostCallback IsBackupEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback SystemRebootOperationCompleted;
        private System.Threading.SendOrPostCallback GetAgentServiceVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetAgentServiceAccountNumberOperationCompleted;
        private System.Threading.SendOrPostCallback IsHealAllowedOperationCompleted;
        private System.Threading.SendOrPostCallback GetDiskInsertInfoOperationCompleted;
        private System.Threading.SendOrPostCallback DiskInsertedOperationCompleted;
        private System.Threading.SendOrPostCallback GetSelfServiceURLOperationCompleted;
        private System.Threading.SendOrPostCallback IsShowSelfServiceWebSiteEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback IsFullSystemBackupTypeOperationCompleted;
        private System.Threading.SendOrPostCallback IsConnectionDialupOperationCompleted;
        private System.Threading.SendOrPostCallback IsConnectionAllowedOperationCompleted;
        private System.Threading.SendOrPostCallback GetAgentTypeOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserHomeFoldersForBackupOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserHomeFoldersForRetrieveOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserLibrariesForBackupOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserLibrariesForRetrieveOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserLibraryFoldersForBackupOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserLibraryFoldersForRetrieveOperationCompleted;
        private System.Threading.SendOrPostCallback BNDialogActiveOperationCompleted;
        private System.Threading.SendOrPostCallback BackGroundNotifierAvailableOperationCompleted;
        private System.Threading.SendOrPostCallback SetUserSuppliedPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback SetMoveAccountOperationCompleted;
        private System.Threading.SendOrPostCallback GetTransferStatusOperationCompleted;
        private System.Threading.SendOrPostCallback IsShowSplashScreenOperationCompleted;
        private System.Threading.SendOrPostCallback IsAllowTrayIconOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackupPromptSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetBackupPromptSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountSpecificSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback getRegistrationInfoOperationCompleted;
        private System.Threading.SendOrPostCallback getSettingsOperationCompleted;
        private System.Threading.SendOrPostCallback forceProfileUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback forceProfileSyncOperationCompleted;
        private System.Threading.SendOrPostCallback userProfileUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback createNewAccountOperationCompleted;
        private System.Threading.SendOrPostCallback getUserProfileOperationCompleted;
        private System.Threading.SendOrPostCallback getProfileFieldStatusOperationCompleted;
        private System.Threading.SendOrPostCallback getProfileFieldDefaultValueOperationCompleted;
        private System.Threading.SendOrPostCallback IsAllowEditProfileOperationCompleted;
        private System.Threading.SendOrPostCallback GetNagModeOperationCompleted;
        private System.Threading.SendOrPostCallback getCustomFieldLabelOperationCompleted;
        private System.Threading.SendOrPostCallback IsTicketRequiredOperationCompleted;
        private System.Threading.SendOrPostCallback IsPasswordSetOperationCompleted;
        private System.Threading.SendOrPostCallback getDefaultLDAPOperationCompleted;
        private System.Threading.SendOrPostCallback GetFileVaultAccountsOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateFileVaultAccountPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback SetBackupFileVaultAccountOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveBackupFileVaultAccountOperationCompleted;
        private System.Threading.SendOrPostCallback upgradeAccountOperationCompleted;
        private System.Threading.SendOrPostCallback cancelUpgradeOperationCompleted;
        private System.Threading.SendOrPostCallback IsAgentActiveOperationCompleted;
        private System.Threading.SendOrPostCallback IsAgentInactiveOnNAKOperationCompleted;
        private System.Threading.SendOrPostCallback SetAgentActiveOperationCompleted;
        private System.Threading.SendOrPostCallback IsStartupWizardNeededOperationCompleted;
        private System.Threading.SendOrPostCallback GetDefaultRescodeOperationCompleted;
        private System.Threading.SendOrPostCallback IsActivationAllowedOperationCompleted;
        private System.Threading.SendOrPostCallback GetMigrationModeActiveOperationCompleted;
        private System.Threading.SendOrPostCallback SetMigrationModeActiveOperationCompleted;
        private System.Threading.SendOrPostCallback GetAgentUpgradeSummaryOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountActionStatusOperationCompleted;
        public event KeepAliveCompletedEventHandler KeepAliveCompleted;
        public event RegisterCompletedEventHandler RegisterCompleted;
        public event IsAnyProtocolActivityInProgressCompletedEventHandler IsAnyProtocolActivityInProgressCompleted;
        public event GetTransferTypeCompletedEventHandler GetTransferTypeCompleted;
        public event IsRegisteredCompletedEventHandler IsRegisteredCompleted;
        public event GoodByeCompletedEventHandler GoodByeCompleted;
        public event GetProductCodeCompletedEventHandler GetProductCodeCompleted;
        public event IsWelcomeNeededCompletedEventHandler IsWelcomeNeededCompleted;
        public event GetMessagesCompletedEventHandler GetMessagesCompleted;
        public event GetPermissionSettingsCompletedEventHandler GetPermissionSettingsCompleted;
        public event SetPermissionSettingsCompletedEventHandler SetPermissionSettingsCompleted;
        public event GetRegisterInstallSettingsCompletedEventHandler GetRegisterInstallSettingsCompleted;
        public event SetRegisterInstallSettingsCompletedEventHandler SetRegisterInstallSettingsCompleted;
        public event GetEMOSettingsCompletedEventHandler GetEMOSettingsCompleted;
        public event SetNotesIDPasswordCompletedEventHandler SetNotesIDPasswordCompleted;
        public event GetNotesUserIDCompletedEventHandler GetNotesUserIDCompleted;
        public event Is64BitOutlookClientInstalledCompletedEventHandler Is64BitOutlookClientInstalledCompleted;
        public event SetOutlookPasswordCompletedEventHandler SetOutlookPasswordCompleted;
        public event ValidateNotesIDPasswordCompletedEventHandler ValidateNotesIDPasswordCompleted;
        public event ValidateOutlookPasswordCompletedEventHandler ValidateOutlookPasswordCompleted;
        public event GetEMOOutlookPSTpasswordsCompletedEventHandler GetEMOOutlookPSTpasswordsCompleted;
        public event IsSyncRequiredCompletedEventHandler IsSyncRequiredCompleted;
        public event GetViewSettingsCompletedEventHandler GetViewSettingsCompleted;
        public event SetViewSettingsCompletedEventHandler SetViewSettingsCompleted;
        public event IsAccountExpiredCompletedEventHandler IsAccountExpiredCompleted;
        public event SetAccountExpiredCompletedEventHandler SetAccountExpiredCompleted;
        public event CancelRegistrationCompletedEventHandler CancelRegistrationCompleted;
        public event BackupCompletedEventHandler BackupCompleted;
        public event GetBackupDirectoryInfoCompletedEventHandler GetBackupDirectoryInfoCompleted;
        public event GetBasicBackupDirectoryInfoCompletedEventHandler GetBasicBackupDirectoryInfoCompleted;
        public event GetBackupFileSelectionSummaryCompletedEventHandler GetBackupFileSelectionSummaryCompleted;
        public event GetBackupLimitSettingsCompletedEventHandler GetBackupLimitSettingsCompleted;
        public event GetBackupScheduleCompletedEventHandler GetBackupScheduleCompleted;
        public event SetBackupScheduleCompletedEventHandler SetBackupScheduleCompleted;
        public event GetNextScheduledBackupCompletedEventHandler GetNextScheduledBackupCompleted;
        public event DelayScheduledBackupCompletedEventHandler DelayScheduledBackupCompleted;
        public event CancelScheduledBackupCompletedEventHandler CancelScheduledBackupCompleted;
        public event CancelBackupCompletedEventHandler CancelBackupCompleted;
        public event GetBackupDatesCompletedEventHandler GetBackupDatesCompleted;
        public event GetBackupNodeInfoCompletedEventHandler GetBackupNodeInfoCompleted;
        public event GetBackupFileInfoCompletedEventHandler GetBackupFileInfoCompleted;
        public event GetBackupSettingsCompletedEventHandler GetBackupSettingsCompleted;
        public event SetBackupSettingsCompletedEventHandler SetBackupSettingsCompleted;
        public event IsBackupFileCacheValidCompletedEventHandler IsBackupFileCacheValidCompleted;
        public event GetNumberOfRevisionsCompletedEventHandler GetNumberOfRevisionsCompleted;
        public event BackupAndExitCompletedEventHandler BackupAndExitCompleted;
        public event GetProtectedFilesSummaryCompletedEventHandler GetProtectedFilesSummaryCompleted;
        public event GetNotificationSettingsCompletedEventHandler GetNotificationSettingsCompleted;
        public event SetNotificationSettingsCompletedEventHandler SetNotificationSettingsCompleted;
        public event RescanBackupDirectoryCompletedEventHandler RescanBackupDirectoryCompleted;
        public event SetAlternateRestorePathCompletedEventHandler SetAlternateRestorePathCompleted;
        public event SetReplaceExistingCompletedEventHandler SetReplaceExistingCompleted;
        public event SetIncludeDataCompletedEventHandler SetIncludeDataCompleted;
        public event SetIncludeApplicationCompletedEventHandler SetIncludeApplicationCompleted;
        public event SetRestoreAsOfDateCompletedEventHandler SetRestoreAsOfDateCompleted;
        public event AddRestoreFileCompletedEventHandler AddRestoreFileCompleted;
        public event AddRestoreFolderCompletedEventHandler AddRestoreFolderCompleted;
        public event RemoveRestoreFileCompletedEventHandler RemoveRestoreFileCompleted;
        public event RemoveRestoreFolderCompletedEventHandler RemoveRestoreFolderCompleted;
        public event CancelRestoreCompletedEventHandler CancelRestoreCompleted;
        public event AddRestoreLibraryCompletedEventHandler AddRestoreLibraryCompleted;
        public event RemoveRestoreLibraryCompletedEventHandler RemoveRestoreLibraryCompleted;
        public event AddRestoreUserHomeFolderCompletedEventHandler AddRestoreUserHomeFolderCompleted;
        public event RemoveRestoreUserHomeFolderCompletedEventHandler RemoveRestoreUserHomeFolderCompleted;
        public event PrepareForRetrieveCompletedEventHandler PrepareForRetrieveCompleted;
        public event IsUIFileCachePopulationInProgressCompletedEventHandler IsUIFileCachePopulationInProgressCompleted;
        public event IsRetrieveFileCacheValidCompletedEventHandler IsRetrieveFileCacheValidCompleted;
        public event RestoreCompletedEventHandler RestoreCompleted;
        public event GetRestoreDirectoryInfoCompletedEventHandler GetRestoreDirectoryInfoCompleted;
        public event GetBasicRestoreDirectoryInfoCompletedEventHandler GetBasicRestoreDirectoryInfoCompleted;
        public event GetRestoreFileSelectionSummaryCompletedEventHandler GetRestoreFileSelectionSummaryCompleted;
        public event GetRetrieveSummaryCompletedEventHandler GetRetrieveSummaryCompleted;
        public event IsRetrievePreferenceSetCompletedEventHandler IsRetrievePreferenceSetCompleted;
        public event ClearRetrieveRulesCompletedEventHandler ClearRetrieveRulesCompleted;
        public event PrepareForHealCompletedEventHandler PrepareForHealCompleted;
        public event HealAnalysisCompletedEventHandler HealAnalysisCompleted;
        public event IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompleted;
        public event IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompleted;
        public event IsHealCompatibleCompletedEventHandler IsHealCompatibleCompleted;
        public event GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompleted;
        public event PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompleted;
        public event AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompleted;
        public event GetHealCandidatesCompletedEventHandler GetHealCandidatesCompleted;
        public event GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompleted;
        public event GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompleted;
        public event GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompleted;
        public event GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompleted;
        public event HealSessionCanceledCompletedEventHandler HealSessionCanceledCompleted;
        public event StartScanCompletedEventHandler StartScanCompleted;
        public event IsScanningCompletedEventHandler IsScanningCompleted;
        public event CancelScanCompletedEventHandler CancelScanCompleted;
        public event IncludeFolderCompletedEventHandler IncludeFolderCompleted;
        public event ExcludeFolderCompletedEventHandler ExcludeFolderCompleted;
        public event IncludeFileCompletedEventHandler IncludeFileCompleted;
        public event ExcludeFileCompletedEventHandler ExcludeFileCompleted;
        public event CommitRuleChangesCompletedEventHandler CommitRuleChangesCompleted;
        public event AbortRuleChangesCompletedEventHandler AbortRuleChangesCompleted;
        public event GetAdminRulesCompletedEventHandler GetAdminRulesCompleted;
        public event GetUserRulesCompletedEventHandler GetUserRulesCompleted;
        public event SetUserRulesCompletedEventHandler SetUserRulesCompleted;
        public event IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompleted;
        public event ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompleted;
        public event IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompleted;
        public event ExcludeUserHomeFolderCompletedEventHandler ExcludeUserHomeFolderCompleted;
        public event GetLocalDrivesInfoCompletedEventHandler GetLocalDrivesInfoCompleted;
        public event GetRootInfoCompletedEventHandler GetRootInfoCompleted;
        public event GetIconConstantsCompletedEventHandler GetIconConstantsCompleted;
        public event GetLogsCompletedEventHandler GetLogsCompleted;
        public event GetLatestLogCompletedEventHandler GetLatestLogCompleted;
        public event GetLogDetailCompletedEventHandler GetLogDetailCompleted;
        private SetTraceEnabledCompletedEventHandler SetTraceEnabledCompleted;
        private GetTraceEnabledCompletedEventHandler GetTraceEnabledCompleted;
        public event FindDirectoryInfoCompletedEventHandler FindDirectoryInfoCompleted;
        public event FindNextDirectoryInfoCompletedEventHandler FindNextDirectoryInfoCompleted;
        private FindPreviousDirectoryInfoCompletedEventHandler FindPreviousDirectoryInfoCompleted;
        private GetSearchHistoryCompletedEventHandler GetSearchHistoryCompleted;
        public event GetCategoryNamesCompletedEventHandler GetCategoryNamesCompleted;
        public event FindMatchingFilesCompletedEventHandler FindMatchingFilesCompleted;
        public event GetPasswordRequiredCompletedEventHandler GetPasswordRequiredCompleted;
        public event SetTechIdAndPasswordCompletedEventHandler SetTechIdAndPasswordCompleted;
        public event ValidateTechIdAndPasswordCompletedEventHandler ValidateTechIdAndPasswordCompleted;
        private ValidateTechIdAndPasswordForUpdateCompletedEventHandler ValidateTechIdAndPasswordForUpdateCompleted;
        private UpdateUserPasswordCompletedEventHandler UpdateUserPasswordCompleted;
        public event recoverAccountCompletedEventHandler recoverAccountCompleted;
        private cancelRecoveryCompletedEventHandler cancelRecoveryCompleted;
        public event IsBackupEnabledCompletedEventHandler IsBackupEnabledCompleted;
        public event SystemRebootCompletedEventHandler SystemRebootCompleted;
        public event GetAgentServiceVersionCompletedEventHandler GetAgentServiceVersionCompleted;
        public event GetAgentServiceAccountNumberCompletedEventHandler GetAgentServiceAccountNumberCompleted;
        public event IsHealAllowedCompletedEventHandler IsHealAllowedCompleted;
        public event GetDiskInsertInfoCompletedEventHandler GetDiskInsertInfoCompleted;
        public event DiskInsertedCompletedEventHandler DiskInsertedCompleted;
        public event GetSelfServiceURLCompletedEventHandler GetSelfServiceURLCompleted;
        public event IsShowSelfServiceWebSiteEnabledCompletedEventHandler IsShowSelfServiceWebSiteEnabledCompleted;
        public event IsFullSystemBackupTypeCompletedEventHandler IsFullSystemBackupTypeCompleted;
        public event IsConnectionDialupCompletedEventHandler IsConnectionDialupCompleted;
        public event IsConnectionAllowedCompletedEventHandler IsConnectionAllowedCompleted;
        public event GetAgentTypeCompletedEventHandler GetAgentTypeCompleted;
        public event GetUserHomeFoldersForBackupCompletedEventHandler GetUserHomeFoldersForBackupCompleted;
        public event GetUserHomeFoldersForRetrieveCompletedEventHandler GetUserHomeFoldersForRetrieveCompleted;
        public event GetUserLibrariesForBackupCompletedEventHandler GetUserLibrariesForBackupCompleted;
        public event GetUserLibrariesForRetrieveCompletedEventHandler GetUserLibrariesForRetrieveCompleted;
        public event GetUserLibraryFoldersForBackupCompletedEventHandler GetUserLibraryFoldersForBackupCompleted;
        public event GetUserLibraryFoldersForRetrieveCompletedEventHandler GetUserLibraryFoldersForRetrieveCompleted;
        public event BNDialogActiveCompletedEventHandler BNDialogActiveCompleted;
        public event BackGroundNotifierAvailableCompletedEventHandler BackGroundNotifierAvailableCompleted;
        public event SetUserSuppliedPasswordCompletedEventHandler SetUserSuppliedPasswordCompleted;
        public event SetMoveAccountCompletedEventHandler SetMoveAccountCompleted;
        public event GetTransferStatusCompletedEventHandler GetTransferStatusCompleted;
        public event IsShowSplashScreenCompletedEventHandler IsShowSplashScreenCompleted;
        public event IsAllowTrayIconCompletedEventHandler IsAllowTrayIconCompleted;
        public event GetBackupPromptSettingsCompletedEventHandler GetBackupPromptSettingsCompleted;
        public event SetBackupPromptSettingsCompletedEventHandler SetBackupPromptSettingsCompleted;
        public event GetAccountSpecificSettingsCompletedEventHandler GetAccountSpecificSettingsCompleted;
        public event getRegistrationInfoCompletedEventHandler getRegistrationInfoCompleted;
        public event getSettingsCompletedEventHandler getSettingsCompleted;
        public event forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted;
        public event forceProfileSyncCompletedEventHandler forceProfileSyncCompleted;
        public event userProfileUpdateCompletedEventHandler userProfileUpdateCompleted;
        public event createNewAccountCompletedEventHandler createNewAccountCompleted;
        public event getUserProfileCompletedEventHandler getUserProfileCompleted;
        public event getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted;
        public event getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted;
        public event IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted;
        public event GetNagModeCompletedEventHandler GetNagModeCompleted;
        public event getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted;
        public event IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted;
        public event IsPasswordSetCompletedEventHandler IsPasswordSetCompleted;
        public event getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted;
        public event GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted;
        public event ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted;
        public event SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted;
        public event RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted;
        public event upgradeAccountCompletedEventHandler upgradeAccountCompleted;
        public event cancelUpgradeCompletedEventHandler cancelUpgradeCompleted;
        public event IsAgentActiveCompletedEventHandler IsAgentActiveCompleted;
        public event IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted;
        public event SetAgentActiveCompletedEventHandler SetAgentActiveCompleted;
        private IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted;
        private GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted;
        private IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted;
        private GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted;
        private SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted;

        private static byte[] key = Convert.FromBase64String(Connected.Agent.Properties.CommonSettings.Default.SharedSecretKey);
        private static byte[] iv = Convert.FromBase64String(Connected.Agent.Properties.CommonSettings.Default.SharedSecretIV);
        private static byte[] sharedSecret;
        private static object keyAccessLock = new object();
        private static long counter;
        private static DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(UIRequestHandler));
        private static bool needSharedSecret;

        /// ----------------------------------------------------------------------------------------
        private static byte[] hash(byte[] nonce) {
            byte[] combined;

            lock (keyAccessLock) {
                combined = new byte[sharedSecret.Length + nonce.Length];
                Array.Copy(sharedSecret, 0, combined, 0, sharedSecret.Length);
                Array.Copy(nonce, 0, combined, sharedSecret.Length, nonce.Length);
            }

            System.Security.Cryptography.SHA1 hash = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            byte[] computedHash = hash.ComputeHash(combined);

            return computedHash;
        }

        /// ----------------------------------------------------------------------------------------
        public static bool NeedSharedSecret {
            get { return needSharedSecret; }
            set { needSharedSecret = value; }
        }

        /// ----------------------------------------------------------------------------------------
        public static void NewSharedSecret(string secret) {
            Log.Debug("New shared secret set");
            byte[] encrypted = Convert.FromBase64String(secret);
            byte[] secretDecrypted = new byte[encrypted.Length];

            System.Security.Cryptography.AesCryptoServiceProvider aes;
            aes = new System.Security.Cryptography.AesCryptoServiceProvider();
            aes.Padding = System.Security.Cryptography.PaddingMode.None;

            System.Security.Cryptography.ICryptoTransform decrypter = aes.CreateDecryptor(key, iv);
            System.IO.MemoryStream streamSource = new System.IO.MemoryStream(encrypted);
            System.Security.Cryptography.CryptoStream streamDecrypted = new System.Security.Cryptography.CryptoStream(streamSource, decrypter, System.Security.Cryptography.CryptoStreamMode.Read);

            streamDecrypted.Read(secretDecrypted, 0, secretDecrypted.Length);
            streamDecrypted.FlushFinalBlock();
            streamDecrypted.Close();
            streamSource.Close();

            lock (keyAccessLock) {
                sharedSecret = secretDecrypted;
            }

            needSharedSecret = false;
            return;
        }

        /// ----------------------------------------------------------------------------------------
        private static String encodeCredentials() {
            /*
             * This function encodes credentials into a base64 string as a part of the
             * HTTP header.
             */
            TimeSpan epochSpan = DateTime.UtcNow - epoch;
            string nonce = ((long)epochSpan.TotalMilliseconds).ToString() + "-" + counter.ToString();
            counter = (counter % long.MaxValue) + 1;

            byte[] nonceBytes = (new UTF8Encoding()).GetBytes(nonce);
            byte[] computedHash = hash(nonceBytes);

            string hashString = Convert.ToBase64String(computedHash);

            string usernameNoncePassword = hashString + ":" + nonce;
            byte[] unpData = (new UTF8Encoding()).GetBytes(usernameNoncePassword);

            return Convert.ToBase64String(unpData);
        }

        /// ----------------------------------------------------------------------------------------
        /// <summary>
        /// Override the web request so that we can set our authentication token.
        /// </summary>
        /// ----------------------------------------------------------------------------------------
        protected override WebRequest GetWebRequest(Uri uri) {
            WebRequest request = base.GetWebRequest(uri);

            // Until the agent has handed over the shared secret there is nothing to hash, so the
            // first requests go out without the header.
            if (this.PreAuthenticate && sharedSecret != null) {
                request.Headers["Authorization"] = "Basic " + encodeCredentials();
            }

            return request;
        }
    }
#pragma warning restore 1591
