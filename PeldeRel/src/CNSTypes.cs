#pragma warning disable 1591

    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-FileSearchParams", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSFileSearchParams {
        
        private byte[] searchPatternField;
        
        private byte[] searchCategoryField;
        
        private bool bCountTotalField;
        
        private bool bFilterByDateRangeField;
        
        private bool bSortOrderAscField;
        
        private uint startDateField;
        
        private uint endDateField;
        
        private bool bFilterBySizeField;
        
        private CNSFILESIZERANGE[] sizeRangeField;
        
        private SEARCHORDERBY orderByEnumField;
        
        private uint limitField;
        
        private uint offsetField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] searchPattern {
            get {
                return this.searchPatternField;
            }
            set {
                this.searchPatternField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] searchCategory {
            get {
                return this.searchCategoryField;
            }
            set {
                this.searchCategoryField = value;
            }
        }
        
        public bool bCountTotal {
            get {
                return this.bCountTotalField;
            }
            set {
                this.bCountTotalField = value;
            }
        }
        
        public bool bFilterByDateRange {
            get {
                return this.bFilterByDateRangeField;
            }
            set {
                this.bFilterByDateRangeField = value;
            }
        }
        
        public bool bSortOrderAsc {
            get {
                return this.bSortOrderAscField;
            }
            set {
                this.bSortOrderAscField = value;
            }
        }
        
        public uint startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public uint endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public bool bFilterBySize {
            get {
                return this.bFilterBySizeField;
            }
            set {
                this.bFilterBySizeField = value;
            }
        }
        
        public CNSFILESIZERANGE[] sizeRange {
            get {
                return this.sizeRangeField;
            }
            set {
                this.sizeRangeField = value;
            }
        }
        
        public SEARCHORDERBY orderByEnum {
            get {
                return this.orderByEnumField;
            }
            set {
                this.orderByEnumField = value;
            }
        }
        
        public uint limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
        
        public uint offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-FindResult", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSFindResult {
        
        private bool foundField;
        
        private byte[] pathField;
        
        public bool found {
            get {
                return this.foundField;
            }
            set {
                this.foundField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-IconConstants", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSIconConstants {
        
        private byte[] openFolderIconField;
        
        private byte[] closedFolderIconField;
        
        private byte[] documentIconField;
        
        private string msFolderKindField;
        
        private string msDocumentKindField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] openFolderIcon {
            get {
                return this.openFolderIconField;
            }
            set {
                this.openFolderIconField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] closedFolderIcon {
            get {
                return this.closedFolderIconField;
            }
            set {
                this.closedFolderIconField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] documentIcon {
            get {
                return this.documentIconField;
            }
            set {
                this.documentIconField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-sFolderKind")]
        public string msFolderKind {
            get {
                return this.msFolderKindField;
            }
            set {
                this.msFolderKindField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-sDocumentKind")]
        public string msDocumentKind {
            get {
                return this.msDocumentKindField;
            }
            set {
                this.msDocumentKindField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-RootInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSRootInfo {
        
        private byte[] rootIconField;
        
        private byte[] msNameField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] rootIcon {
            get {
                return this.rootIconField;
            }
            set {
                this.rootIconField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-sName", DataType="base64Binary")]
        public byte[] msName {
            get {
                return this.msNameField;
            }
            set {
                this.msNameField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-LocalDriveInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSLocalDriveInfo {
        
        private string driveSpecField;
        
        private string driveNameField;
        
        private bool systemDriveField;
        
        public string driveSpec {
            get {
                return this.driveSpecField;
            }
            set {
                this.driveSpecField = value;
            }
        }
        
        public string driveName {
            get {
                return this.driveNameField;
            }
            set {
                this.driveNameField = value;
            }
        }
        
        public bool systemDrive {
            get {
                return this.systemDriveField;
            }
            set {
                this.systemDriveField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-LocalDriveInfos", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSLocalDriveInfos {
        
        private CNSLocalDriveInfo[] drivesField;
        
        public CNSLocalDriveInfo[] drives {
            get {
                return this.drivesField;
            }
            set {
                this.drivesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-UserLibraryInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSUserLibraryInfo {
        
        private CNSFolderInfo[] mFoldersField;
        
        private CNSLibraryInfo[] mLibrariesField;
        
        [System.Xml.Serialization.SoapElementAttribute("m-Folders")]
        public CNSFolderInfo[] mFolders {
            get {
                return this.mFoldersField;
            }
            set {
                this.mFoldersField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-Libraries")]
        public CNSLibraryInfo[] mLibraries {
            get {
                return this.mLibrariesField;
            }
            set {
                this.mLibrariesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-FolderInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSFolderInfo {
        
        private byte[] msPathField;
        
        private byte[] msDisplayNameField;
        
        private bool mbLockedField;
        
        private bool mbContainsLockedField;
        
        private FOLDERSELECTEDSTATE mnSelectedField;
        
        private FOLDERSELECTEDSTATE mnUnlockedSelectedField;
        
        private uint mmDateField;
        
        private ulong mnSizeField;
        
        private int mnIconIDField;
        
        private int mnFileTypeIDField;

        private bool hiddenField;

        private bool extensionHiddenField;

        [System.Xml.Serialization.SoapElementAttribute("m-sPath", DataType="base64Binary")]
        public byte[] msPath {
            get {
                return this.msPathField;
            }
            set {
                this.msPathField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-sDisplayName", DataType="base64Binary")]
        public byte[] msDisplayName {
            get {
                return this.msDisplayNameField;
            }
            set {
                this.msDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-bLocked")]
        public bool mbLocked {
            get {
                return this.mbLockedField;
            }
            set {
                this.mbLockedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-bContainsLocked")]
        public bool mbContainsLocked {
            get {
                return this.mbContainsLockedField;
            }
            set {
                this.mbContainsLockedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nSelected")]
        public FOLDERSELECTEDSTATE mnSelected {
            get {
                return this.mnSelectedField;
            }
            set {
                this.mnSelectedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nUnlockedSelected")]
        public FOLDERSELECTEDSTATE mnUnlockedSelected {
            get {
                return this.mnUnlockedSelectedField;
            }
            set {
                this.mnUnlockedSelectedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-mDate")]
        public uint mmDate {
            get {
                return this.mmDateField;
            }
            set {
                this.mmDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nSize")]
        public ulong mnSize {
            get {
                return this.mnSizeField;
            }
            set {
                this.mnSizeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nIconID")]
        public int mnIconID {
            get {
                return this.mnIconIDField;
            }
            set {
                this.mnIconIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nFileTypeID")]
        public int mnFileTypeID {
            get {
                return this.mnFileTypeIDField;
            }
            set {
                this.mnFileTypeIDField = value;
            }
        }

        public bool hidden {
            get {
                return hiddenField;
            }
            set {
                hiddenField = value;
            }
        }

        public bool extensionHidden {
            get {
                return extensionHiddenField;
            }
            set {
                extensionHiddenField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-LibraryInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSLibraryInfo {
        
        private byte[] msPathField;
        
        private byte[] msDisplayNameField;
        
        private FOLDERSELECTEDSTATE mnSelectedField;
        
        private uint mmDateField;
        
        private CNSFolderInfo[] mfoldersField;
        
        [System.Xml.Serialization.SoapElementAttribute("m-sPath", DataType="base64Binary")]
        public byte[] msPath {
            get {
                return this.msPathField;
            }
            set {
                this.msPathField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-sDisplayName", DataType="base64Binary")]
        public byte[] msDisplayName {
            get {
                return this.msDisplayNameField;
            }
            set {
                this.msDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nSelected")]
        public FOLDERSELECTEDSTATE mnSelected {
            get {
                return this.mnSelectedField;
            }
            set {
                this.mnSelectedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-mDate")]
        public uint mmDate {
            get {
                return this.mmDateField;
            }
            set {
                this.mmDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-folders")]
        public CNSFolderInfo[] mfolders {
            get {
                return this.mfoldersField;
            }
            set {
                this.mfoldersField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-UserInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSUserInfo {
        
        private byte[] msPathField;
        
        private byte[] msDisplayNameField;
        
        private FOLDERSELECTEDSTATE mnSelectedField;
        
        private uint mmDateField;
        
        private CNSUserLibraryInfo mlibrariesField;
        
        [System.Xml.Serialization.SoapElementAttribute("m-sPath", DataType="base64Binary")]
        public byte[] msPath {
            get {
                return this.msPathField;
            }
            set {
                this.msPathField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-sDisplayName", DataType="base64Binary")]
        public byte[] msDisplayName {
            get {
                return this.msDisplayNameField;
            }
            set {
                this.msDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nSelected")]
        public FOLDERSELECTEDSTATE mnSelected {
            get {
                return this.mnSelectedField;
            }
            set {
                this.mnSelectedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-mDate")]
        public uint mmDate {
            get {
                return this.mmDateField;
            }
            set {
                this.mmDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-libraries")]
        public CNSUserLibraryInfo mlibraries {
            get {
                return this.mlibrariesField;
            }
            set {
                this.mlibrariesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-Strings", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSStrings {
        
        private string[] stringsField;
        
        public string[] strings {
            get {
                return this.stringsField;
            }
            set {
                this.stringsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-HealCandidates", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSHealCandidates {
        
        private byte[] pathIDsField;
        
        private byte[] iconIDsField;
        
        private byte[] fileTypeIDsField;
        
        private byte[] actionsField;
        
        private byte[] mDatesField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] pathIDs {
            get {
                return this.pathIDsField;
            }
            set {
                this.pathIDsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] iconIDs {
            get {
                return this.iconIDsField;
            }
            set {
                this.iconIDsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] fileTypeIDs {
            get {
                return this.fileTypeIDsField;
            }
            set {
                this.fileTypeIDsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] mDates {
            get {
                return this.mDatesField;
            }
            set {
                this.mDatesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-ValidationResult", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSValidationResult {
        
        private bool validatedField;
        
        private string infoField;
        
        public bool validated {
            get {
                return this.validatedField;
            }
            set {
                this.validatedField = value;
            }
        }
        
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-RetrieveSummary", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSRetrieveSummary {

        private string infoField;

        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-NotificationSettings", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSNotificationSettings {
        
        private bool uploadInProgressPopupEnabledField;
        
        private bool uploadCompletePopupEnabledField;
        
        private bool uploadFailedPopupEnabledField;
        
        private bool warnOnNoBackupFor7DaysEnabledField;
        
        public bool uploadInProgressPopupEnabled {
            get {
                return this.uploadInProgressPopupEnabledField;
            }
            set {
                this.uploadInProgressPopupEnabledField = value;
            }
        }
        
        public bool uploadCompletePopupEnabled {
            get {
                return this.uploadCompletePopupEnabledField;
            }
            set {
                this.uploadCompletePopupEnabledField = value;
            }
        }
        
        public bool uploadFailedPopupEnabled {
            get {
                return this.uploadFailedPopupEnabledField;
            }
            set {
                this.uploadFailedPopupEnabledField = value;
            }
        }
        
        public bool warnOnNoBackupFor7DaysEnabled {
            get {
                return this.warnOnNoBackupFor7DaysEnabledField;
            }
            set {
                this.warnOnNoBackupFor7DaysEnabledField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-ProtectedFilesCountAndSize", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSProtectedFilesCountAndSize {
        
        private ulong nFilesField;
        
        private ulong nSizeField;
        
        public ulong nFiles {
            get {
                return this.nFilesField;
            }
            set {
                this.nFilesField = value;
            }
        }
        
        public ulong nSize {
            get {
                return this.nSizeField;
            }
            set {
                this.nSizeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-ExitOptions", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSExitOptions {
        
        private EXITOPTION exitTypeField;
        
        public EXITOPTION exitType {
            get {
                return this.exitTypeField;
            }
            set {
                this.exitTypeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-BackupSettings", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSBackupSettings {
        
        private BACKUPTYPE backupTypeField;
        
        private BACKUPMODE backupModeField;
        
        public BACKUPTYPE backupType {
            get {
                return this.backupTypeField;
            }
            set {
                this.backupTypeField = value;
            }
        }
        
        public BACKUPMODE backupMode {
            get {
                return this.backupModeField;
            }
            set {
                this.backupModeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-BackupDateStatus", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSBackupDateStatus {
        
        private uint dateField;
        
        private bool healableField;
        
        private BACKUPSTATUS statusField;
        
        public uint date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public bool healable {
            get {
                return this.healableField;
            }
            set {
                this.healableField = value;
            }
        }
        
        public BACKUPSTATUS status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-BackupDates", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSBackupDates {
        
        private CNSBackupDateStatus[] dateArrayField;
        
        public CNSBackupDateStatus[] dateArray {
            get {
                return this.dateArrayField;
            }
            set {
                this.dateArrayField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-ScheduleInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSScheduleInfo {
        
        private byte[] cDaysField;
        
        private int windowBeginField;
        
        private int windowEndField;
        
        private uint nIntervalField;
        
        private SCHEDULETYPE scheduleField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] cDays {
            get {
                return this.cDaysField;
            }
            set {
                this.cDaysField = value;
            }
        }
        
        public int windowBegin {
            get {
                return this.windowBeginField;
            }
            set {
                this.windowBeginField = value;
            }
        }
        
        public int windowEnd {
            get {
                return this.windowEndField;
            }
            set {
                this.windowEndField = value;
            }
        }
        
        public uint nInterval {
            get {
                return this.nIntervalField;
            }
            set {
                this.nIntervalField = value;
            }
        }
        
        public SCHEDULETYPE schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-BackupLimitSettings", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSBackupLimitSettings {
        
        private bool useSizeLimitField;
        
        private uint limitInMBField;
        
        private short backupThresholdInPercentField;
        
        public bool useSizeLimit {
            get {
                return this.useSizeLimitField;
            }
            set {
                this.useSizeLimitField = value;
            }
        }
        
        public uint limitInMB {
            get {
                return this.limitInMBField;
            }
            set {
                this.limitInMBField = value;
            }
        }
        
        public short backupThresholdInPercent {
            get {
                return this.backupThresholdInPercentField;
            }
            set {
                this.backupThresholdInPercentField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-SelectionStatus", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSSelectionStatus {
        
        private ulong nFilesSelectedField;
        
        private ulong nSizeSelectedField;
        
        public ulong nFilesSelected {
            get {
                return this.nFilesSelectedField;
            }
            set {
                this.nFilesSelectedField = value;
            }
        }
        
        public ulong nSizeSelected {
            get {
                return this.nSizeSelectedField;
            }
            set {
                this.nSizeSelectedField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-BasicFolderInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSBasicFolderInfo {
        
        private byte[] msPathField;
        
        private byte[] msDisplayNameField;
        
        private bool mbHasSubfoldersField;
        
        [System.Xml.Serialization.SoapElementAttribute("m-sPath", DataType="base64Binary")]
        public byte[] msPath {
            get {
                return this.msPathField;
            }
            set {
                this.msPathField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-sDisplayName", DataType="base64Binary")]
        public byte[] msDisplayName {
            get {
                return this.msDisplayNameField;
            }
            set {
                this.msDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-bHasSubfolders")]
        public bool mbHasSubfolders {
            get {
                return this.mbHasSubfoldersField;
            }
            set {
                this.mbHasSubfoldersField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-FileInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSFileInfo {
        
        private byte[] msNameField;
        
        private bool mbLockedField;
        
        private FILESELECTEDSTATE mnSelectedField;
        
        private uint mTDateField;
        
        private uint mmDateField;
        
        private ulong mnSizeField;
        
        private int mnIconIDField;
        
        private int mnFileTypeIDField;
        
        private bool mIsPackageField;

        private bool hiddenField;

        private bool extensionHiddenField;

        [System.Xml.Serialization.SoapElementAttribute("m-sName", DataType="base64Binary")]
        public byte[] msName {
            get {
                return this.msNameField;
            }
            set {
                this.msNameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-bLocked")]
        public bool mbLocked {
            get {
                return this.mbLockedField;
            }
            set {
                this.mbLockedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nSelected")]
        public FILESELECTEDSTATE mnSelected {
            get {
                return this.mnSelectedField;
            }
            set {
                this.mnSelectedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-TDate")]
        public uint mTDate {
            get {
                return this.mTDateField;
            }
            set {
                this.mTDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-mDate")]
        public uint mmDate {
            get {
                return this.mmDateField;
            }
            set {
                this.mmDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nSize")]
        public ulong mnSize {
            get {
                return this.mnSizeField;
            }
            set {
                this.mnSizeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nIconID")]
        public int mnIconID {
            get {
                return this.mnIconIDField;
            }
            set {
                this.mnIconIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-nFileTypeID")]
        public int mnFileTypeID {
            get {
                return this.mnFileTypeIDField;
            }
            set {
                this.mnFileTypeIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("m-IsPackage")]
        public bool mIsPackage {
            get {
                return this.mIsPackageField;
            }
            set {
                this.mIsPackageField = value;
            }
        }

        public bool hidden {
            get {
                return hiddenField;
            }
            set {
                hiddenField = value;
            }
        }

        public bool extensionHidden {
            get {
                return extensionHiddenField;
            }
            set {
                extensionHiddenField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-DirectoryInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CNSDirectoryInfo {
        
        private byte[][] iconsField;
        
        private string[] fileTypesField;
        
        private CNSFolderInfo[] foldersField;
        
        private CNSFileInfo[] filesField;
        
        public byte[][] icons {
            get {
                return this.iconsField;
            }
            set {
                this.iconsField = value;
            }
        }
        
        public string[] fileTypes {
            get {
                return this.fileTypesField;
            }
            set {
                this.fileTypesField = value;
            }
        }
        
        public CNSFolderInfo[] folders {
            get {
                return this.foldersField;
            }
            set {
                this.foldersField = value;
            }
        }
        
        public CNSFileInfo[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
    }

#pragma warning restore 1591
