/*
 * Wraps each remote operation of a SOAP RPC service as client methods in three forms: a blocking
 * call, a Begin/End pair, and event-based Async overloads. Every form packs its arguments into an
 * object array in parameter order and passes it, with the operation name, to the base
 * SoapHttpClientProtocol, which serializes the request and parses the reply. Blocking and End
 * methods take element 0 of the returned array as the result. The Async forms create a
 * per-operation SendOrPostCallback field on first use and pass it to InvokeAsync. That callback
 * then wraps the completion data in an event args object and raises the operation's Completed
 * event.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
    /// <summary>
    /// Runs when an asynchronous GetUserLibrariesForRetrieve call finishes, through the callback
    /// stored for InvokeAsync. If nothing is subscribed to the Completed event, the outcome,
    /// including any error, is dropped. Otherwise the base class's InvokeCompletedEventArgs is
    /// unpacked so handlers get the operation's own args type with the Results array attached.
    /// </summary>
    private void OnGetUserLibrariesForRetrieveOperationCompleted(object arg) {
        if ((this.GetUserLibrariesForRetrieveCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetUserLibrariesForRetrieveCompleted(this, new GetUserLibrariesForRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// The empty action string sends an empty SOAPAction header. Both namespaces qualify the RPC
    /// request and response wrapper elements, so they must match what the service declares.
    /// SoapElementAttribute("return") names the reply element that is read as the return value.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSFolderInfo[] GetUserLibraryFoldersForBackup(string library, bool includeSelectionInfo) {
        // The base class matches array entries to the method's parameters by position, so library
        // must come first and includeSelectionInfo second. Reordering the array without reordering
        // the parameters would send mismatched values.
        object[] results = this.Invoke("GetUserLibraryFoldersForBackup", new object[] {
                    library,
                    includeSelectionInfo});
        // Invoke returns the return value first, followed by any out parameters. This method has
        // none, so element 0 is the whole result, cast to a CNSFolderInfo array.
        return ((CNSFolderInfo[])(results[0]));
    }
    
    /// <summary>
    /// Starts the same request without blocking and returns at once. callback runs when the reply
    /// arrives. asyncState comes back only through IAsyncResult.AsyncState, and is not related to
    /// the userState of the event-based form.
    /// </summary>
    public System.IAsyncResult BeginGetUserLibraryFoldersForBackup(string library, bool includeSelectionInfo, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetUserLibraryFoldersForBackup", new object[] {
                    library,
                    includeSelectionInfo}, callback, asyncState);
    }
    
    /// <summary>
    /// EndInvoke waits if the call has not finished yet and rethrows any failure of the request
    /// here. Errors from a Begin-style call therefore surface in this method, not in
    /// BeginGetUserLibraryFoldersForBackup.
    /// </summary>
    public CNSFolderInfo[] EndGetUserLibraryFoldersForBackup(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSFolderInfo[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState. Several such calls may be pending at once, but their Completed
    /// events cannot be told apart by UserState.
    /// </summary>
    public void GetUserLibraryFoldersForBackupAsync(string library, bool includeSelectionInfo) {
        this.GetUserLibraryFoldersForBackupAsync(library, includeSelectionInfo, null);
    }
    
    /// <summary>
    /// userState is returned as UserState in the Completed event and keys the pending call for
    /// CancelAsync. The base class rejects a non-null state that is already in use by a call still
    /// pending.
    /// </summary>
    public void GetUserLibraryFoldersForBackupAsync(string library, bool includeSelectionInfo, object userState) {
        // The delegate is built on first use and kept in the field. Later calls reuse it instead
        // of allocating a new one each time.
        if ((this.GetUserLibraryFoldersForBackupOperationCompleted == null)) {
            this.GetUserLibraryFoldersForBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLibraryFoldersForBackupOperationCompleted);
        }
        // InvokeAsync captures the synchronization context current when this method runs and posts
        // the completion callback to it. Called from a UI thread, the Completed event is raised
        // back on that thread.
        this.InvokeAsync("GetUserLibraryFoldersForBackup", new object[] {
                    library,
                    includeSelectionInfo}, this.GetUserLibraryFoldersForBackupOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the base completion into the GetUserLibraryFoldersForBackupCompleted event. A failed
    /// or cancelled call still raises the event, with Error or Cancelled set, so handlers must
    /// check those before using the result.
    /// </summary>
    private void OnGetUserLibraryFoldersForBackupOperationCompleted(object arg) {
        if ((this.GetUserLibraryFoldersForBackupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetUserLibraryFoldersForBackupCompleted(this, new GetUserLibraryFoldersForBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// This operation has the same wire shape as GetUserLibraryFoldersForBackup; only the operation
    /// name differs. Every name string passed to the base class below must match that name exactly,
    /// because it selects both the SOAP operation and this method's serialization metadata.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSFolderInfo[] GetUserLibraryFoldersForRetrieve(string library, bool includeSelectionInfo) {
        object[] results = this.Invoke("GetUserLibraryFoldersForRetrieve", new object[] {
                    library,
                    includeSelectionInfo});
        return ((CNSFolderInfo[])(results[0]));
    }
    
    /// <summary>
    /// The IAsyncResult returned here is the only handle to the pending call. It has to reach
    /// EndGetUserLibraryFoldersForRetrieve for the caller to get the folder array or see the error.
    /// </summary>
    public System.IAsyncResult BeginGetUserLibraryFoldersForRetrieve(string library, bool includeSelectionInfo, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetUserLibraryFoldersForRetrieve", new object[] {
                    library,
                    includeSelectionInfo}, callback, asyncState);
    }
    
    /// <summary>
    /// Must be given the IAsyncResult from BeginGetUserLibraryFoldersForRetrieve. If called before
    /// the reply arrives, it blocks until the reply does.
    /// </summary>
    public CNSFolderInfo[] EndGetUserLibraryFoldersForRetrieve(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSFolderInfo[])(results[0]));
    }
    
    public void GetUserLibraryFoldersForRetrieveAsync(string library, bool includeSelectionInfo) {
        this.GetUserLibraryFoldersForRetrieveAsync(library, includeSelectionInfo, null);
    }
    
    public void GetUserLibraryFoldersForRetrieveAsync(string library, bool includeSelectionInfo, object userState) {
        // This callback field is separate from the one for the Backup operation, so each
        // operation's completion is routed to its own event.
        if ((this.GetUserLibraryFoldersForRetrieveOperationCompleted == null)) {
            this.GetUserLibraryFoldersForRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLibraryFoldersForRetrieveOperationCompleted);
        }
        this.InvokeAsync("GetUserLibraryFoldersForRetrieve", new object[] {
                    library,
                    includeSelectionInfo}, this.GetUserLibraryFoldersForRetrieveOperationCompleted, userState);
    }
    
    /// <summary>
    /// Results is passed whole to the typed args. The blocking form reads element 0 of an array of
    /// the same shape.
    /// </summary>
    private void OnGetUserLibraryFoldersForRetrieveOperationCompleted(object arg) {
        if ((this.GetUserLibraryFoldersForRetrieveCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetUserLibraryFoldersForRetrieveCompleted(this, new GetUserLibraryFoldersForRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// There is no return attribute because the method is void. Invoke still sends the request and
    /// waits for the response, so a SOAP fault or transport error is thrown from this call. eType
    /// is sent as an unsigned 32-bit value exactly as given.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void BNDialogActive(bool bDialogActive, uint eType) {
        this.Invoke("BNDialogActive", new object[] {
                    bDialogActive,
                    eType});
    }
    
    public System.IAsyncResult BeginBNDialogActive(bool bDialogActive, uint eType, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("BNDialogActive", new object[] {
                    bDialogActive,
                    eType}, callback, asyncState);
    }
    
    /// <summary>
    /// EndInvoke is called only to complete the call and rethrow any failure. Its result array is
    /// discarded because the operation returns nothing.
    /// </summary>
    public void EndBNDialogActive(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void BNDialogActiveAsync(bool bDialogActive, uint eType) {
        this.BNDialogActiveAsync(bDialogActive, eType, null);
    }
    
    /// <summary>
    /// It follows the same lazy callback setup as the operations above, but the completion carries
    /// no result value.
    /// </summary>
    public void BNDialogActiveAsync(bool bDialogActive, uint eType, object userState) {
        if ((this.BNDialogActiveOperationCompleted == null)) {
            this.BNDialogActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBNDialogActiveOperationCompleted);
        }
        this.InvokeAsync("BNDialogActive", new object[] {
                    bDialogActive,
                    eType}, this.BNDialogActiveOperationCompleted, userState);
    }
    
    /// <summary>
    /// Void operations report through plain AsyncCompletedEventArgs, which carries only Error,
    /// Cancelled and UserState. The Results array from the base class is not passed on.
    /// </summary>
    private void OnBNDialogActiveOperationCompleted(object arg) {
        if ((this.BNDialogActiveCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BNDialogActiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void BackGroundNotifierAvailable(bool b, uint processID) {
        this.Invoke("BackGroundNotifierAvailable", new object[] {
                    b,
                    processID});
    }
    
    public System.IAsyncResult BeginBackGroundNotifierAvailable(bool b, uint processID, System.AsyncCallback callback, object asyncState) {
        // Both arguments are sent in the same order as in the blocking form, because the base
        // class looks up the same operation metadata by name.
        return this.BeginInvoke("BackGroundNotifierAvailable", new object[] {
                    b,
                    processID}, callback, asyncState);
    }
    
    public void EndBackGroundNotifierAvailable(System.IAsyncResult asyncResult) {
        // Call this even though nothing is returned. Otherwise a failed notification goes
        // unnoticed, since the error is raised only here.
        this.EndInvoke(asyncResult);
    }
    
    public void BackGroundNotifierAvailableAsync(bool b, uint processID) {
        this.BackGroundNotifierAvailableAsync(b, processID, null);
    }
    
    public void BackGroundNotifierAvailableAsync(bool b, uint processID, object userState) {
        // Like every other Async form here, this wires up its own callback only once per instance.
        if ((this.BackGroundNotifierAvailableOperationCompleted == null)) {
            this.BackGroundNotifierAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackGroundNotifierAvailableOperationCompleted);
        }
        this.InvokeAsync("BackGroundNotifierAvailable", new object[] {
                    b,
                    processID}, this.BackGroundNotifierAvailableOperationCompleted, userState);
    }
    
    private void OnBackGroundNotifierAvailableOperationCompleted(object arg) {
        // Handlers should read Error, because a failure in the void notification is reported
        // nowhere else in the event-based path.
        if ((this.BackGroundNotifierAvailableCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BackGroundNotifierAvailableCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetUserSuppliedPassword(string strPassword, string strUserIDFile, bool nResponse) {
        this.Invoke("SetUserSuppliedPassword", new object[] {
                    strPassword,
                    strUserIDFile,
                    nResponse});
    }
    
    public System.IAsyncResult BeginSetUserSuppliedPassword(string strPassword, string strUserIDFile, bool nResponse, System.AsyncCallback callback, object asyncState) {
        // The argument order must stay the same as in the blocking form, because all forms share
        // the operation's serialization metadata.
        return this.BeginInvoke("SetUserSuppliedPassword", new object[] {
                    strPassword,
                    strUserIDFile,
                    nResponse}, callback, asyncState);
    }
    
    public void EndSetUserSuppliedPassword(System.IAsyncResult asyncResult) {
        // Rethrows any error the password call produced. Nothing else is returned.
        this.EndInvoke(asyncResult);
    }
    
    public void SetUserSuppliedPasswordAsync(string strPassword, string strUserIDFile, bool nResponse) {
        this.SetUserSuppliedPasswordAsync(strPassword, strUserIDFile, nResponse, null);
    }
    
    public void SetUserSuppliedPasswordAsync(string strPassword, string strUserIDFile, bool nResponse, object userState) {
        // The userState overload lets a handler match this completion to the call that started it.
        if ((this.SetUserSuppliedPasswordOperationCompleted == null)) {
            this.SetUserSuppliedPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserSuppliedPasswordOperationCompleted);
        }
        this.InvokeAsync("SetUserSuppliedPassword", new object[] {
                    strPassword,
                    strUserIDFile,
                    nResponse}, this.SetUserSuppliedPasswordOperationCompleted, userState);
    }
    
    private void OnSetUserSuppliedPasswordOperationCompleted(object arg) {
        // Only Error, Cancelled and UserState reach the SetUserSuppliedPasswordCompleted handler,
        // since the operation returns no value.
        if ((this.SetUserSuppliedPasswordCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetUserSuppliedPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetMoveAccount(bool bMoveAccount) {
        this.Invoke("SetMoveAccount", new object[] {
                    bMoveAccount});
    }
    
    public System.IAsyncResult BeginSetMoveAccount(bool bMoveAccount, System.AsyncCallback callback, object asyncState) {
        // The single flag goes as the only entry of the argument array.
        return this.BeginInvoke("SetMoveAccount", new object[] {
                    bMoveAccount}, callback, asyncState);
    }
    
    public void EndSetMoveAccount(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void SetMoveAccountAsync(bool bMoveAccount) {
        this.SetMoveAccountAsync(bMoveAccount, null);
    }
    
    public void SetMoveAccountAsync(bool bMoveAccount, object userState) {
        // The shared field pattern means one delegate serves every pending SetMoveAccount call on
        // this instance.
        if ((this.SetMoveAccountOperationCompleted == null)) {
            this.SetMoveAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMoveAccountOperationCompleted);
        }
        this.InvokeAsync("SetMoveAccount", new object[] {
                    bMoveAccount}, this.SetMoveAccountOperationCompleted, userState);
    }
    
    private void OnSetMoveAccountOperationCompleted(object arg) {
        // The completion is void-shaped, so only the outcome is passed to the
        // SetMoveAccountCompleted event, not a value.
        if ((this.SetMoveAccountCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetMoveAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSTransferStatus GetTransferStatus() {
        // An empty argument array produces a request with no parameter elements.
        object[] results = this.Invoke("GetTransferStatus", new object[0]);
        return ((CNSTransferStatus)(results[0]));
    }
    
    public System.IAsyncResult BeginGetTransferStatus(System.AsyncCallback callback, object asyncState) {
        // An empty array is passed here too, to keep the request identical to the blocking form's.
        return this.BeginInvoke("GetTransferStatus", new object[0], callback, asyncState);
    }
    
    public CNSTransferStatus EndGetTransferStatus(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSTransferStatus)(results[0]));
    }
    
    public void GetTransferStatusAsync() {
        this.GetTransferStatusAsync(null);
    }
    
    public void GetTransferStatusAsync(object userState) {
        // Several status requests may be pending at once with a null userState. They are
        // independent, and each raises its own Completed event.
        if ((this.GetTransferStatusOperationCompleted == null)) {
            this.GetTransferStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransferStatusOperationCompleted);
        }
        this.InvokeAsync("GetTransferStatus", new object[0], this.GetTransferStatusOperationCompleted, userState);
    }
    
    private void OnGetTransferStatusOperationCompleted(object arg) {
        // GetTransferStatusCompletedEventArgs receives the Results array, whose element 0 is the
        // status, as in the blocking form.
        if ((this.GetTransferStatusCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetTransferStatusCompleted(this, new GetTransferStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public bool IsShowSplashScreen() {
        object[] results = this.Invoke("IsShowSplashScreen", new object[0]);
        // Element 0 is unboxed to bool, so it must hold a boxed boolean.
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginIsShowSplashScreen(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IsShowSplashScreen", new object[0], callback, asyncState);
    }
    
    public bool EndIsShowSplashScreen(System.IAsyncResult asyncResult) {
        // Returns the same unboxed flag as the blocking form, once the asynchronous reply is
        // complete.
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void IsShowSplashScreenAsync() {
        this.IsShowSplashScreenAsync(null);
    }
    
    public void IsShowSplashScreenAsync(object userState) {
        // Gets the same flag as IsShowSplashScreen without blocking the calling thread.
        if ((this.IsShowSplashScreenOperationCompleted == null)) {
            this.IsShowSplashScreenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsShowSplashScreenOperationCompleted);
        }
        this.InvokeAsync("IsShowSplashScreen", new object[0], this.IsShowSplashScreenOperationCompleted, userState);
    }
    
    private void OnIsShowSplashScreenOperationCompleted(object arg) {
        // IsShowSplashScreenCompletedEventArgs gets the raw Results array; the flag is element 0
        // of that array.
        if ((this.IsShowSplashScreenCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IsShowSplashScreenCompleted(this, new IsShowSplashScreenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public bool IsAllowTrayIcon() {
        object[] results = this.Invoke("IsAllowTrayIcon", new object[0]);
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginIsAllowTrayIcon(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IsAllowTrayIcon", new object[0], callback, asyncState);
    }
    
    public bool EndIsAllowTrayIcon(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void IsAllowTrayIconAsync() {
        this.IsAllowTrayIconAsync(null);
    }
    
    public void IsAllowTrayIconAsync(object userState) {
        // Uses its own callback field, so its completion never triggers the splash-screen event.
        if ((this.IsAllowTrayIconOperationCompleted == null)) {
            this.IsAllowTrayIconOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAllowTrayIconOperationCompleted);
        }
        this.InvokeAsync("IsAllowTrayIcon", new object[0], this.IsAllowTrayIconOperationCompleted, userState);
    }
    
    private void OnIsAllowTrayIconOperationCompleted(object arg) {
        if ((this.IsAllowTrayIconCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IsAllowTrayIconCompleted(this, new IsAllowTrayIconCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSBackupPromptSettings GetBackupPromptSettings() {
        object[] results = this.Invoke("GetBackupPromptSettings", new object[0]);
        return ((CNSBackupPromptSettings)(results[0]));
    }
    
    public System.IAsyncResult BeginGetBackupPromptSettings(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetBackupPromptSettings", new object[0], callback, asyncState);
    }
    
    public CNSBackupPromptSettings EndGetBackupPromptSettings(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSBackupPromptSettings)(results[0]));
    }
    
    public void GetBackupPromptSettingsAsync() {
        this.GetBackupPromptSettingsAsync(null);
    }
    
    public void GetBackupPromptSettingsAsync(object userState) {
        if ((this.GetBackupPromptSettingsOperationCompleted == null)) {
            this.GetBackupPromptSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupPromptSettingsOperationCompleted);
        }
        this.InvokeAsync("GetBackupPromptSettings", new object[0], this.GetBackupPromptSettingsOperationCompleted, userState);
    }
    
    private void OnGetBackupPromptSettingsOperationCompleted(object arg) {
        if ((this.GetBackupPromptSettingsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetBackupPromptSettingsCompleted(this, new GetBackupPromptSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetBackupPromptSettings([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSBackupPromptSettings param1) {
        this.Invoke("SetBackupPromptSettings", new object[] {
                    param1});
    }
    
    public System.IAsyncResult BeginSetBackupPromptSettings(CNSBackupPromptSettings param1, System.AsyncCallback callback, object asyncState) {
        // The attribute on the blocking method also governs this call, because the Begin and Async
        // forms pass the same operation name and so reuse the same metadata.
        return this.BeginInvoke("SetBackupPromptSettings", new object[] {
                    param1}, callback, asyncState);
    }
    
    public void EndSetBackupPromptSettings(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void SetBackupPromptSettingsAsync(CNSBackupPromptSettings param1) {
        this.SetBackupPromptSettingsAsync(param1, null);
    }
    
    public void SetBackupPromptSettingsAsync(CNSBackupPromptSettings param1, object userState) {
        // The settings object given here is not read again by this class after InvokeAsync is
        // called.
        if ((this.SetBackupPromptSettingsOperationCompleted == null)) {
            this.SetBackupPromptSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetBackupPromptSettingsOperationCompleted);
        }
        this.InvokeAsync("SetBackupPromptSettings", new object[] {
                    param1}, this.SetBackupPromptSettingsOperationCompleted, userState);
    }
    
    private void OnSetBackupPromptSettingsOperationCompleted(object arg) {
        if ((this.SetBackupPromptSettingsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SetBackupPromptSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSAccountSpecificSettings GetAccountSpecificSettings() {
        object[] results = this.Invoke("GetAccountSpecificSettings", new object[0]);
        return ((CNSAccountSpecificSettings)(results[0]));
    }
    
    public System.IAsyncResult BeginGetAccountSpecificSettings(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetAccountSpecificSettings", new object[0], callback, asyncState);
    }
    
    public CNSAccountSpecificSettings EndGetAccountSpecificSettings(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSAccountSpecificSettings)(results[0]));
    }
    
    public void GetAccountSpecificSettingsAsync() {
        this.GetAccountSpecificSettingsAsync(null);
    }
    
    public void GetAccountSpecificSettingsAsync(object userState) {
        if ((this.GetAccountSpecificSettingsOperationCompleted == null)) {
            // Follows the same callback-on-first-use step, with a separate field for this
            // operation.
            this.GetAccountSpecificSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountSpecificSettingsOperationCompleted);
        }
        this.InvokeAsync("GetAccountSpecificSettings", new object[0], this.GetAccountSpecificSettingsOperationCompleted, userState);
    }
    
    private void OnGetAccountSpecificSettingsOperationCompleted(object arg) {
        if ((this.GetAccountSpecificSettingsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAccountSpecificSettingsCompleted(this, new GetAccountSpecificSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSRegistrationInfo getRegistrationInfo() {
        object[] results = this.Invoke("getRegistrationInfo", new object[0]);
        return ((CNSRegistrationInfo)(results[0]));
    }
    
    /// <summary>
    /// Begin and End names are formed by prefixing the operation name unchanged, which gives
    /// BegingetRegistrationInfo and EndgetRegistrationInfo.
    /// </summary>
    public System.IAsyncResult BegingetRegistrationInfo(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRegistrationInfo", new object[0], callback, asyncState);
    }
    
    public CNSRegistrationInfo EndgetRegistrationInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSRegistrationInfo)(results[0]));
    }
    
    public void getRegistrationInfoAsync() {
        this.getRegistrationInfoAsync(null);
    }
    
    public void getRegistrationInfoAsync(object userState) {
        if ((this.getRegistrationInfoOperationCompleted == null)) {
            this.getRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRegistrationInfoOperationCompleted);
        }
        this.InvokeAsync("getRegistrationInfo", new object[0], this.getRegistrationInfoOperationCompleted, userState);
    }
    
    private void OngetRegistrationInfoOperationCompleted(object arg) {
        // Raised whether the registration lookup succeeded or not; check Error before using the
        // result.
        if ((this.getRegistrationInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRegistrationInfoCompleted(this, new getRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSSettings getSettings(CNSSettingsRequest req) {
        object[] results = this.Invoke("getSettings", new object[] {
                    req});
        return ((CNSSettings)(results[0]));
    }
    
    public System.IAsyncResult BegingetSettings(CNSSettingsRequest req, System.AsyncCallback callback, object asyncState) {
        // The same req object is sent as in the blocking form.
        return this.BeginInvoke("getSettings", new object[] {
                    req}, callback, asyncState);
    }
    
    public CNSSettings EndgetSettings(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CNSSettings)(results[0]));
    }
    
    public void getSettingsAsync(CNSSettingsRequest req) {
        this.getSettingsAsync(req, null);
    }
    
    public void getSettingsAsync(CNSSettingsRequest req, object userState) {
        // Passing different userState values lets several settings requests be pending at once and
        // be told apart in their handlers.
        if ((this.getSettingsOperationCompleted == null)) {
            this.getSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingsOperationCompleted);
        }
        this.InvokeAsync("getSettings", new object[] {
                    req}, this.getSettingsOperationCompleted, userState);
    }
    
    private void OngetSettingsOperationCompleted(object arg) {
        // Results is handed on whole. The settings object is element 0 of that array.
        if ((this.getSettingsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getSettingsCompleted(this, new getSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void forceProfileUpdate(string fileName, bool forceFileDelete) {
        this.Invoke("forceProfileUpdate", new object[] {
                    fileName,
                    forceFileDelete});
    }
    
    public System.IAsyncResult BeginforceProfileUpdate(string fileName, bool forceFileDelete, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("forceProfileUpdate", new object[] {
                    fileName,
                    forceFileDelete}, callback, asyncState);
    }
    
    /// <summary>
    /// Completes a call started with BeginforceProfileUpdate and rethrows its failure, if any.
    /// </summary>
    public void EndforceProfileUpdate(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void forceProfileUpdateAsync(string fileName, bool forceFileDelete) {
        this.forceProfileUpdateAsync(fileName, forceFileDelete, null);
    }
    
    public void forceProfileUpdateAsync(string fileName, bool forceFileDelete, object userState) {
        // The callback is created once and reused for every forceProfileUpdate call on this
        // instance.
        if ((this.forceProfileUpdateOperationCompleted == null)) {
            this.forceProfileUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnforceProfileUpdateOperationCompleted);
        }
        this.InvokeAsync("forceProfileUpdate", new object[] {
                    fileName,
                    forceFileDelete}, this.forceProfileUpdateOperationCompleted, userState);
    }
    
    private void OnforceProfileUpdateOperationCompleted(object arg) {
        if ((this.forceProfileUpdateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.forceProfileUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void forceProfileSync() {
        this.Invoke("forceProfileSync", new object[0]);
    }
    
    public System.IAsyncResult BeginforceProfileSync(System.AsyncCallback callback, object asyncState) {
        // No arguments are needed, so only the callback and state are supplied.
        return this.BeginInvoke("forceProfileSync", new object[0], callback, asyncState);
    }
    
    public void EndforceProfileSync(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void forceProfileSyncAsync() {
        this.forceProfileSyncAsync(null);
    }
    
    public void forceProfileSyncAsync(object userState) {
        if ((this.forceProfileSyncOperationCompleted == null)) {
            this.forceProfileSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnforceProfileSyncOperationCompleted);
        }
        this.InvokeAsync("forceProfileSync", new object[0], this.forceProfileSyncOperationCompleted, userState);
    }
    
    private void OnforceProfileSyncOperationCompleted(object arg) {
        if ((this.forceProfileSyncCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.forceProfileSyncCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void userProfileUpdate() {
        this.Invoke("userProfileUpdate", new object[0]);
    }
    
    public System.IAsyncResult BeginuserProfileUpdate(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("userProfileUpdate", new object[0], callback, asyncState);
    }
    
    public void EnduserProfileUpdate(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void userProfileUpdateAsync() {
        this.userProfileUpdateAsync(null);
    }
    
    public void userProfileUpdateAsync(object userState) {
        // Like forceProfileSyncAsync, this relies on its own field to route the completion to
        // userProfileUpdateCompleted.
        if ((this.userProfileUpdateOperationCompleted == null)) {
            this.userProfileUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserProfileUpdateOperationCompleted);
        }
        this.InvokeAsync("userProfileUpdate", new object[0], this.userProfileUpdateOperationCompleted, userState);
    }
    
    private void OnuserProfileUpdateOperationCompleted(object arg) {
        if ((this.userProfileUpdateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.userProfileUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void createNewAccount(string id, string email, string password) {
        this.Invoke("createNewAccount", new object[] {
                    id,
                    email,
                    password});
    }
    
    /// <summary>
    /// Starts createNewAccount without blocking. Any failure is held in the returned IAsyncResult
    /// and raised only when that result is passed to EndInvoke.
    /// </summary>
    public System.IAsyncResult BegincreateNewAccount(string id, string email, string password, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createNewAccount", new object[] {
                    id,
                    email,
                    password}, callback, asyncState);
    }
}
