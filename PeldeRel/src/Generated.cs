using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Web.Services;

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-Messages", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSMessages
    {
    private CNSMessage[] messagesField;

    public CNSMessage[] messages
      {
      get
        {
        return this.messagesField;
        }
      set
        {
        this.messagesField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-Message", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSMessage
    {
    private bool readField;
    private uint dateField;
    private string messageField;
    private MSGTYPE typeField;

    public bool read
      {
      get
        {
        return this.readField;
        }
      set
        {
        this.readField = value;
        }
      }

    public uint date
      {
      get
        {
        return this.dateField;
        }
      set
        {
        this.dateField = value;
        }
      }

    public string message
      {
      get
        {
        return this.messageField;
        }
      set
        {
        this.messageField = value;
        }
      }

    public MSGTYPE type
      {
      get
        {
        return this.typeField;
        }
      set
        {
        this.typeField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-AccountActionStatus", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSAccountActionStatus
    {
    private SOAPLOGINTYPE eAccountActionTypeField;
    private int statusField;
    private int errorCodeField;

    public SOAPLOGINTYPE eAccountActionType
      {
      get
        {
        return this.eAccountActionTypeField;
        }
      set
        {
        this.eAccountActionTypeField = value;
        }
      }

    public int status
      {
      get
        {
        return this.statusField;
        }
      set
        {
        this.statusField = value;
        }
      }

    public int errorCode
      {
      get
        {
        return this.errorCodeField;
        }
      set
        {
        this.errorCodeField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-AgentUpgradeSummary", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSAgentUpgradeSummary
    {
    private string currentAgentVersionField;
    private string lastUpgradeDateField;

    public string currentAgentVersion
      {
      get
        {
        return this.currentAgentVersionField;
        }
      set
        {
        this.currentAgentVersionField = value;
        }
      }

    public string lastUpgradeDate
      {
      get
        {
        return this.lastUpgradeDateField;
        }
      set
        {
        this.lastUpgradeDateField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-FileVaultAccount", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSFileVaultAccount
    {
    private string accountNameField;
    private string userNameField;
    private string homeFolderField;
    private bool backupAccountField;
    private bool loggedInUserField;

    public string accountName
      {
      get
        {
        return this.accountNameField;
        }
      set
        {
        this.accountNameField = value;
        }
      }

    public string userName
      {
      get
        {
        return this.userNameField;
        }
      set
        {
        this.userNameField = value;
        }
      }

    public string homeFolder
      {
      get
        {
        return this.homeFolderField;
        }
      set
        {
        this.homeFolderField = value;
        }
      }

    public bool backupAccount
      {
      get
        {
        return this.backupAccountField;
        }
      set
        {
        this.backupAccountField = value;
        }
      }

    public bool loggedInUser
      {
      get
        {
        return this.loggedInUserField;
        }
      set
        {
        this.loggedInUserField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-FileVaultAccounts", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSFileVaultAccounts
    {
    private CNSFileVaultAccount[] fileVaultAccountsField;

    public CNSFileVaultAccount[] fileVaultAccounts
      {
      get
        {
        return this.fileVaultAccountsField;
        }
      set
        {
        this.fileVaultAccountsField = value;
        }
      }
    }

  
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-ProfileFieldDefaultValue", Namespace="http://localhost/UIRequestHandler.wsdl")]
public class CNSProfileFieldDefaultValue {
    
    private string countryField;
    
    private string address1Field;
    
    private string address2Field;
    
    private string address3Field;
    
    private string cityField;
    
    private string stateField;
    
    private string postalcodeField;
    
    private string companyField;
    
    private string departmentField;
    
    private string locationField;
    
    private string mailStopField;
    
    private string costCenterField;
    
    private string employeeIdField;
    
    private string phoneField;

    private string extenstionField;

    private string customField;

    public string country {
      get {
        return this.countryField;
      }
      set {
        this.countryField = value;
      }
    }
    
    public string address1 {
      get {
        return this.address1Field;
      }
      set {
        this.address1Field = value;
      }
    }

    public string address2 {
      get {
        return this.address2Field;
      }
      set {
        this.address2Field = value;
      }
    }
    
    public string address3 {
      get {
        return this.address3Field;
      }
      set {
        this.address3Field = value;
      }
    }

    public string city {
      get {
        return this.cityField;
      }
      set {
        this.cityField = value;
      }
    }
    
    public string state {
      get {
        return this.stateField;
      }
      set {
        this.stateField = value;
      }
    }
    
    public string postalcode {
      get {
        return this.postalcodeField;
      }
      set {
        this.postalcodeField = value;
      }
    }

    public string company {
      get {
        return this.companyField;
      }
      set {
        this.companyField = value;
      }
    }
    
    public string department {
      get {
        return this.departmentField;
      }
      set {
        this.departmentField = value;
      }
    }

    public string location {
      get {
        return this.locationField;
      }
      set {
        this.locationField = value;
      }
    }
    
    public string mailStop {
      get {
        return this.mailStopField;
      }
      set {
        this.mailStopField = value;
      }
    }
    
    public string costCenter {
      get {
        return this.costCenterField;
      }
      set {
        this.costCenterField = value;
      }
    }

    public string employeeId {
      get {
        return this.employeeIdField;
      }
      set {
        this.employeeIdField = value;
      }
    }
    
    public string phone {
      get {
        return this.phoneField;
      }
      set {
        this.phoneField = value;
      }
    }

    public string extenstion {
      get {
        return this.extenstionField;
      }
      set {
        this.extenstionField = value;
      }
    }
    
    public string custom {
      get {
        return this.customField;
      }
      set {
        this.customField = value;
      }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-ProfileFieldStatus", Namespace="http://localhost/UIRequestHandler.wsdl")]
public class CNSProfileFieldStatus {
    
    private DISPLAYSTATUS addressInfoStatusField;
    
    private DISPLAYSTATUS companyStatusField;
    
    private DISPLAYSTATUS departmentStatusField;
    
    private DISPLAYSTATUS locationStatusField;
    
    private DISPLAYSTATUS mailStopStatusField;
    
    private DISPLAYSTATUS costCenterStatusField;
    
    private DISPLAYSTATUS employeeIDStatusField;
    
    private DISPLAYSTATUS phoneNumberStatusField;

    private DISPLAYSTATUS phoneExtensionStatusField;

    private DISPLAYSTATUS customStatusField;

    public DISPLAYSTATUS addressInfoStatus {
      get {
        return this.addressInfoStatusField;
      }
      set {
        this.addressInfoStatusField = value;
      }
    }

    public DISPLAYSTATUS companyStatus {
      get {
        return this.companyStatusField;
      }
      set {
        this.companyStatusField = value;
      }
    }
    
    public DISPLAYSTATUS departmentStatus {
      get {
        return this.departmentStatusField;
      }
      set {
        this.departmentStatusField = value;
      }
    }
    
    public DISPLAYSTATUS locationStatus {
      get {
        return this.locationStatusField;
      }
      set {
        this.locationStatusField = value;
      }
    }

    public DISPLAYSTATUS MailStopStatus {
      get {
        return this.mailStopStatusField;
      }
      set {
        this.mailStopStatusField = value;
      }
    }

    public DISPLAYSTATUS CostCenterStatus {
      get {
        return this.costCenterStatusField;
      }
      set {
        this.costCenterStatusField = value;
      }
    }
    
    public DISPLAYSTATUS EmployeeIDStatus {
      get {
        return this.employeeIDStatusField;
      }
      set {
        this.employeeIDStatusField = value;
      }
    }

    public DISPLAYSTATUS PhoneNumberStatus {
      get {
        return this.phoneNumberStatusField;
      }
      set {
        this.phoneNumberStatusField = value;
      }
    }

    public DISPLAYSTATUS PhoneExtensionStatus {
      get {
        return this.phoneExtensionStatusField;
      }
      set {
        this.phoneExtensionStatusField = value;
      }
    }

    public DISPLAYSTATUS CustomStatus {
      get {
        return this.customStatusField;
      }
      set {
        this.customStatusField = value;
      }
    }
}

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-UserProfile", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSUserProfile
    {
    private string firstNameField;
    private string middleNameField;
    private string lastNameField;
    private string countryField;
    private string address1Field;
    private string address2Field;
    private string address3Field;
    private string cityField;
    private string stateField;
    private string postalcodeField;
    private string companyField;
    private string departmentField;
    private string locationField;
    private string mailStopField;
    private string costCenterField;
    private string employeeIdField;
    private string phoneField;
    private string extenstionField;
    private string customField;
    private string emailField;

    public string firstName
      {
      get
        {
        return this.firstNameField;
        }
      set
        {
        this.firstNameField = value;
        }
      }

    public string middleName
      {
      get
        {
        return this.middleNameField;
        }
      set
        {
        this.middleNameField = value;
        }
      }

    public string lastName
      {
      get
        {
        return this.lastNameField;
        }
      set
        {
        this.lastNameField = value;
        }
      }

    public string country
      {
      get
        {
        return this.countryField;
        }
      set
        {
        this.countryField = value;
        }
      }

    public string address1
      {
      get
        {
        return this.address1Field;
        }
      set
        {
        this.address1Field = value;
        }
      }

    public string address2
      {
      get
        {
        return this.address2Field;
        }
      set
        {
        this.address2Field = value;
        }
      }

    public string address3
      {
      get
        {
        return this.address3Field;
        }
      set
        {
        this.address3Field = value;
        }
      }

    public string city
      {
      get
        {
        return this.cityField;
        }
      set
        {
        this.cityField = value;
        }
      }

    public string state
      {
      get
        {
        return this.stateField;
        }
      set
        {
        this.stateField = value;
        }
      }

    public string postalcode
      {
      get
        {
        return this.postalcodeField;
        }
      set
        {
        this.postalcodeField = value;
        }
      }

    public string company
      {
      get
        {
        return this.companyField;
        }
      set
        {
        this.companyField = value;
        }
      }

    public string department
      {
      get
        {
        return this.departmentField;
        }
      set
        {
        this.departmentField = value;
        }
      }

    public string location
      {
      get
        {
        return this.locationField;
        }
      set
        {
        this.locationField = value;
        }
      }

    public string mailStop
      {
      get
        {
        return this.mailStopField;
        }
      set
        {
        this.mailStopField = value;
        }
      }

    public string costCenter
      {
      get
        {
        return this.costCenterField;
        }
      set
        {
        this.costCenterField = value;
        }
      }

    public string employeeId
      {
      get
        {
        return this.employeeIdField;
        }
      set
        {
        this.employeeIdField = value;
        }
      }

    public string phone
      {
      get
        {
        return this.phoneField;
        }
      set
        {
        this.phoneField = value;
        }
      }

    public string extenstion
      {
      get
        {
        return this.extenstionField;
        }
      set
        {
        this.extenstionField = value;
        }
      }

    public string custom
      {
      get
        {
        return this.customField;
        }
      set
        {
        this.customField = value;
        }
      }

    public string email
      {
      get
        {
        return this.emailField;
        }
      set
        {
        this.emailField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-OneSetting", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSOneSetting
    {
    private string nameField;
    private string valueField;

    public string name
      {
      get
        {
        return this.nameField;
        }
      set
        {
        this.nameField = value;
        }
      }

    public string value
      {
      get
        {
        return this.valueField;
        }
      set
        {
        this.valueField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-Settings", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSSettings
    {
    private CNSOneSetting[] settingsField;

    public CNSOneSetting[] settings
      {
      get
        {
        return this.settingsField;
        }
      set
        {
        this.settingsField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-SettingsRequest", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSSettingsRequest
    {
    private bool configField;
    private bool accountNumField;
    private bool fileSetField;
    private bool registrationInfoField;
    private bool lastBackupField;

    public bool config
      {
      get
        {
        return this.configField;
        }
      set
        {
        this.configField = value;
        }
      }

    public bool accountNum
      {
      get
        {
        return this.accountNumField;
        }
      set
        {
        this.accountNumField = value;
        }
      }

    public bool fileSet
      {
      get
        {
        return this.fileSetField;
        }
      set
        {
        this.fileSetField = value;
        }
      }

    public bool registrationInfo
      {
      get
        {
        return this.registrationInfoField;
        }
      set
        {
        this.registrationInfoField = value;
        }
      }

    public bool lastBackup
      {
      get
        {
        return this.lastBackupField;
        }
      set
        {
        this.lastBackupField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-RegistrationInfo", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSRegistrationInfo
    {
    private int communityIdField;
    private int configurationIdField;
    private bool lDAPField;

    public int communityId
      {
      get
        {
        return this.communityIdField;
        }
      set
        {
        this.communityIdField = value;
        }
      }

    public int configurationId
      {
      get
        {
        return this.configurationIdField;
        }
      set
        {
        this.configurationIdField = value;
        }
      }

    public bool LDAP
      {
      get
        {
        return this.lDAPField;
        }
      set
        {
        this.lDAPField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-AccountSpecificSettings", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSAccountSpecificSettings
    {
    private bool showInternalDiagnosticsField;

    public bool showInternalDiagnostics
      {
      get
        {
        return this.showInternalDiagnosticsField;
        }
      set
        {
        this.showInternalDiagnosticsField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-BackupPromptSettings", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSBackupPromptSettings
    {
    private bool showTrayIconField;
    private bool showScheduledBackupNotificationField;

    public bool showTrayIcon
      {
      get
        {
        return this.showTrayIconField;
        }
      set
        {
        this.showTrayIconField = value;
        }
      }

    public bool showScheduledBackupNotification
      {
      get
        {
        return this.showScheduledBackupNotificationField;
        }
      set
        {
        this.showScheduledBackupNotificationField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-TransferStatus", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSTransferStatus
    {
    private int nStartTimeField;
    private SOAPLOGINTYPE eTransferTypeField;
    private byte[] sFileNameInProgressField;
    private uint nFileNumberInProgressField;
    private uint nTotalNumberOfFilesToTransferField;
    private uint nTotalNumberOfFilesScannedField;
    private uint nTotalNumberOfMailFilesToConstructField;
    private uint nMailFileInConstructField;
    private ulong nTotalBytesToTransferField;
    private ulong nTotalBytesTransferredField;
    private SOAPACTIVITYSTATUS eStatusField;
    private ulong logIDField;
    private uint errorCodeField;

    public int nStartTime
    {
      get
      {
        return nStartTimeField;
      }
      set
      {
        this.nStartTimeField = value;
      }
    }

    public SOAPLOGINTYPE eTransferType
      {
      get
        {
        return this.eTransferTypeField;
        }
      set
        {
        this.eTransferTypeField = value;
        }
      }

    [System.Xml.Serialization.SoapElementAttribute(DataType = "base64Binary")]
    public byte[] sFileNameInProgress
      {
      get
        {
        return this.sFileNameInProgressField;
        }
      set
        {
        this.sFileNameInProgressField = value;
        }
      }

    public uint nFileNumberInProgress
      {
      get
        {
        return this.nFileNumberInProgressField;
        }
      set
        {
        this.nFileNumberInProgressField = value;
        }
      }

    public uint nTotalNumberOfFilesToTransfer
      {
      get
        {
        return this.nTotalNumberOfFilesToTransferField;
        }
      set
        {
        this.nTotalNumberOfFilesToTransferField = value;
        }
      }

    public uint nTotalNumberOfFilesScanned
      {
      get
        {
        return this.nTotalNumberOfFilesScannedField;
        }
      set
        {
        this.nTotalNumberOfFilesScannedField = value;
        }
      }

    public uint nTotalNumberOfMailFilesToConstruct
      {
      get
        {
        return this.nTotalNumberOfMailFilesToConstructField;
        }
      set
        {
        this.nTotalNumberOfMailFilesToConstructField = value;
        }
      }

    public uint nMailFileInConstruct
      {
      get
        {
        return this.nMailFileInConstructField;
        }
      set
        {
        this.nMailFileInConstructField = value;
        }
      }

    public ulong nTotalBytesToTransfer
      {
      get
        {
        return this.nTotalBytesToTransferField;
        }
      set
        {
        this.nTotalBytesToTransferField = value;
        }
      }

    public ulong nTotalBytesTransferred
      {
      get
        {
        return this.nTotalBytesTransferredField;
        }
      set
        {
        this.nTotalBytesTransferredField = value;
        }
      }

    public SOAPACTIVITYSTATUS eStatus
      {
      get
        {
        return this.eStatusField;
        }
      set
        {
        this.eStatusField = value;
        }
      }

    public ulong LogID
      {
      get
        {
        return this.logIDField;
        }
      set
        {
        this.logIDField = value;
        }
      }

    public uint errorCode
      {
      get
        {
        return this.errorCodeField;
        }
      set
        {
        this.errorCodeField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-AgentType", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSAgentType
    {
    private AGENTTYPE agentTypeField;

    public AGENTTYPE agentType
      {
      get
        {
        return this.agentTypeField;
        }
      set
        {
        this.agentTypeField = value;
        }
      }
    }

  
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-ConnectionInfo", Namespace="http://localhost/UIRequestHandler.wsdl")]
public class CNSConnectionInfo {
    
    private CONNECTIONTYPE eConnectionTypeField;
    
    private bool bConnectionAllowedField;

    public CONNECTIONTYPE eConnectionType {
      get {
        return this.eConnectionTypeField;
      }
      set {
        this.eConnectionTypeField = value;
      }
    }
    
    public bool bConnectionAllowed {
      get {
        return this.bConnectionAllowedField;
      }
      set {
        this.bConnectionAllowedField = value;
      }
    }
}

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-DiskInsertInfo", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSDiskInsertInfo
    {
    private DISKINSERTACTION actionField;
    private int numWantedField;

    public DISKINSERTACTION action
      {
      get
        {
        return this.actionField;
        }
      set
        {
        this.actionField = value;
        }
      }

    public int numWanted
      {
      get
        {
        return this.numWantedField;
        }
      set
        {
        this.numWantedField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-PasswordRequired", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSPasswordRequired
    {
    private FUNCTIONTYPE ePasswordRequiredForField;
    private bool passwordRequiredField;

    public FUNCTIONTYPE ePasswordRequiredFor
      {
      get
        {
        return this.ePasswordRequiredForField;
        }
      set
        {
        this.ePasswordRequiredForField = value;
        }
      }

    public bool PasswordRequired
      {
      get
        {
        return this.passwordRequiredField;
        }
      set
        {
        this.passwordRequiredField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-FileSearchResult", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSFileSearchResult
    {
    private byte[] pathField;
    private byte[] nameField;
    private byte[] fileTypeField;
    private ulong sizeField;
    private uint mDateField;
    private uint tDateField;
    private uint fileIdField;

    [System.Xml.Serialization.SoapElementAttribute(DataType = "base64Binary")]
    public byte[] path
      {
      get
        {
        return this.pathField;
        }
      set
        {
        this.pathField = value;
        }
      }

    [System.Xml.Serialization.SoapElementAttribute(DataType = "base64Binary")]
    public byte[] name
      {
      get
        {
        return this.nameField;
        }
      set
        {
        this.nameField = value;
        }
      }

    [System.Xml.Serialization.SoapElementAttribute(DataType = "base64Binary")]
    public byte[] fileType
      {
      get
        {
        return this.fileTypeField;
        }
      set
        {
        this.fileTypeField = value;
        }
      }

    public ulong size
      {
      get
        {
        return this.sizeField;
        }
      set
        {
        this.sizeField = value;
        }
      }

    public uint mDate
      {
      get
        {
        return this.mDateField;
        }
      set
        {
        this.mDateField = value;
        }
      }

    public uint tDate
      {
      get
        {
        return this.tDateField;
        }
      set
        {
        this.tDateField = value;
        }
      }

    public uint fileId
      {
      get
        {
        return this.fileIdField;
        }
      set
        {
        this.fileIdField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-FileSearchResults", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSFileSearchResults
    {
    private uint totalField;
    private CNSFileSearchResult[] resultsField;

    public uint total
      {
      get
        {
        return this.totalField;
        }
      set
        {
        this.totalField = value;
        }
      }

    public CNSFileSearchResult[] results
      {
      get
        {
        return this.resultsField;
        }
      set
        {
        this.resultsField = value;
        }
      }
    }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.SoapTypeAttribute(TypeName = "CNS-FILE-SIZE-RANGE", Namespace = "http://localhost/UIRequestHandler.wsdl")]
  public class CNSFILESIZERANGE
    {
    private uint minSizeField;
    private uint maxSizeField;

    public uint minSize
      {
      get
        {
        return this.minSizeField;
        }
      set
        {
        this.minSizeField = value;
        }
      }

    public uint maxSize
      {
      get
        {
        return this.maxSizeField;
        }
      set
        {
        this.maxSizeField = value;
        }
      }
    }
