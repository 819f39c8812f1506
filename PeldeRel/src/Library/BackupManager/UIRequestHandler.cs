namespace PeldeRel.Library.BackupManager {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UIRequestHandler", Namespace="http://localhost//UIRequestHandler.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFileVaultAccount))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSOneSetting))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFileSearchResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSLocalDriveInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFILESIZERANGE))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSBackupDateStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSBasicFolderInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSMessage))]
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
    }
}
