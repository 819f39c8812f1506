using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// Operations of the agent's UI request service that the callers use and that no other piece of
// UIRequestHandler holds, in the same rpc/encoded form as the neighbouring operations.
public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private void OnGetLogsOperationCompleted(object arg) {
        if ((this.GetLogsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetLogsCompleted(this, new GetLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-3")]
    public string GetLatestLog([System.Xml.Serialization.SoapElementAttribute("param-1")] uint param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] uint param2) {
        object[] results = this.Invoke("GetLatestLog", new object[] {
                    param1,
                    param2});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetLatestLog(uint param1, uint param2, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetLatestLog", new object[] {
                    param1,
                    param2}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGetLatestLog(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GetLatestLogAsync(uint param1, uint param2) {
        this.GetLatestLogAsync(param1, param2, null);
    }
    
    /// <remarks/>
    public void GetLatestLogAsync(uint param1, uint param2, object userState) {
        if ((this.GetLatestLogOperationCompleted == null)) {
            this.GetLatestLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestLogOperationCompleted);
        }
        this.InvokeAsync("GetLatestLog", new object[] {
                    param1,
                    param2}, this.GetLatestLogOperationCompleted, userState);
    }
    
    private void OnGetLatestLogOperationCompleted(object arg) {
        if ((this.GetLatestLogCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetLatestLogCompleted(this, new GetLatestLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-2", DataType="base64Binary")]
    public byte[] GetLogDetail([System.Xml.Serialization.SoapElementAttribute("param-1")] ulong param1) {
        object[] results = this.Invoke("GetLogDetail", new object[] {
                    param1});
        return ((byte[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetLogDetail(ulong param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetLogDetail", new object[] {
                    param1}, callback, asyncState);
    }
    
    /// <remarks/>
    public byte[] EndGetLogDetail(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((byte[])(results[0]));
    }
    
    /// <remarks/>
    public void GetLogDetailAsync(ulong param1) {
        this.GetLogDetailAsync(param1, null);
    }
    
    /// <remarks/>
    public void GetLogDetailAsync(ulong param1, object userState) {
        if ((this.GetLogDetailOperationCompleted == null)) {
            this.GetLogDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogDetailOperationCompleted);
        }
        this.InvokeAsync("GetLogDetail", new object[] {
                    param1}, this.GetLogDetailOperationCompleted, userState);
    }
    
    private void OnGetLogDetailOperationCompleted(object arg) {
        if ((this.GetLogDetailCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetLogDetailCompleted(this, new GetLogDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSFindResult FindDirectoryInfo([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1, [System.Xml.Serialization.SoapElementAttribute("param-2", DataType="base64Binary")] byte[] param2, [System.Xml.Serialization.SoapElementAttribute("param-3")] bool param3) {
        object[] results = this.Invoke("FindDirectoryInfo", new object[] {
                    param1,
                    param2,
                    param3});
        return ((CNSFindResult)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginFindDirectoryInfo(string param1, byte[] param2, bool param3, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("FindDirectoryInfo", new object[] {
                    param1,
                    param2,
                    param3}, callback, asyncState);
    }
    
    /// <remarks/>
    public CNSFindResult EndFindDirectoryInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSFindResult)(results[0]));
    }
    
    /// <remarks/>
    public void FindDirectoryInfoAsync(string param1, byte[] param2, bool param3) {
        this.FindDirectoryInfoAsync(param1, param2, param3, null);
    }
    
    /// <remarks/>
    public void FindDirectoryInfoAsync(string param1, byte[] param2, bool param3, object userState) {
        if ((this.FindDirectoryInfoOperationCompleted == null)) {
            this.FindDirectoryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDirectoryInfoOperationCompleted);
        }
        this.InvokeAsync("FindDirectoryInfo", new object[] {
                    param1,
                    param2,
                    param3}, this.FindDirectoryInfoOperationCompleted, userState);
    }
    
    private void OnFindDirectoryInfoOperationCompleted(object arg) {
        if ((this.FindDirectoryInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FindDirectoryInfoCompleted(this, new FindDirectoryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSFindResult FindNextDirectoryInfo() {
        object[] results = this.Invoke("FindNextDirectoryInfo", new object[0]);
        return ((CNSFindResult)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginFindNextDirectoryInfo(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("FindNextDirectoryInfo", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public CNSFindResult EndFindNextDirectoryInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSFindResult)(results[0]));
    }
    
    /// <remarks/>
    public void FindNextDirectoryInfoAsync() {
        this.FindNextDirectoryInfoAsync(null);
    }
    
    /// <remarks/>
    public void FindNextDirectoryInfoAsync(object userState) {
        if ((this.FindNextDirectoryInfoOperationCompleted == null)) {
            this.FindNextDirectoryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindNextDirectoryInfoOperationCompleted);
        }
        this.InvokeAsync("FindNextDirectoryInfo", new object[0], this.FindNextDirectoryInfoOperationCompleted, userState);
    }
    
    private void OnFindNextDirectoryInfoOperationCompleted(object arg) {
        if ((this.FindNextDirectoryInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FindNextDirectoryInfoCompleted(this, new FindNextDirectoryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSStrings GetCategoryNames() {
        object[] results = this.Invoke("GetCategoryNames", new object[0]);
        return ((CNSStrings)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetCategoryNames(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetCategoryNames", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public CNSStrings EndGetCategoryNames(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSStrings)(results[0]));
    }
    
    /// <remarks/>
    public void GetCategoryNamesAsync() {
        this.GetCategoryNamesAsync(null);
    }
    
    /// <remarks/>
    public void GetCategoryNamesAsync(object userState) {
        if ((this.GetCategoryNamesOperationCompleted == null)) {
            this.GetCategoryNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryNamesOperationCompleted);
        }
        this.InvokeAsync("GetCategoryNames", new object[0], this.GetCategoryNamesOperationCompleted, userState);
    }
    
    private void OnGetCategoryNamesOperationCompleted(object arg) {
        if ((this.GetCategoryNamesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCategoryNamesCompleted(this, new GetCategoryNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSFileSearchResults FindMatchingFiles([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSFileSearchParams param1) {
        object[] results = this.Invoke("FindMatchingFiles", new object[] {
                    param1});
        return ((CNSFileSearchResults)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginFindMatchingFiles(CNSFileSearchParams param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("FindMatchingFiles", new object[] {
                    param1}, callback, asyncState);
    }
    
    /// <remarks/>
    public CNSFileSearchResults EndFindMatchingFiles(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSFileSearchResults)(results[0]));
    }
    
    /// <remarks/>
    public void FindMatchingFilesAsync(CNSFileSearchParams param1) {
        this.FindMatchingFilesAsync(param1, null);
    }
    
    /// <remarks/>
    public void FindMatchingFilesAsync(CNSFileSearchParams param1, object userState) {
        if ((this.FindMatchingFilesOperationCompleted == null)) {
            this.FindMatchingFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindMatchingFilesOperationCompleted);
        }
        this.InvokeAsync("FindMatchingFiles", new object[] {
                    param1}, this.FindMatchingFilesOperationCompleted, userState);
    }
    
    private void OnFindMatchingFilesOperationCompleted(object arg) {
        if ((this.FindMatchingFilesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FindMatchingFilesCompleted(this, new FindMatchingFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSPasswordRequired GetPasswordRequired([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSPasswordRequired param1) {
        object[] results = this.Invoke("GetPasswordRequired", new object[] {
                    param1});
        return ((CNSPasswordRequired)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetPasswordRequired(CNSPasswordRequired param1, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetPasswordRequired", new object[] {
                    param1}, callback, asyncState);
    }
    
    /// <remarks/>
    public CNSPasswordRequired EndGetPasswordRequired(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSPasswordRequired)(results[0]));
    }
    
    /// <remarks/>
    public void GetPasswordRequiredAsync(CNSPasswordRequired param1) {
        this.GetPasswordRequiredAsync(param1, null);
    }
    
    /// <remarks/>
    public void GetPasswordRequiredAsync(CNSPasswordRequired param1, object userState) {
        if ((this.GetPasswordRequiredOperationCompleted == null)) {
            this.GetPasswordRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPasswordRequiredOperationCompleted);
        }
        this.InvokeAsync("GetPasswordRequired", new object[] {
                    param1}, this.GetPasswordRequiredOperationCompleted, userState);
    }
    
    private void OnGetPasswordRequiredOperationCompleted(object arg) {
        if ((this.GetPasswordRequiredCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetPasswordRequiredCompleted(this, new GetPasswordRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetTechIdAndPassword(string id, string password) {
        this.Invoke("SetTechIdAndPassword", new object[] {
                    id,
                    password});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSetTechIdAndPassword(string id, string password, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("SetTechIdAndPassword", new object[] {
                    id,
                    password}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndSetTechIdAndPassword(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void SetTechIdAndPasswordAsync(string id, string password) {
        this.SetTechIdAndPasswordAsync(id, password, null);
    }
    
    /// <remarks/>
    public void SetTechIdAndPasswordAsync(string id, string password, object userState) {
        if ((this.SetTechIdAndPasswordOperationCompleted == null)) {
            this.SetTechIdAndPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTechIdAndPasswordOperationCompleted);
        }
        this.InvokeAsync("SetTechIdAndPassword", new object[] {
                    id,
                    password}, this.SetTechIdAndPasswordOperationCompleted, userState);
    }
    
    private void OnSetTechIdAndPasswordOperationCompleted(object arg) {
        if ((this.SetTechIdAndPasswordCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetTechIdAndPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public uint ValidateTechIdAndPassword(string id, string password) {
        object[] results = this.Invoke("ValidateTechIdAndPassword", new object[] {
                    id,
                    password});
        return ((uint)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginValidateTechIdAndPassword(string id, string password, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ValidateTechIdAndPassword", new object[] {
                    id,
                    password}, callback, asyncState);
    }
    
    /// <remarks/>
    public uint EndValidateTechIdAndPassword(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((uint)(results[0]));
    }
    
    /// <remarks/>
    public void ValidateTechIdAndPasswordAsync(string id, string password) {
        this.ValidateTechIdAndPasswordAsync(id, password, null);
    }
    
    /// <remarks/>
    public void ValidateTechIdAndPasswordAsync(string id, string password, object userState) {
        if ((this.ValidateTechIdAndPasswordOperationCompleted == null)) {
            this.ValidateTechIdAndPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateTechIdAndPasswordOperationCompleted);
        }
        this.InvokeAsync("ValidateTechIdAndPassword", new object[] {
                    id,
                    password}, this.ValidateTechIdAndPasswordOperationCompleted, userState);
    }
    
    private void OnValidateTechIdAndPasswordOperationCompleted(object arg) {
        if ((this.ValidateTechIdAndPasswordCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ValidateTechIdAndPasswordCompleted(this, new ValidateTechIdAndPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void recoverAccount(string accountNumber) {
        this.Invoke("recoverAccount", new object[] {
                    accountNumber});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginrecoverAccount(string accountNumber, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("recoverAccount", new object[] {
                    accountNumber}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndrecoverAccount(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void recoverAccountAsync(string accountNumber) {
        this.recoverAccountAsync(accountNumber, null);
    }
    
    /// <remarks/>
    public void recoverAccountAsync(string accountNumber, object userState) {
        if ((this.recoverAccountOperationCompleted == null)) {
            this.recoverAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrecoverAccountOperationCompleted);
        }
        this.InvokeAsync("recoverAccount", new object[] {
                    accountNumber}, this.recoverAccountOperationCompleted, userState);
    }
    
    private void OnrecoverAccountOperationCompleted(object arg) {
        if ((this.recoverAccountCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.recoverAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSAgentUpgradeSummary GetAgentUpgradeSummary() {
        object[] results = this.Invoke("GetAgentUpgradeSummary", new object[0]);
        return ((CNSAgentUpgradeSummary)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetAgentUpgradeSummary(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetAgentUpgradeSummary", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public CNSAgentUpgradeSummary EndGetAgentUpgradeSummary(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSAgentUpgradeSummary)(results[0]));
    }
    
    /// <remarks/>
    public void GetAgentUpgradeSummaryAsync() {
        this.GetAgentUpgradeSummaryAsync(null);
    }
    
    /// <remarks/>
    public void GetAgentUpgradeSummaryAsync(object userState) {
        if ((this.GetAgentUpgradeSummaryOperationCompleted == null)) {
            this.GetAgentUpgradeSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentUpgradeSummaryOperationCompleted);
        }
        this.InvokeAsync("GetAgentUpgradeSummary", new object[0], this.GetAgentUpgradeSummaryOperationCompleted, userState);
    }
    
    private void OnGetAgentUpgradeSummaryOperationCompleted(object arg) {
        if ((this.GetAgentUpgradeSummaryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAgentUpgradeSummaryCompleted(this, new GetAgentUpgradeSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSAccountActionStatus GetAccountActionStatus() {
        object[] results = this.Invoke("GetAccountActionStatus", new object[0]);
        return ((CNSAccountActionStatus)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetAccountActionStatus(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetAccountActionStatus", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public CNSAccountActionStatus EndGetAccountActionStatus(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSAccountActionStatus)(results[0]));
    }
    
    /// <remarks/>
    public void GetAccountActionStatusAsync() {
        this.GetAccountActionStatusAsync(null);
    }
    
    /// <remarks/>
    public void GetAccountActionStatusAsync(object userState) {
        if ((this.GetAccountActionStatusOperationCompleted == null)) {
            this.GetAccountActionStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountActionStatusOperationCompleted);
        }
        this.InvokeAsync("GetAccountActionStatus", new object[0], this.GetAccountActionStatusOperationCompleted, userState);
    }
    
    private void OnGetAccountActionStatusOperationCompleted(object arg) {
        if ((this.GetAccountActionStatusCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAccountActionStatusCompleted(this, new GetAccountActionStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public void SetAgentActiveAsync(bool active, bool nak, object userState) {
        if ((this.SetAgentActiveOperationCompleted == null)) {
            this.SetAgentActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAgentActiveOperationCompleted);
        }
        this.InvokeAsync("SetAgentActive", new object[] {
                    active,
                    nak}, this.SetAgentActiveOperationCompleted, userState);
    }
    
    private void OnSetAgentActiveOperationCompleted(object arg) {
        if ((this.SetAgentActiveCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetAgentActiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
