#pragma warning disable 1591

namespace PeldeRel.Library.UIService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Net;
    using System.Text;


    /// ----------------------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UIRequestHandler", Namespace="http://localhost//UIRequestHandler.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSBackupDateStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSMessage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSLocalDriveInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFILESIZERANGE))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSBasicFolderInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFileVaultAccount))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSOneSetting))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFileSearchResult))]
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
        private KeepAliveCompletedEventHandler KeepAliveCompleted;
        private RegisterCompletedEventHandler RegisterCompleted;
        private IsAnyProtocolActivityInProgressCompletedEventHandler IsAnyProtocolActivityInProgressCompleted;
        private GetTransferTypeCompletedEventHandler GetTransferTypeCompleted;
        private IsRegisteredCompletedEventHandler IsRegisteredCompleted;
        private GoodByeCompletedEventHandler GoodByeCompleted;
        private GetProductCodeCompletedEventHandler GetProductCodeCompleted;
        private IsWelcomeNeededCompletedEventHandler IsWelcomeNeededCompleted;
        private GetMessagesCompletedEventHandler GetMessagesCompleted;
        private GetPermissionSettingsCompletedEventHandler GetPermissionSettingsCompleted;
        private SetPermissionSettingsCompletedEventHandler SetPermissionSettingsCompleted;
        private GetRegisterInstallSettingsCompletedEventHandler GetRegisterInstallSettingsCompleted;
        private SetRegisterInstallSettingsCompletedEventHandler SetRegisterInstallSettingsCompleted;
        private GetEMOSettingsCompletedEventHandler GetEMOSettingsCompleted;
        private SetNotesIDPasswordCompletedEventHandler SetNotesIDPasswordCompleted;
        private GetNotesUserIDCompletedEventHandler GetNotesUserIDCompleted;
        private Is64BitOutlookClientInstalledCompletedEventHandler Is64BitOutlookClientInstalledCompleted;
        private SetOutlookPasswordCompletedEventHandler SetOutlookPasswordCompleted;
        private ValidateNotesIDPasswordCompletedEventHandler ValidateNotesIDPasswordCompleted;
        private ValidateOutlookPasswordCompletedEventHandler ValidateOutlookPasswordCompleted;
        private GetEMOOutlookPSTpasswordsCompletedEventHandler GetEMOOutlookPSTpasswordsCompleted;
        private IsSyncRequiredCompletedEventHandler IsSyncRequiredCompleted;
        private GetViewSettingsCompletedEventHandler GetViewSettingsCompleted;
        private SetViewSettingsCompletedEventHandler SetViewSettingsCompleted;
        private IsAccountExpiredCompletedEventHandler IsAccountExpiredCompleted;
        private SetAccountExpiredCompletedEventHandler SetAccountExpiredCompleted;
        private CancelRegistrationCompletedEventHandler CancelRegistrationCompleted;
        private BackupCompletedEventHandler BackupCompleted;
        private GetBackupDirectoryInfoCompletedEventHandler GetBackupDirectoryInfoCompleted;
        private GetBasicBackupDirectoryInfoCompletedEventHandler GetBasicBackupDirectoryInfoCompleted;
        private GetBackupFileSelectionSummaryCompletedEventHandler GetBackupFileSelectionSummaryCompleted;
        private GetBackupLimitSettingsCompletedEventHandler GetBackupLimitSettingsCompleted;
        private GetBackupScheduleCompletedEventHandler GetBackupScheduleCompleted;
        private SetBackupScheduleCompletedEventHandler SetBackupScheduleCompleted;
        private GetNextScheduledBackupCompletedEventHandler GetNextScheduledBackupCompleted;
        private DelayScheduledBackupCompletedEventHandler DelayScheduledBackupCompleted;
        private CancelScheduledBackupCompletedEventHandler CancelScheduledBackupCompleted;
        private CancelBackupCompletedEventHandler CancelBackupCompleted;
        private GetBackupDatesCompletedEventHandler GetBackupDatesCompleted;
        private GetBackupNodeInfoCompletedEventHandler GetBackupNodeInfoCompleted;
        private GetBackupFileInfoCompletedEventHandler GetBackupFileInfoCompleted;
        private GetBackupSettingsCompletedEventHandler GetBackupSettingsCompleted;
        private SetBackupSettingsCompletedEventHandler SetBackupSettingsCompleted;
        private IsBackupFileCacheValidCompletedEventHandler IsBackupFileCacheValidCompleted;
        private GetNumberOfRevisionsCompletedEventHandler GetNumberOfRevisionsCompleted;
        private BackupAndExitCompletedEventHandler BackupAndExitCompleted;
        private GetProtectedFilesSummaryCompletedEventHandler GetProtectedFilesSummaryCompleted;
        private GetNotificationSettingsCompletedEventHandler GetNotificationSettingsCompleted;
        private SetNotificationSettingsCompletedEventHandler SetNotificationSettingsCompleted;
        private RescanBackupDirectoryCompletedEventHandler RescanBackupDirectoryCompleted;
        private SetAlternateRestorePathCompletedEventHandler SetAlternateRestorePathCompleted;
        private SetReplaceExistingCompletedEventHandler SetReplaceExistingCompleted;
        private SetIncludeDataCompletedEventHandler SetIncludeDataCompleted;
        private SetIncludeApplicationCompletedEventHandler SetIncludeApplicationCompleted;
        private SetRestoreAsOfDateCompletedEventHandler SetRestoreAsOfDateCompleted;
        private AddRestoreFileCompletedEventHandler AddRestoreFileCompleted;
        private AddRestoreFolderCompletedEventHandler AddRestoreFolderCompleted;
        private RemoveRestoreFileCompletedEventHandler RemoveRestoreFileCompleted;
        private RemoveRestoreFolderCompletedEventHandler RemoveRestoreFolderCompleted;
        private CancelRestoreCompletedEventHandler CancelRestoreCompleted;
        private AddRestoreLibraryCompletedEventHandler AddRestoreLibraryCompleted;
        private RemoveRestoreLibraryCompletedEventHandler RemoveRestoreLibraryCompleted;
        private AddRestoreUserHomeFolderCompletedEventHandler AddRestoreUserHomeFolderCompleted;
        private RemoveRestoreUserHomeFolderCompletedEventHandler RemoveRestoreUserHomeFolderCompleted;
        private PrepareForRetrieveCompletedEventHandler PrepareForRetrieveCompleted;
        private IsUIFileCachePopulationInProgressCompletedEventHandler IsUIFileCachePopulationInProgressCompleted;
        private IsRetrieveFileCacheValidCompletedEventHandler IsRetrieveFileCacheValidCompleted;
        private RestoreCompletedEventHandler RestoreCompleted;
        private GetRestoreDirectoryInfoCompletedEventHandler GetRestoreDirectoryInfoCompleted;
        private GetBasicRestoreDirectoryInfoCompletedEventHandler GetBasicRestoreDirectoryInfoCompleted;
        private GetRestoreFileSelectionSummaryCompletedEventHandler GetRestoreFileSelectionSummaryCompleted;
        private GetRetrieveSummaryCompletedEventHandler GetRetrieveSummaryCompleted;
        private IsRetrievePreferenceSetCompletedEventHandler IsRetrievePreferenceSetCompleted;
        private ClearRetrieveRulesCompletedEventHandler ClearRetrieveRulesCompleted;
        private PrepareForHealCompletedEventHandler PrepareForHealCompleted;
        private HealAnalysisCompletedEventHandler HealAnalysisCompleted;
        private IsHealAnalysisActiveCompletedEventHandler IsHealAnalysisActiveCompleted;
        private IsAgentServiceRunningAsAdminCompletedEventHandler IsAgentServiceRunningAsAdminCompleted;
        private IsHealCompatibleCompletedEventHandler IsHealCompatibleCompleted;
        private GetDiskSpaceSufficientForHealCompletedEventHandler GetDiskSpaceSufficientForHealCompleted;
        private PrepareGetHealCandidatesCompletedEventHandler PrepareGetHealCandidatesCompleted;
        private AreHealCandidatesAvailableCompletedEventHandler AreHealCandidatesAvailableCompleted;
        private GetHealCandidatesCompletedEventHandler GetHealCandidatesCompleted;
        private GetHealCandidateFileNamesCompletedEventHandler GetHealCandidateFileNamesCompleted;
        private GetHealCandidatePathsCompletedEventHandler GetHealCandidatePathsCompleted;
        private GetHealCandidateIconsCompletedEventHandler GetHealCandidateIconsCompleted;
        private GetHealCandidateFileTypesCompletedEventHandler GetHealCandidateFileTypesCompleted;
        private HealSessionCanceledCompletedEventHandler HealSessionCanceledCompleted;
        private StartScanCompletedEventHandler StartScanCompleted;
        private IsScanningCompletedEventHandler IsScanningCompleted;
        private CancelScanCompletedEventHandler CancelScanCompleted;
        private IncludeFolderCompletedEventHandler IncludeFolderCompleted;
        private ExcludeFolderCompletedEventHandler ExcludeFolderCompleted;
        private IncludeFileCompletedEventHandler IncludeFileCompleted;
        private ExcludeFileCompletedEventHandler ExcludeFileCompleted;
        private CommitRuleChangesCompletedEventHandler CommitRuleChangesCompleted;
        private AbortRuleChangesCompletedEventHandler AbortRuleChangesCompleted;
        private GetAdminRulesCompletedEventHandler GetAdminRulesCompleted;
        private GetUserRulesCompletedEventHandler GetUserRulesCompleted;
        private SetUserRulesCompletedEventHandler SetUserRulesCompleted;
        private IncludeUserLibraryCompletedEventHandler IncludeUserLibraryCompleted;
        private ExcludeUserLibraryCompletedEventHandler ExcludeUserLibraryCompleted;
        private IncludeUserHomeFolderCompletedEventHandler IncludeUserHomeFolderCompleted;
        private ExcludeUserHomeFolderCompletedEventHandler ExcludeUserHomeFolderCompleted;
        private GetLocalDrivesInfoCompletedEventHandler GetLocalDrivesInfoCompleted;
        private GetRootInfoCompletedEventHandler GetRootInfoCompleted;
        private GetIconConstantsCompletedEventHandler GetIconConstantsCompleted;
        private GetLogsCompletedEventHandler GetLogsCompleted;
        private GetLatestLogCompletedEventHandler GetLatestLogCompleted;
        private GetLogDetailCompletedEventHandler GetLogDetailCompleted;
        private SetTraceEnabledCompletedEventHandler SetTraceEnabledCompleted;
        private GetTraceEnabledCompletedEventHandler GetTraceEnabledCompleted;
        private FindDirectoryInfoCompletedEventHandler FindDirectoryInfoCompleted;
        private FindNextDirectoryInfoCompletedEventHandler FindNextDirectoryInfoCompleted;
        private FindPreviousDirectoryInfoCompletedEventHandler FindPreviousDirectoryInfoCompleted;
        private GetSearchHistoryCompletedEventHandler GetSearchHistoryCompleted;
        private GetCategoryNamesCompletedEventHandler GetCategoryNamesCompleted;
        private FindMatchingFilesCompletedEventHandler FindMatchingFilesCompleted;
        private GetPasswordRequiredCompletedEventHandler GetPasswordRequiredCompleted;
        private SetTechIdAndPasswordCompletedEventHandler SetTechIdAndPasswordCompleted;
        private ValidateTechIdAndPasswordCompletedEventHandler ValidateTechIdAndPasswordCompleted;
        private ValidateTechIdAndPasswordForUpdateCompletedEventHandler ValidateTechIdAndPasswordForUpdateCompleted;
        private UpdateUserPasswordCompletedEventHandler UpdateUserPasswordCompleted;
        private recoverAccountCompletedEventHandler recoverAccountCompleted;
        private cancelRecoveryCompletedEventHandler cancelRecoveryCompleted;
        private IsBackupEnabledCompletedEventHandler IsBackupEnabledCompleted;
        private SystemRebootCompletedEventHandler SystemRebootCompleted;
        private GetAgentServiceVersionCompletedEventHandler GetAgentServiceVersionCompleted;
        private GetAgentServiceAccountNumberCompletedEventHandler GetAgentServiceAccountNumberCompleted;
        private IsHealAllowedCompletedEventHandler IsHealAllowedCompleted;
        private GetDiskInsertInfoCompletedEventHandler GetDiskInsertInfoCompleted;
        private DiskInsertedCompletedEventHandler DiskInsertedCompleted;
        private GetSelfServiceURLCompletedEventHandler GetSelfServiceURLCompleted;
        private IsShowSelfServiceWebSiteEnabledCompletedEventHandler IsShowSelfServiceWebSiteEnabledCompleted;
        private IsFullSystemBackupTypeCompletedEventHandler IsFullSystemBackupTypeCompleted;
        private IsConnectionDialupCompletedEventHandler IsConnectionDialupCompleted;
        private IsConnectionAllowedCompletedEventHandler IsConnectionAllowedCompleted;
        private GetAgentTypeCompletedEventHandler GetAgentTypeCompleted;
        private GetUserHomeFoldersForBackupCompletedEventHandler GetUserHomeFoldersForBackupCompleted;
        private GetUserHomeFoldersForRetrieveCompletedEventHandler GetUserHomeFoldersForRetrieveCompleted;
        private GetUserLibrariesForBackupCompletedEventHandler GetUserLibrariesForBackupCompleted;
        private GetUserLibrariesForRetrieveCompletedEventHandler GetUserLibrariesForRetrieveCompleted;
        private GetUserLibraryFoldersForBackupCompletedEventHandler GetUserLibraryFoldersForBackupCompleted;
        private GetUserLibraryFoldersForRetrieveCompletedEventHandler GetUserLibraryFoldersForRetrieveCompleted;
        private BNDialogActiveCompletedEventHandler BNDialogActiveCompleted;
        private BackGroundNotifierAvailableCompletedEventHandler BackGroundNotifierAvailableCompleted;
        private SetUserSuppliedPasswordCompletedEventHandler SetUserSuppliedPasswordCompleted;
        private SetMoveAccountCompletedEventHandler SetMoveAccountCompleted;
        private GetTransferStatusCompletedEventHandler GetTransferStatusCompleted;
        private IsShowSplashScreenCompletedEventHandler IsShowSplashScreenCompleted;
        private IsAllowTrayIconCompletedEventHandler IsAllowTrayIconCompleted;
        private GetBackupPromptSettingsCompletedEventHandler GetBackupPromptSettingsCompleted;
        private SetBackupPromptSettingsCompletedEventHandler SetBackupPromptSettingsCompleted;
        private GetAccountSpecificSettingsCompletedEventHandler GetAccountSpecificSettingsCompleted;
        private getRegistrationInfoCompletedEventHandler getRegistrationInfoCompleted;
        private getSettingsCompletedEventHandler getSettingsCompleted;
        private forceProfileUpdateCompletedEventHandler forceProfileUpdateCompleted;
        private forceProfileSyncCompletedEventHandler forceProfileSyncCompleted;
        private userProfileUpdateCompletedEventHandler userProfileUpdateCompleted;
        private createNewAccountCompletedEventHandler createNewAccountCompleted;
        private getUserProfileCompletedEventHandler getUserProfileCompleted;
        private getProfileFieldStatusCompletedEventHandler getProfileFieldStatusCompleted;
        private getProfileFieldDefaultValueCompletedEventHandler getProfileFieldDefaultValueCompleted;
        private IsAllowEditProfileCompletedEventHandler IsAllowEditProfileCompleted;
        private GetNagModeCompletedEventHandler GetNagModeCompleted;
        private getCustomFieldLabelCompletedEventHandler getCustomFieldLabelCompleted;
        private IsTicketRequiredCompletedEventHandler IsTicketRequiredCompleted;
        private IsPasswordSetCompletedEventHandler IsPasswordSetCompleted;
        private getDefaultLDAPCompletedEventHandler getDefaultLDAPCompleted;
        private GetFileVaultAccountsCompletedEventHandler GetFileVaultAccountsCompleted;
        private ValidateFileVaultAccountPasswordCompletedEventHandler ValidateFileVaultAccountPasswordCompleted;
        private SetBackupFileVaultAccountCompletedEventHandler SetBackupFileVaultAccountCompleted;
        private RemoveBackupFileVaultAccountCompletedEventHandler RemoveBackupFileVaultAccountCompleted;
        private upgradeAccountCompletedEventHandler upgradeAccountCompleted;
        private cancelUpgradeCompletedEventHandler cancelUpgradeCompleted;
        private IsAgentActiveCompletedEventHandler IsAgentActiveCompleted;
        private IsAgentInactiveOnNAKCompletedEventHandler IsAgentInactiveOnNAKCompleted;
        private SetAgentActiveCompletedEventHandler SetAgentActiveCompleted;
        private IsStartupWizardNeededCompletedEventHandler IsStartupWizardNeededCompleted;
        private GetDefaultRescodeCompletedEventHandler GetDefaultRescodeCompleted;
        private IsActivationAllowedCompletedEventHandler IsActivationAllowedCompleted;
        private GetMigrationModeActiveCompletedEventHandler GetMigrationModeActiveCompleted;
        private SetMigrationModeActiveCompletedEventHandler SetMigrationModeActiveCompleted;
        private GetAgentUpgradeSummaryCompletedEventHandler GetAgentUpgradeSummaryCompleted;
        private GetAccountActionStatusCompletedEventHandler GetAccountActionStatusCompleted;

        private static byte[] key;
        private static byte[] iv;
        private static byte[] sharedSecret;
        private static object keyAccessLock;
        private static long counter;
        private static DateTime epoch;
        private static readonly log4net.ILog Log;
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

            if (this.PreAuthenticate) {
                request.Headers["Authorization"] = "Basic " + encodeCredentials();
            }

            return request;
        }
    }
}
#pragma warning restore 1591
