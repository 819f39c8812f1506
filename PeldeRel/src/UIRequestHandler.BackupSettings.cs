using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSBasicFolderInfo))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSBackupDateStatus))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFILESIZERANGE))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSLocalDriveInfo))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSOneSetting))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFileSearchResult))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSFileVaultAccount))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(CNSMessage))]
[System.Diagnostics.DebuggerStepThroughAttribute()] 
[System.ComponentModel.DesignerCategoryAttribute("code")] 
[System.Web.Services.WebServiceBindingAttribute(Name="UIRequestHandler", Namespace="http://localhost//UIRequestHandler.wsdl")] 
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")] 
public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol 
{
    public System.IAsyncResult BeginSetOutlookPassword(string param1, string param2, bool param3, System.AsyncCallback callback, object asyncState) 
    {
        return this.BeginInvoke("SetOutlookPassword", new object[] 
                {
                    param1, 
                    param2, 
                    param3}, callback, asyncState);
    }

    public void EndSetOutlookPassword(System.IAsyncResult asyncResult) 
    {
        this.EndInvoke(asyncResult);
    }

    public void SetOutlookPasswordAsync(string param1, string param2, bool param3) 
    {
        this.SetOutlookPasswordAsync(param1, param2, param3, null);
    }

    public void SetOutlookPasswordAsync(string param1, string param2, bool param3, object userState) 
    {
        if ((this.SetOutlookPasswordOperationCompleted == null)) 
        {
            this.SetOutlookPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOutlookPasswordOperationCompleted);
        }
        this.InvokeAsync("SetOutlookPassword", new object[] 
                {
                    param1, 
                    param2, 
                    param3}, this.SetOutlookPasswordOperationCompleted, userState);
    }

    private void OnSetOutlookPasswordOperationCompleted(object arg) 
    {
        if ((this.SetOutlookPasswordCompleted != null)) 
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetOutlookPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-3")]
    public uint ValidateNotesIDPassword([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] string param2) 
    {
        object[] results = this.Invoke("ValidateNotesIDPassword", new object[] 
                {
                    param1, 
                    param2});
        return ((uint)(results[0]));
    }
    
    public System.IAsyncResult BeginValidateNotesIDPassword(string param1, string param2, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ValidateNotesIDPassword", new object[] {
                    param1,
                    param2}, callback, asyncState);
    }
    
    public uint EndValidateNotesIDPassword(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((uint)(results[0]));
    }
    
    public void ValidateNotesIDPasswordAsync(string param1, string param2) {
        this.ValidateNotesIDPasswordAsync(param1, param2, null);
    }
    
    public void ValidateNotesIDPasswordAsync(string param1, string param2, object userState) {
        if ((this.ValidateNotesIDPasswordOperationCompleted == null)) {
            this.ValidateNotesIDPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateNotesIDPasswordOperationCompleted);
        }
        this.InvokeAsync("ValidateNotesIDPassword", new object[] {
                    param1,
                    param2}, this.ValidateNotesIDPasswordOperationCompleted, userState);
    }
    
    private void OnValidateNotesIDPasswordOperationCompleted(object arg) {
        if ((this.ValidateNotesIDPasswordCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ValidateNotesIDPasswordCompleted(this, new ValidateNotesIDPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-3")]
    public uint ValidateOutlookPassword([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] string param2) 
    {
        object[] results = this.Invoke("ValidateOutlookPassword", new object[] 
                {
                    param1, 
                    param2});
        return ((uint)(results[0]));
    }
    
    public System.IAsyncResult BeginValidateOutlookPassword(string param1, string param2, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ValidateOutlookPassword", new object[] {
                    param1,
                    param2}, callback, asyncState);
    }
    
    public uint EndValidateOutlookPassword(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((uint)(results[0]));
    }
    
    public void ValidateOutlookPasswordAsync(string param1, string param2) {
        this.ValidateOutlookPasswordAsync(param1, param2, null);
    }
    
    public void ValidateOutlookPasswordAsync(string param1, string param2, object userState) {
        if ((this.ValidateOutlookPasswordOperationCompleted == null)) {
            this.ValidateOutlookPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateOutlookPasswordOperationCompleted);
        }
        this.InvokeAsync("ValidateOutlookPassword", new object[] {
                    param1,
                    param2}, this.ValidateOutlookPasswordOperationCompleted, userState);
    }
    
    private void OnValidateOutlookPasswordOperationCompleted(object arg) {
        if ((this.ValidateOutlookPasswordCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ValidateOutlookPasswordCompleted(this, new ValidateOutlookPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSEMOOutlookPasswords GetEMOOutlookPSTpasswords() {
        object[] results = this.Invoke("GetEMOOutlookPSTpasswords", new object[0]);
        return ((CNSEMOOutlookPasswords)(results[0]));
    }
    
    public System.IAsyncResult BeginGetEMOOutlookPSTpasswords(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetEMOOutlookPSTpasswords", new object[0], callback, asyncState);
    }
    
    public CNSEMOOutlookPasswords EndGetEMOOutlookPSTpasswords(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSEMOOutlookPasswords)(results[0]));
    }
    
    public void GetEMOOutlookPSTpasswordsAsync() {
        this.GetEMOOutlookPSTpasswordsAsync(null);
    }
    
    public void GetEMOOutlookPSTpasswordsAsync(object userState) {
        if ((this.GetEMOOutlookPSTpasswordsOperationCompleted == null)) {
            this.GetEMOOutlookPSTpasswordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMOOutlookPSTpasswordsOperationCompleted);
        }
        this.InvokeAsync("GetEMOOutlookPSTpasswords", new object[0], this.GetEMOOutlookPSTpasswordsOperationCompleted, userState);
    }
    
    private void OnGetEMOOutlookPSTpasswordsOperationCompleted(object arg) {
        if ((this.GetEMOOutlookPSTpasswordsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetEMOOutlookPSTpasswordsCompleted(this, new GetEMOOutlookPSTpasswordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("synch")]
    public bool IsSyncRequired() {
        object[] results = this.Invoke("IsSyncRequired", new object[0]);
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginIsSyncRequired(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IsSyncRequired", new object[0], callback, asyncState);
    }
    
    public bool EndIsSyncRequired(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void IsSyncRequiredAsync() {
        this.IsSyncRequiredAsync(null);
    }
    
    public void IsSyncRequiredAsync(object userState) {
        if ((this.IsSyncRequiredOperationCompleted == null)) {
            this.IsSyncRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsSyncRequiredOperationCompleted);
        }
        this.InvokeAsync("IsSyncRequired", new object[0], this.IsSyncRequiredOperationCompleted, userState);
    }
    
    private void OnIsSyncRequiredOperationCompleted(object arg) {
        if ((this.IsSyncRequiredCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IsSyncRequiredCompleted(this, new IsSyncRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSViewSettings GetViewSettings() {
        object[] results = this.Invoke("GetViewSettings", new object[0]);
        return ((CNSViewSettings)(results[0]));
    }
    
    public System.IAsyncResult BeginGetViewSettings(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetViewSettings", new object[0], callback, asyncState);
    }
    
    public CNSViewSettings EndGetViewSettings(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSViewSettings)(results[0]));
    }
    
    public void GetViewSettingsAsync() {
        this.GetViewSettingsAsync(null);
    }
    
    public void GetViewSettingsAsync(object userState) {
        if ((this.GetViewSettingsOperationCompleted == null)) {
            this.GetViewSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewSettingsOperationCompleted);
        }
        this.InvokeAsync("GetViewSettings", new object[0], this.GetViewSettingsOperationCompleted, userState);
    }
    
    private void OnGetViewSettingsOperationCompleted(object arg) {
        if ((this.GetViewSettingsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetViewSettingsCompleted(this, new GetViewSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetViewSettings([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSViewSettings param1) {
        this.Invoke("SetViewSettings", new object[] {
                    param1});
    }
    
    public System.IAsyncResult BeginSetViewSettings(CNSViewSettings param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetViewSettings", new object[] {
                    param1}, callback, asyncState);
    }
    
    public void EndSetViewSettings(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void SetViewSettingsAsync(CNSViewSettings param1) {
        this.SetViewSettingsAsync(param1, null);
    }
    
    public void SetViewSettingsAsync(CNSViewSettings param1, object userState) {
        if ((this.SetViewSettingsOperationCompleted == null)) {
            this.SetViewSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetViewSettingsOperationCompleted);
        }
        this.InvokeAsync("SetViewSettings", new object[] {
                    param1}, this.SetViewSettingsOperationCompleted, userState);
    }
    
    private void OnSetViewSettingsOperationCompleted(object arg) {
        if ((this.SetViewSettingsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetViewSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public bool IsAccountExpired() {
        object[] results = this.Invoke("IsAccountExpired", new object[0]);
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginIsAccountExpired(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IsAccountExpired", new object[0], callback, asyncState);
    }
    
    public bool EndIsAccountExpired(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void IsAccountExpiredAsync() {
        this.IsAccountExpiredAsync(null);
    }
    
    public void IsAccountExpiredAsync(object userState) {
        if ((this.IsAccountExpiredOperationCompleted == null)) {
            this.IsAccountExpiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAccountExpiredOperationCompleted);
        }
        this.InvokeAsync("IsAccountExpired", new object[0], this.IsAccountExpiredOperationCompleted, userState);
    }
    
    private void OnIsAccountExpiredOperationCompleted(object arg) {
        if ((this.IsAccountExpiredCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IsAccountExpiredCompleted(this, new IsAccountExpiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetAccountExpired([System.Xml.Serialization.SoapElementAttribute("param-1")] bool param1) {
        this.Invoke("SetAccountExpired", new object[] {
                    param1});
    }
    
    public System.IAsyncResult BeginSetAccountExpired(bool param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetAccountExpired", new object[] {
                    param1}, callback, asyncState);
    }
    
    public void EndSetAccountExpired(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void SetAccountExpiredAsync(bool param1) {
        this.SetAccountExpiredAsync(param1, null);
    }
    
    public void SetAccountExpiredAsync(bool param1, object userState) {
        if ((this.SetAccountExpiredOperationCompleted == null)) {
            this.SetAccountExpiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAccountExpiredOperationCompleted);
        }
        this.InvokeAsync("SetAccountExpired", new object[] {
                    param1}, this.SetAccountExpiredOperationCompleted, userState);
    }
    
    private void OnSetAccountExpiredOperationCompleted(object arg) {
        if ((this.SetAccountExpiredCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetAccountExpiredCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void CancelRegistration() {
        this.Invoke("CancelRegistration", new object[0]);
    }
    
    public System.IAsyncResult BeginCancelRegistration(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("CancelRegistration", new object[0], callback, asyncState);
    }
    
    public void EndCancelRegistration(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void CancelRegistrationAsync() {
        this.CancelRegistrationAsync(null);
    }
    
    public void CancelRegistrationAsync(object userState) {
        if ((this.CancelRegistrationOperationCompleted == null)) {
            this.CancelRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelRegistrationOperationCompleted);
        }
        this.InvokeAsync("CancelRegistration", new object[0], this.CancelRegistrationOperationCompleted, userState);
    }
    
    private void OnCancelRegistrationOperationCompleted(object arg) {
        if ((this.CancelRegistrationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CancelRegistrationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void Backup() {
        this.Invoke("Backup", new object[0]);
    }
    
    public System.IAsyncResult BeginBackup(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("Backup", new object[0], callback, asyncState);
    }
    
    public void EndBackup(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void BackupAsync() {
        this.BackupAsync(null);
    }
    
    public void BackupAsync(object userState) {
        if ((this.BackupOperationCompleted == null)) {
            this.BackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackupOperationCompleted);
        }
        this.InvokeAsync("Backup", new object[0], this.BackupOperationCompleted, userState);
    }
    
    private void OnBackupOperationCompleted(object arg) {
        if ((this.BackupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BackupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSDirectoryInfo GetBackupDirectoryInfo([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
        object[] results = this.Invoke("GetBackupDirectoryInfo", new object[] {
                    param1});
        return ((CNSDirectoryInfo)(results[0]));
    }
    
    public System.IAsyncResult BeginGetBackupDirectoryInfo(byte[] param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetBackupDirectoryInfo", new object[] {
                    param1}, callback, asyncState);
    }
    
    public CNSDirectoryInfo EndGetBackupDirectoryInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSDirectoryInfo)(results[0]));
    }
    
    public void GetBackupDirectoryInfoAsync(byte[] param1) {
        this.GetBackupDirectoryInfoAsync(param1, null);
    }
    
    public void GetBackupDirectoryInfoAsync(byte[] param1, object userState) {
        if ((this.GetBackupDirectoryInfoOperationCompleted == null)) {
            this.GetBackupDirectoryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupDirectoryInfoOperationCompleted);
        }
        this.InvokeAsync("GetBackupDirectoryInfo", new object[] {
                    param1}, this.GetBackupDirectoryInfoOperationCompleted, userState);
    }
    
    private void OnGetBackupDirectoryInfoOperationCompleted(object arg) {
        if ((this.GetBackupDirectoryInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetBackupDirectoryInfoCompleted(this, new GetBackupDirectoryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSBasicFolderInfo[] GetBasicBackupDirectoryInfo([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
        object[] results = this.Invoke("GetBasicBackupDirectoryInfo", new object[] {
                    param1});
        return ((CNSBasicFolderInfo[])(results[0]));
    }
    
    public System.IAsyncResult BeginGetBasicBackupDirectoryInfo(byte[] param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetBasicBackupDirectoryInfo", new object[] {
                    param1}, callback, asyncState);
    }
    
    public CNSBasicFolderInfo[] EndGetBasicBackupDirectoryInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSBasicFolderInfo[])(results[0]));
    }
    
    public void GetBasicBackupDirectoryInfoAsync(byte[] param1) {
        this.GetBasicBackupDirectoryInfoAsync(param1, null);
    }
    
    public void GetBasicBackupDirectoryInfoAsync(byte[] param1, object userState) {
        if ((this.GetBasicBackupDirectoryInfoOperationCompleted == null)) {
            this.GetBasicBackupDirectoryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBasicBackupDirectoryInfoOperationCompleted);
        }
        this.InvokeAsync("GetBasicBackupDirectoryInfo", new object[] {
                    param1}, this.GetBasicBackupDirectoryInfoOperationCompleted, userState);
    }
    
    private void OnGetBasicBackupDirectoryInfoOperationCompleted(object arg) {
        if ((this.GetBasicBackupDirectoryInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetBasicBackupDirectoryInfoCompleted(this, new GetBasicBackupDirectoryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSSelectionStatus GetBackupFileSelectionSummary() {
        object[] results = this.Invoke("GetBackupFileSelectionSummary", new object[0]);
        return ((CNSSelectionStatus)(results[0]));
    }
    
    public System.IAsyncResult BeginGetBackupFileSelectionSummary(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetBackupFileSelectionSummary", new object[0], callback, asyncState);
    }
    
    public CNSSelectionStatus EndGetBackupFileSelectionSummary(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSSelectionStatus)(results[0]));
    }
    
    public void GetBackupFileSelectionSummaryAsync() {
        this.GetBackupFileSelectionSummaryAsync(null);
    }
    
    public void GetBackupFileSelectionSummaryAsync(object userState) {
        if ((this.GetBackupFileSelectionSummaryOperationCompleted == null)) {
            this.GetBackupFileSelectionSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupFileSelectionSummaryOperationCompleted);
        }
        this.InvokeAsync("GetBackupFileSelectionSummary", new object[0], this.GetBackupFileSelectionSummaryOperationCompleted, userState);
    }
    
    private void OnGetBackupFileSelectionSummaryOperationCompleted(object arg) {
        if ((this.GetBackupFileSelectionSummaryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetBackupFileSelectionSummaryCompleted(this, new GetBackupFileSelectionSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSBackupLimitSettings GetBackupLimitSettings() {
        object[] results = this.Invoke("GetBackupLimitSettings", new object[0]);
        return ((CNSBackupLimitSettings)(results[0]));
    }
    
    public System.IAsyncResult BeginGetBackupLimitSettings(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetBackupLimitSettings", new object[0], callback, asyncState);
    }
    
    public CNSBackupLimitSettings EndGetBackupLimitSettings(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSBackupLimitSettings)(results[0]));
    }
    
    public void GetBackupLimitSettingsAsync() {
        this.GetBackupLimitSettingsAsync(null);
    }
    
    public void GetBackupLimitSettingsAsync(object userState) {
        if ((this.GetBackupLimitSettingsOperationCompleted == null)) {
            this.GetBackupLimitSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupLimitSettingsOperationCompleted);
        }
        this.InvokeAsync("GetBackupLimitSettings", new object[0], this.GetBackupLimitSettingsOperationCompleted, userState);
    }
    
    private void OnGetBackupLimitSettingsOperationCompleted(object arg) {
        if ((this.GetBackupLimitSettingsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetBackupLimitSettingsCompleted(this, new GetBackupLimitSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSScheduleInfo GetBackupSchedule() {
        object[] results = this.Invoke("GetBackupSchedule", new object[0]);
        return ((CNSScheduleInfo)(results[0]));
    }
    
    public System.IAsyncResult BeginGetBackupSchedule(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetBackupSchedule", new object[0], callback, asyncState);
    }
    
    public CNSScheduleInfo EndGetBackupSchedule(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSScheduleInfo)(results[0]));
    }
    
    public void GetBackupScheduleAsync() {
        this.GetBackupScheduleAsync(null);
    }
    
    public void GetBackupScheduleAsync(object userState) {
        if ((this.GetBackupScheduleOperationCompleted == null)) {
            this.GetBackupScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupScheduleOperationCompleted);
        }
        this.InvokeAsync("GetBackupSchedule", new object[0], this.GetBackupScheduleOperationCompleted, userState);
    }
    
    private void OnGetBackupScheduleOperationCompleted(object arg) {
        if ((this.GetBackupScheduleCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetBackupScheduleCompleted(this, new GetBackupScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetBackupSchedule([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSScheduleInfo param1) {
        this.Invoke("SetBackupSchedule", new object[] {
                    param1});
    }
    
    public System.IAsyncResult BeginSetBackupSchedule(CNSScheduleInfo param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetBackupSchedule", new object[] {
                    param1}, callback, asyncState);
    }
    
    public void EndSetBackupSchedule(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void SetBackupScheduleAsync(CNSScheduleInfo param1) {
        this.SetBackupScheduleAsync(param1, null);
    }
    
    public void SetBackupScheduleAsync(CNSScheduleInfo param1, object userState) {
        if ((this.SetBackupScheduleOperationCompleted == null)) {
            this.SetBackupScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetBackupScheduleOperationCompleted);
        }
        this.InvokeAsync("SetBackupSchedule", new object[] {
                    param1}, this.SetBackupScheduleOperationCompleted, userState);
    }
    
    private void OnSetBackupScheduleOperationCompleted(object arg) {
        if ((this.SetBackupScheduleCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetBackupScheduleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public uint GetNextScheduledBackup() {
        object[] results = this.Invoke("GetNextScheduledBackup", new object[0]);
        return ((uint)(results[0]));
    }
    
    public System.IAsyncResult BeginGetNextScheduledBackup(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetNextScheduledBackup", new object[0], callback, asyncState);
    }
    
    public uint EndGetNextScheduledBackup(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((uint)(results[0]));
    }
    
    public void GetNextScheduledBackupAsync() {
        this.GetNextScheduledBackupAsync(null);
    }
    
    public void GetNextScheduledBackupAsync(object userState) {
        if ((this.GetNextScheduledBackupOperationCompleted == null)) {
            this.GetNextScheduledBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextScheduledBackupOperationCompleted);
        }
        this.InvokeAsync("GetNextScheduledBackup", new object[0], this.GetNextScheduledBackupOperationCompleted, userState);
    }
}
