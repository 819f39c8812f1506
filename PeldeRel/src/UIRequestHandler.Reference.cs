public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
    /// <summary>
    /// Runs as the SendOrPostCallback that InvokeAsync posts back once the StartScan request
    /// finishes. The base class passes in the InvokeCompletedEventArgs it built for that call,
    /// which is why the cast is used.
    /// </summary>
    private void OnStartScanOperationCompleted(object arg) {
        // With no subscriber, the completion is dropped, any Error included. A caller that needs
        // to learn that StartScanAsync failed must subscribe to StartScanCompleted before starting
        // the call.
        if ((this.StartScanCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // StartScan returns nothing, so only the error, the cancellation flag and the caller's
            // user state are forwarded. Plain AsyncCompletedEventArgs is enough because the
            // Results array carries nothing worth reading.
            this.StartScanCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public bool IsScanning() {
        // Sends the SOAP request and blocks until the reply arrives. A SOAP fault or transport
        // failure surfaces here as an exception, not as a return value. The base class finds the
        // method of this class with this exact name to learn how to serialize, so renaming
        // IsScanning without changing the string breaks the call.
        object[] results = this.Invoke("IsScanning", new object[0]);
        // Index 0 holds the return value, read from the reply element named "param-1" by the
        // return attribute. Unboxing to bool throws if the reply carried no value.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginIsScanning(System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking and returns the IAsyncResult that EndIsScanning
        // needs. The callback, if given, runs when the reply arrives and may run on a thread other
        // than the caller's.
        return this.BeginInvoke("IsScanning", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndIsScanning(System.IAsyncResult asyncResult) {
        // EndInvoke blocks if the call is still running and rethrows any error it hit. A Begin
        // call's failure therefore appears here, not in BeginIsScanning.
        object[] results = this.EndInvoke(asyncResult);
        // Same unboxing rule as the synchronous call: a reply without a value makes this cast
        // throw.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void IsScanningAsync() {
        // With a null user state, an IsScanningCompleted handler cannot tell overlapping calls
        // apart by UserState.
        this.IsScanningAsync(null);
    }
    
    /// <remarks/>
    public void IsScanningAsync(object userState) {
        // The completion delegate is built on first use and kept in this field, so later calls
        // reuse one instance instead of allocating a new one each time.
        if ((this.IsScanningOperationCompleted == null)) {
            this.IsScanningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsScanningOperationCompleted);
        }
        // Returns at once. The base class captures the caller's synchronization context and posts
        // the cached callback there, so IsScanningCompleted is raised on the thread that started
        // the call, for example a UI thread.
        this.InvokeAsync("IsScanning", new object[0], this.IsScanningOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step of IsScanningAsync, reached only through the delegate cached above.
    /// </summary>
    private void OnIsScanningOperationCompleted(object arg) {
        if ((this.IsScanningCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Unlike the void operations, the raw Results array is handed on, so the boolean reply
            // reaches subscribers together with error, cancellation and user state.
            this.IsScanningCompleted(this, new IsScanningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void CancelScan() {
        // Invoke still returns an array, but nothing is read from it. An exception is the only
        // sign that CancelScan failed.
        this.Invoke("CancelScan", new object[0]);
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginCancelScan(System.AsyncCallback callback, object asyncState) {
        // Asynchronous start of CancelScan; pair it with EndCancelScan on the returned
        // IAsyncResult.
        return this.BeginInvoke("CancelScan", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public void EndCancelScan(System.IAsyncResult asyncResult) {
        // Called only to complete the call and surface its error. With no return value, nothing is
        // taken from the array EndInvoke gives back.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void CancelScanAsync() {
        // Forwards with a null user state, which leaves the completion event nothing per call to
        // match on.
        this.CancelScanAsync(null);
    }
    
    /// <remarks/>
    public void CancelScanAsync(object userState) {
        // Lazy creation of the shared callback, as for the other Async methods; the field is set
        // at most once per instance on this path.
        if ((this.CancelScanOperationCompleted == null)) {
            this.CancelScanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelScanOperationCompleted);
        }
        // The reply is delivered later through CancelScanCompleted, not returned here.
        this.InvokeAsync("CancelScan", new object[0], this.CancelScanOperationCompleted, userState);
    }
    
    /// <summary>
    /// Posted back to the caller's context when CancelScanAsync completes.
    /// </summary>
    private void OnCancelScanOperationCompleted(object arg) {
        // No handler means an error from the asynchronous cancel goes unreported.
        if ((this.CancelScanCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Only status fields are forwarded because the operation has no results.
            this.CancelScanCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void IncludeFolder([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
        // The byte array is sent as base64 text under the element name "param-1", as the parameter
        // attribute's DataType says. The object array's order must match the method's parameters,
        // since the base class serializes by position.
        this.Invoke("IncludeFolder", new object[] {
                    param1});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginIncludeFolder(byte[] param1, System.AsyncCallback callback, object asyncState) {
        // Same request as IncludeFolder, started without blocking; the bytes go into the argument
        // array unchanged.
        return this.BeginInvoke("IncludeFolder", new object[] {
                    param1}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndIncludeFolder(System.IAsyncResult asyncResult) {
        // Any fault from the IncludeFolder request is rethrown here.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void IncludeFolderAsync(byte[] param1) {
        // Shorthand that passes a null user state.
        this.IncludeFolderAsync(param1, null);
    }
    
    /// <remarks/>
    public void IncludeFolderAsync(byte[] param1, object userState) {
        // The delegate is created on the first IncludeFolderAsync call and cached for the
        // following ones.
        if ((this.IncludeFolderOperationCompleted == null)) {
            this.IncludeFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncludeFolderOperationCompleted);
        }
        // Hands the argument array, the cached callback and the user state to the base class,
        // which raises IncludeFolderCompleted on the starting context.
        this.InvokeAsync("IncludeFolder", new object[] {
                    param1}, this.IncludeFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for IncludeFolderAsync.
    /// </summary>
    private void OnIncludeFolderOperationCompleted(object arg) {
        // Without a subscriber, the outcome of the asynchronous include is discarded.
        if ((this.IncludeFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Void operation: only error, cancellation and user state are forwarded.
            this.IncludeFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void ExcludeFolder([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
        // Mirrors IncludeFolder with the other operation name. The byte array is again sent
        // base64-encoded as "param-1".
        this.Invoke("ExcludeFolder", new object[] {
                    param1});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginExcludeFolder(byte[] param1, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start; EndExcludeFolder must be given the returned IAsyncResult.
        return this.BeginInvoke("ExcludeFolder", new object[] {
                    param1}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndExcludeFolder(System.IAsyncResult asyncResult) {
        // Rethrows a fault from the asynchronous ExcludeFolder call; nothing else is returned.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void ExcludeFolderAsync(byte[] param1) {
        // Uses a null user state.
        this.ExcludeFolderAsync(param1, null);
    }
    
    /// <remarks/>
    public void ExcludeFolderAsync(byte[] param1, object userState) {
        // First call builds the callback, later calls reuse it.
        if ((this.ExcludeFolderOperationCompleted == null)) {
            this.ExcludeFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcludeFolderOperationCompleted);
        }
        // The single byte-array argument is packed in the same position as in the synchronous
        // call.
        this.InvokeAsync("ExcludeFolder", new object[] {
                    param1}, this.ExcludeFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for ExcludeFolderAsync.
    /// </summary>
    private void OnExcludeFolderOperationCompleted(object arg) {
        if ((this.ExcludeFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards status only, because ExcludeFolder returns nothing.
            this.ExcludeFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void IncludeFile([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] bool param2) {
        // Two arguments in declared order: the byte array as base64 "param-1", then the bool as
        // "param-2". Swapping the entries would misalign them with the parameter list the base
        // class reads.
        this.Invoke("IncludeFile", new object[] {
                    param1,
                    param2});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginIncludeFile(byte[] param1, bool param2, System.AsyncCallback callback, object asyncState) {
        // Same two-argument array, started asynchronously.
        return this.BeginInvoke("IncludeFile", new object[] {
                    param1,
                    param2}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndIncludeFile(System.IAsyncResult asyncResult) {
        // Completes the call; a failure of the asynchronous IncludeFile is thrown from here.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void IncludeFileAsync(byte[] param1, bool param2) {
        // Passes both arguments on with a null user state.
        this.IncludeFileAsync(param1, param2, null);
    }
    
    /// <remarks/>
    public void IncludeFileAsync(byte[] param1, bool param2, object userState) {
        // Lazy, cached creation of the IncludeFile completion delegate.
        if ((this.IncludeFileOperationCompleted == null)) {
            this.IncludeFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncludeFileOperationCompleted);
        }
        // Argument order matches the synchronous call: bytes first, then the flag.
        this.InvokeAsync("IncludeFile", new object[] {
                    param1,
                    param2}, this.IncludeFileOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for IncludeFileAsync.
    /// </summary>
    private void OnIncludeFileOperationCompleted(object arg) {
        if ((this.IncludeFileCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Only status fields travel to IncludeFileCompleted subscribers.
            this.IncludeFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void ExcludeFile([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] bool param2) {
        // Same shape as IncludeFile: base64 byte array first as "param-1", then the bool as
        // "param-2".
        this.Invoke("ExcludeFile", new object[] {
                    param1,
                    param2});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginExcludeFile(byte[] param1, bool param2, System.AsyncCallback callback, object asyncState) {
        // Asynchronous form with the same argument order.
        return this.BeginInvoke("ExcludeFile", new object[] {
                    param1,
                    param2}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndExcludeFile(System.IAsyncResult asyncResult) {
        // Rethrows any error from the ExcludeFile request.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void ExcludeFileAsync(byte[] param1, bool param2) {
        // Null user state overload.
        this.ExcludeFileAsync(param1, param2, null);
    }
    
    /// <remarks/>
    public void ExcludeFileAsync(byte[] param1, bool param2, object userState) {
        // Builds the ExcludeFile completion delegate once and reuses it.
        if ((this.ExcludeFileOperationCompleted == null)) {
            this.ExcludeFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcludeFileOperationCompleted);
        }
        // Completion is reported through ExcludeFileCompleted on the starting context.
        this.InvokeAsync("ExcludeFile", new object[] {
                    param1,
                    param2}, this.ExcludeFileOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for ExcludeFileAsync.
    /// </summary>
    private void OnExcludeFileOperationCompleted(object arg) {
        if ((this.ExcludeFileCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // No results exist, so plain AsyncCompletedEventArgs is used.
            this.ExcludeFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void CommitRuleChanges() {
        // Parameterless void request; an exception is the only failure signal.
        this.Invoke("CommitRuleChanges", new object[0]);
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginCommitRuleChanges(System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of CommitRuleChanges.
        return this.BeginInvoke("CommitRuleChanges", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public void EndCommitRuleChanges(System.IAsyncResult asyncResult) {
        // Completes the call and rethrows its fault, if any.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void CommitRuleChangesAsync() {
        // Null user state overload.
        this.CommitRuleChangesAsync(null);
    }
    
    /// <remarks/>
    public void CommitRuleChangesAsync(object userState) {
        // Delegate cached after the first asynchronous commit.
        if ((this.CommitRuleChangesOperationCompleted == null)) {
            this.CommitRuleChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitRuleChangesOperationCompleted);
        }
        // Result arrives later through CommitRuleChangesCompleted.
        this.InvokeAsync("CommitRuleChanges", new object[0], this.CommitRuleChangesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for CommitRuleChangesAsync.
    /// </summary>
    private void OnCommitRuleChangesOperationCompleted(object arg) {
        if ((this.CommitRuleChangesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards error, cancellation and user state only.
            this.CommitRuleChangesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void AbortRuleChanges() {
        // Parameterless void request, sent with an empty argument array.
        this.Invoke("AbortRuleChanges", new object[0]);
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginAbortRuleChanges(System.AsyncCallback callback, object asyncState) {
        // Asynchronous start; pair with EndAbortRuleChanges.
        return this.BeginInvoke("AbortRuleChanges", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public void EndAbortRuleChanges(System.IAsyncResult asyncResult) {
        // Surfaces any failure of the asynchronous abort.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void AbortRuleChangesAsync() {
        // Null user state overload.
        this.AbortRuleChangesAsync(null);
    }
    
    /// <remarks/>
    public void AbortRuleChangesAsync(object userState) {
        // Same lazy caching of the completion delegate as the other operations.
        if ((this.AbortRuleChangesOperationCompleted == null)) {
            this.AbortRuleChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbortRuleChangesOperationCompleted);
        }
        // Returns immediately; AbortRuleChangesCompleted reports the outcome.
        this.InvokeAsync("AbortRuleChanges", new object[0], this.AbortRuleChangesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for AbortRuleChangesAsync.
    /// </summary>
    private void OnAbortRuleChangesOperationCompleted(object arg) {
        if ((this.AbortRuleChangesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Status-only event arguments because nothing is returned.
            this.AbortRuleChangesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public string GetAdminRules() {
        // Reads the reply element named "param-1".
        object[] results = this.Invoke("GetAdminRules", new object[0]);
        // A string cast lets a null result through without throwing, unlike the bool unboxing in
        // IsScanning. Callers must therefore handle a null string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetAdminRules(System.AsyncCallback callback, object asyncState) {
        // Asynchronous start of GetAdminRules.
        return this.BeginInvoke("GetAdminRules", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGetAdminRules(System.IAsyncResult asyncResult) {
        // Blocks until finished if needed and rethrows any fault before the value is read.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the synchronous form: null passes through, any non-string value throws
        // InvalidCastException.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GetAdminRulesAsync() {
        // Null user state overload.
        this.GetAdminRulesAsync(null);
    }
    
    /// <remarks/>
    public void GetAdminRulesAsync(object userState) {
        // Completion delegate created once per instance.
        if ((this.GetAdminRulesOperationCompleted == null)) {
            this.GetAdminRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdminRulesOperationCompleted);
        }
        // The string result reaches callers only through GetAdminRulesCompleted.
        this.InvokeAsync("GetAdminRules", new object[0], this.GetAdminRulesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for GetAdminRulesAsync.
    /// </summary>
    private void OnGetAdminRulesOperationCompleted(object arg) {
        if ((this.GetAdminRulesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes the raw Results array on so the returned string travels with the status
            // fields.
            this.GetAdminRulesCompleted(this, new GetAdminRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
    public string GetUserRules() {
        // Same pattern as GetAdminRules, read from the reply's "param-1" element.
        object[] results = this.Invoke("GetUserRules", new object[0]);
        // Null replies come back as null, not as an exception.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetUserRules(System.AsyncCallback callback, object asyncState) {
        // Non-blocking start; the string is obtained through EndGetUserRules.
        return this.BeginInvoke("GetUserRules", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGetUserRules(System.IAsyncResult asyncResult) {
        // Rethrows a fault from the asynchronous call before the cast runs.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GetUserRulesAsync() {
        // Null user state overload.
        this.GetUserRulesAsync(null);
    }
    
    /// <remarks/>
    public void GetUserRulesAsync(object userState) {
        // Lazy creation of the GetUserRules completion delegate.
        if ((this.GetUserRulesOperationCompleted == null)) {
            this.GetUserRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRulesOperationCompleted);
        }
        // The result is delivered by GetUserRulesCompleted on the starting context.
        this.InvokeAsync("GetUserRules", new object[0], this.GetUserRulesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for GetUserRulesAsync.
    /// </summary>
    private void OnGetUserRulesOperationCompleted(object arg) {
        if ((this.GetUserRulesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results go along so the string reaches subscribers.
            this.GetUserRulesCompleted(this, new GetUserRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    public void SetUserRules([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1) {
        // The string is sent as the element "param-1". There is no base64 encoding here, unlike
        // the byte-array operations.
        this.Invoke("SetUserRules", new object[] {
                    param1});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSetUserRules(string param1, System.AsyncCallback callback, object asyncState) {
        // Same single-string argument, sent asynchronously.
        return this.BeginInvoke("SetUserRules", new object[] {
                    param1}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndSetUserRules(System.IAsyncResult asyncResult) {
        // Completes the call; no value comes back.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void SetUserRulesAsync(string param1) {
        // Null user state overload.
        this.SetUserRulesAsync(param1, null);
    }
    
    /// <remarks/>
    public void SetUserRulesAsync(string param1, object userState) {
        // The completion delegate is created once and reused.
        if ((this.SetUserRulesOperationCompleted == null)) {
            this.SetUserRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserRulesOperationCompleted);
        }
        // The string goes in the same argument position as in the synchronous call.
        this.InvokeAsync("SetUserRules", new object[] {
                    param1}, this.SetUserRulesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for SetUserRulesAsync.
    /// </summary>
    private void OnSetUserRulesOperationCompleted(object arg) {
        if ((this.SetUserRulesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Status only, because SetUserRules is void.
            this.SetUserRulesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSLibraryInfo IncludeUserLibrary(string library) {
        // The reply element is named "return" here, not "param-N" as in the operations above, so
        // the return attribute must keep that name for the value to be read.
        object[] results = this.Invoke("IncludeUserLibrary", new object[] {
                    library});
        // Reference cast: a null result passes through, a value of any other type throws
        // InvalidCastException.
        return ((CNSLibraryInfo)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginIncludeUserLibrary(string library, System.AsyncCallback callback, object asyncState) {
        // Asynchronous form taking the same library string.
        return this.BeginInvoke("IncludeUserLibrary", new object[] {
                    library}, callback, asyncState);
    }
    
    /// <remarks/>
    public CNSLibraryInfo EndIncludeUserLibrary(System.IAsyncResult asyncResult) {
        // Rethrows a fault from the request before casting the result.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast rule as the synchronous form.
        return ((CNSLibraryInfo)(results[0]));
    }
    
    /// <remarks/>
    public void IncludeUserLibraryAsync(string library) {
        // Null user state overload.
        this.IncludeUserLibraryAsync(library, null);
    }
    
    /// <remarks/>
    public void IncludeUserLibraryAsync(string library, object userState) {
        // The IncludeUserLibrary completion delegate is cached after first use.
        if ((this.IncludeUserLibraryOperationCompleted == null)) {
            this.IncludeUserLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncludeUserLibraryOperationCompleted);
        }
        // The result is delivered through IncludeUserLibraryCompleted.
        this.InvokeAsync("IncludeUserLibrary", new object[] {
                    library}, this.IncludeUserLibraryOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for IncludeUserLibraryAsync.
    /// </summary>
    private void OnIncludeUserLibraryOperationCompleted(object arg) {
        if ((this.IncludeUserLibraryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results are passed on so the returned object travels with the status fields.
            this.IncludeUserLibraryCompleted(this, new IncludeUserLibraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSLibraryInfo ExcludeUserLibrary(string library) {
        // Reads the reply element named "return", as IncludeUserLibrary does.
        object[] results = this.Invoke("ExcludeUserLibrary", new object[] {
                    library});
        // Null passes through the cast; an unexpected type throws.
        return ((CNSLibraryInfo)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginExcludeUserLibrary(string library, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start with the library string.
        return this.BeginInvoke("ExcludeUserLibrary", new object[] {
                    library}, callback, asyncState);
    }
    
    /// <remarks/>
    public CNSLibraryInfo EndExcludeUserLibrary(System.IAsyncResult asyncResult) {
        // Any fault is raised here before the cast.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the synchronous method.
        return ((CNSLibraryInfo)(results[0]));
    }
    
    /// <remarks/>
    public void ExcludeUserLibraryAsync(string library) {
        // Null user state overload.
        this.ExcludeUserLibraryAsync(library, null);
    }
    
    /// <remarks/>
    public void ExcludeUserLibraryAsync(string library, object userState) {
        // Lazy, cached completion delegate.
        if ((this.ExcludeUserLibraryOperationCompleted == null)) {
            this.ExcludeUserLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcludeUserLibraryOperationCompleted);
        }
        // Argument array matches the synchronous call.
        this.InvokeAsync("ExcludeUserLibrary", new object[] {
                    library}, this.ExcludeUserLibraryOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for ExcludeUserLibraryAsync.
    /// </summary>
    private void OnExcludeUserLibraryOperationCompleted(object arg) {
        if ((this.ExcludeUserLibraryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards Results together with error, cancellation and user state.
            this.ExcludeUserLibraryCompleted(this, new ExcludeUserLibraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSUserInfo IncludeUserHomeFolder(string user) {
        // Sends the user string and reads the result from the reply element "return".
        object[] results = this.Invoke("IncludeUserHomeFolder", new object[] {
                    user});
        // Reference cast; a null reply yields null.
        return ((CNSUserInfo)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginIncludeUserHomeFolder(string user, System.AsyncCallback callback, object asyncState) {
        // Asynchronous start taking the same user string.
        return this.BeginInvoke("IncludeUserHomeFolder", new object[] {
                    user}, callback, asyncState);
    }
    
    /// <remarks/>
    public CNSUserInfo EndIncludeUserHomeFolder(System.IAsyncResult asyncResult) {
        // Rethrows a fault from the request.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the synchronous method.
        return ((CNSUserInfo)(results[0]));
    }
    
    /// <remarks/>
    public void IncludeUserHomeFolderAsync(string user) {
        // Null user state overload.
        this.IncludeUserHomeFolderAsync(user, null);
    }
    
    /// <remarks/>
    public void IncludeUserHomeFolderAsync(string user, object userState) {
        // Completion delegate created once per instance.
        if ((this.IncludeUserHomeFolderOperationCompleted == null)) {
            this.IncludeUserHomeFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncludeUserHomeFolderOperationCompleted);
        }
        // The outcome arrives through IncludeUserHomeFolderCompleted.
        this.InvokeAsync("IncludeUserHomeFolder", new object[] {
                    user}, this.IncludeUserHomeFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for IncludeUserHomeFolderAsync.
    /// </summary>
    private void OnIncludeUserHomeFolderOperationCompleted(object arg) {
        if ((this.IncludeUserHomeFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results are forwarded so the returned object reaches subscribers.
            this.IncludeUserHomeFolderCompleted(this, new IncludeUserHomeFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSUserInfo ExcludeUserHomeFolder(string user) {
        // Counterpart of IncludeUserHomeFolder with the same argument and reply element names.
        object[] results = this.Invoke("ExcludeUserHomeFolder", new object[] {
                    user});
        // Null passes through the cast; any other type throws.
        return ((CNSUserInfo)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginExcludeUserHomeFolder(string user, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start.
        return this.BeginInvoke("ExcludeUserHomeFolder", new object[] {
                    user}, callback, asyncState);
    }
    
    /// <remarks/>
    public CNSUserInfo EndExcludeUserHomeFolder(System.IAsyncResult asyncResult) {
        // Faults are raised here.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast rule as the synchronous method.
        return ((CNSUserInfo)(results[0]));
    }
    
    /// <remarks/>
    public void ExcludeUserHomeFolderAsync(string user) {
        // Null user state overload.
        this.ExcludeUserHomeFolderAsync(user, null);
    }
    
    /// <remarks/>
    public void ExcludeUserHomeFolderAsync(string user, object userState) {
        // Completion delegate cached on first use.
        if ((this.ExcludeUserHomeFolderOperationCompleted == null)) {
            this.ExcludeUserHomeFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcludeUserHomeFolderOperationCompleted);
        }
        // Reported later through ExcludeUserHomeFolderCompleted.
        this.InvokeAsync("ExcludeUserHomeFolder", new object[] {
                    user}, this.ExcludeUserHomeFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for ExcludeUserHomeFolderAsync.
    /// </summary>
    private void OnExcludeUserHomeFolderOperationCompleted(object arg) {
        if ((this.ExcludeUserHomeFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results are forwarded with the status fields.
            this.ExcludeUserHomeFolderCompleted(this, new ExcludeUserHomeFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSLocalDriveInfos GetLocalDrivesInfo() {
        // Parameterless request whose result comes from the element "return".
        object[] results = this.Invoke("GetLocalDrivesInfo", new object[0]);
        // Reference cast; a null reply comes back as null.
        return ((CNSLocalDriveInfos)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetLocalDrivesInfo(System.AsyncCallback callback, object asyncState) {
        // Asynchronous start of GetLocalDrivesInfo.
        return this.BeginInvoke("GetLocalDrivesInfo", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public CNSLocalDriveInfos EndGetLocalDrivesInfo(System.IAsyncResult asyncResult) {
        // Rethrows a fault before the result is read.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast rule as the synchronous method.
        return ((CNSLocalDriveInfos)(results[0]));
    }
    
    /// <remarks/>
    public void GetLocalDrivesInfoAsync() {
        // Null user state overload.
        this.GetLocalDrivesInfoAsync(null);
    }
    
    /// <remarks/>
    public void GetLocalDrivesInfoAsync(object userState) {
        // The completion delegate is built once per instance.
        if ((this.GetLocalDrivesInfoOperationCompleted == null)) {
            this.GetLocalDrivesInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalDrivesInfoOperationCompleted);
        }
        // The result reaches callers through GetLocalDrivesInfoCompleted.
        this.InvokeAsync("GetLocalDrivesInfo", new object[0], this.GetLocalDrivesInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for GetLocalDrivesInfoAsync.
    /// </summary>
    private void OnGetLocalDrivesInfoOperationCompleted(object arg) {
        if ((this.GetLocalDrivesInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results are forwarded so subscribers receive the returned object.
            this.GetLocalDrivesInfoCompleted(this, new GetLocalDrivesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSRootInfo GetRootInfo() {
        // Parameterless request; the result is read from the element "return".
        object[] results = this.Invoke("GetRootInfo", new object[0]);
        // Null passes through the cast; a mismatched type throws.
        return ((CNSRootInfo)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetRootInfo(System.AsyncCallback callback, object asyncState) {
        // Asynchronous start of GetRootInfo.
        return this.BeginInvoke("GetRootInfo", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public CNSRootInfo EndGetRootInfo(System.IAsyncResult asyncResult) {
        // Faults from the request surface here.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the synchronous method.
        return ((CNSRootInfo)(results[0]));
    }
    
    /// <remarks/>
    public void GetRootInfoAsync() {
        // Null user state overload.
        this.GetRootInfoAsync(null);
    }
    
    /// <remarks/>
    public void GetRootInfoAsync(object userState) {
        // Lazy, cached completion delegate.
        if ((this.GetRootInfoOperationCompleted == null)) {
            this.GetRootInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRootInfoOperationCompleted);
        }
        // The result is delivered by GetRootInfoCompleted.
        this.InvokeAsync("GetRootInfo", new object[0], this.GetRootInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for GetRootInfoAsync.
    /// </summary>
    private void OnGetRootInfoOperationCompleted(object arg) {
        if ((this.GetRootInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results travel on with error, cancellation and user state.
            this.GetRootInfoCompleted(this, new GetRootInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("return")]
    public CNSIconConstants GetIconConstants() {
        // Parameterless request, reading the reply element "return".
        object[] results = this.Invoke("GetIconConstants", new object[0]);
        // Reference cast; a null result stays null.
        return ((CNSIconConstants)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetIconConstants(System.AsyncCallback callback, object asyncState) {
        // Asynchronous start of GetIconConstants.
        return this.BeginInvoke("GetIconConstants", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public CNSIconConstants EndGetIconConstants(System.IAsyncResult asyncResult) {
        // Rethrows any fault before the cast.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast rule as the synchronous method.
        return ((CNSIconConstants)(results[0]));
    }
    
    /// <remarks/>
    public void GetIconConstantsAsync() {
        // Null user state overload.
        this.GetIconConstantsAsync(null);
    }
    
    /// <remarks/>
    public void GetIconConstantsAsync(object userState) {
        // Completion delegate created on first use.
        if ((this.GetIconConstantsOperationCompleted == null)) {
            this.GetIconConstantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIconConstantsOperationCompleted);
        }
        // The result arrives through GetIconConstantsCompleted.
        this.InvokeAsync("GetIconConstants", new object[0], this.GetIconConstantsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion step for GetIconConstantsAsync.
    /// </summary>
    private void OnGetIconConstantsOperationCompleted(object arg) {
        if ((this.GetIconConstantsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results are passed on to the event arguments.
            this.GetIconConstantsCompleted(this, new GetIconConstantsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
    [return: System.Xml.Serialization.SoapElementAttribute("param-2")]
    public string GetLogs([System.Xml.Serialization.SoapElementAttribute("param-1")] uint param1) {
        // The uint goes out as "param-1" and the text comes back under "param-2". It still lands
        // at index 0 because the return value always comes first in the results array.
        object[] results = this.Invoke("GetLogs", new object[] {
                    param1});
        // A null string reply passes through without an exception.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetLogs(uint param1, System.AsyncCallback callback, object asyncState) {
        // Asynchronous start with the same uint argument.
        return this.BeginInvoke("GetLogs", new object[] {
                    param1}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGetLogs(System.IAsyncResult asyncResult) {
        // Rethrows a fault from the request before the string is read.
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the synchronous method; null is allowed.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GetLogsAsync(uint param1) {
        // Null user state overload.
        this.GetLogsAsync(param1, null);
    }
    
    /// <remarks/>
    public void GetLogsAsync(uint param1, object userState) {
        // Builds the GetLogs completion delegate on first use and caches it in the field.
        if ((this.GetLogsOperationCompleted == null)) {
            this.GetLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogsOperationCompleted);
        }
        // Returns at once; the uint argument is packed exactly as in the synchronous GetLogs call.
        this.InvokeAsync("GetLogs", new object[] {
                    param1}, this.GetLogsOperationCompleted, userState);
    }
}

#pragma warning restore 1591
