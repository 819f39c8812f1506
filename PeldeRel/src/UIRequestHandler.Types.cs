using System;
using System.Xml.Serialization;

// SOAP enums of the agent's UI request service, in the form wsdl.exe generates them. The wire
// carries the member name, so each enum lists only the members the code names; the agent's
// other members are not known here.

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum SOAPLOGINTYPE {
    
    /// <remarks/>
    eLoginAccountRecovery,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum FOLDERSELECTEDSTATE {
    
    /// <remarks/>
    FOLDERSELECTEDSTATE_NOTSELECTED = 0,
    
    // The explorer keeps the raw state as an int and writes 1 for a checked item.
    /// <remarks/>
    FOLDERSELECTEDSTATE_SELECTED = 1,
    
    /// <remarks/>
    FOLDERSELECTEDSTATE_PARTIAL,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum FILESELECTEDSTATE {
    
    /// <remarks/>
    FILESELECTEDSTATE_NOTSELECTED = 0,
    
    // The explorer keeps the raw state as an int and writes 1 for a checked item.
    /// <remarks/>
    FILESELECTEDSTATE_SELECTED = 1,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum BACKUPMODE {
    
    /// <remarks/>
    BACKUPMODE_SPEED,
    
    /// <remarks/>
    BACKUPMODE_PASSIVE,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum SCHEDULETYPE {
    
    /// <remarks/>
    SCHEDULETYPE_DAILY,
    
    /// <remarks/>
    SCHEDULETYPE_MANUAL,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum DISPLAYSTATUS {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    DISPLAYSTATUS_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum SOAPACTIVITYSTATUS {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    SOAPACTIVITYSTATUS_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum MSGTYPE {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    MSGTYPE_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum FUNCTIONTYPE {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    FUNCTIONTYPE_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum DISKINSERTACTION {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    DISKINSERTACTION_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum CONNECTIONTYPE {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    CONNECTIONTYPE_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum AGENTTYPE {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    AGENTTYPE_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum SEARCHORDERBY {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    SEARCHORDERBY_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum EXITOPTION {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    EXITOPTION_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum BACKUPTYPE {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    BACKUPTYPE_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum BACKUPSTATUS {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    BACKUPSTATUS_UNKNOWN,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(TypeName="CNS-NAGMODE", Namespace="http://localhost/UIRequestHandler.wsdl")]
public enum CNSNAGMODE {
    
    // The agent's members of this enum are not known here. XmlSerializer cannot map an enum
    // without members, which would stop the whole proxy from being built; this one member lets
    // it map. A value the agent sends that is not listed fails to deserialize.
    /// <remarks/>
    CNSNAGMODE_UNKNOWN,
}
