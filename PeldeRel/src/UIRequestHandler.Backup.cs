    /*
     * Sends named remote calls over SOAP for a set of backup, restore-option and notification
     * operations, each offered in three calling styles on the same inherited client. The blocking
     * method gives the operation name and a positional argument array to Invoke and casts slot 0
     * of the returned array. The Begin/End pair splits that same call across the IAsyncResult
     * pattern, and the ...Async overloads use the event-based pattern instead. Each event-based
     * call lazily caches one SendOrPostCallback in a per-operation field; that callback, the
     * private On...OperationCompleted handler, unpacks the InvokeCompletedEventArgs and raises the
     * matching public event.
     */
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the event-based GetNextScheduledBackup call. InvokeAsync
        /// delivers it through the AsyncOperation created when the call started, so a call started
        /// on a thread with a synchronization context, such as a UI thread, completes back on that
        /// thread. If nothing is subscribed to the event, the outcome is dropped, including any
        /// error.
        /// </summary>
        private void OnGetNextScheduledBackupOperationCompleted(object arg) {
            if ((this.GetNextScheduledBackupCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs typed as object, so
                // the cast recovers the raw result array, the exception, the cancel flag and the
                // caller's token.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the operation-specific args type unopened, and the
                // typed value is read there. The void operations below use plain
                // AsyncCompletedEventArgs and drop Results entirely.
                this.GetNextScheduledBackupCompleted(this, new GetNextScheduledBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP: the request wrapper element is named after the method, and each
        /// parameter is SOAP-encoded under the name in its SoapElement attribute. Both the request
        /// and the response wrappers are placed in the namespace given here, which the service side
        /// has to use as well.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void DelayScheduledBackup([System.Xml.Serialization.SoapElementAttribute("param-1")] uint param1) {
            // Blocks the calling thread until the response arrives, and a SOAP fault comes back as
            // a thrown SoapException. The string given to Invoke must equal the name of this
            // attributed C# method, because the client looks up the call's SOAP metadata by that
            // name. The uint is sent as param-1, so any value from 0 to 4294967295 can be passed.
            this.Invoke("DelayScheduledBackup", new object[] {
                        param1});
        }
        
        /// <summary>
        /// Starts the same request and returns at once. The callback fires when the call ends, and
        /// asyncState is available from the returned IAsyncResult. Unlike the ...Async overloads,
        /// this pattern does not post the callback back to the caller's synchronization context, so
        /// callback code that touches UI must marshal the work itself.
        /// </summary>
        public System.IAsyncResult BeginDelayScheduledBackup(uint param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DelayScheduledBackup", new object[] {
                        param1}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginDelayScheduledBackup. It waits if the
        /// call is still running and rethrows any exception the call raised, so a failed call
        /// surfaces here rather than in Begin.
        /// </summary>
        public void EndDelayScheduledBackup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, which reappears as a null UserState in the completion event.
        /// Handlers therefore cannot tell apart overlapping calls started through this overload.
        /// </summary>
        public void DelayScheduledBackupAsync(uint param1) {
            this.DelayScheduledBackupAsync(param1, null);
        }
        
        public void DelayScheduledBackupAsync(uint param1, object userState) {
            // The delegate is created on first use and kept in a field, so later calls on this
            // proxy instance reuse it. It points at the private handler below, which turns the
            // framework's completion into the public event.
            if ((this.DelayScheduledBackupOperationCompleted == null)) {
                this.DelayScheduledBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelayScheduledBackupOperationCompleted);
            }
            // Returns immediately. The argument array has the same single slot as the blocking
            // call, and userState travels untouched to the event's UserState.
            this.InvokeAsync("DelayScheduledBackup", new object[] {
                        param1}, this.DelayScheduledBackupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so there is no result to carry: the event gets only the error, the
        /// cancel flag and the token. Nothing is thrown on this path, so a subscriber learns of a
        /// failure only by checking Error.
        /// </summary>
        private void OnDelayScheduledBackupOperationCompleted(object arg) {
            if ((this.DelayScheduledBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelayScheduledBackupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void CancelScheduledBackup() {
            // Zero-parameter operation: it sends an empty array rather than null, because entries
            // are matched by position to the method's declared parameters, and there are none.
            this.Invoke("CancelScheduledBackup", new object[0]);
        }
        
        public System.IAsyncResult BeginCancelScheduledBackup(System.AsyncCallback callback, object asyncState) {
            // Only a callback and a state object are taken. The empty argument array keeps the
            // request identical to the blocking form's.
            return this.BeginInvoke("CancelScheduledBackup", new object[0], callback, asyncState);
        }
        
        public void EndCancelScheduledBackup(System.IAsyncResult asyncResult) {
            // There is no value to return, yet this call still completes the operation and
            // rethrows any failure, so skipping it hides errors from this style.
            this.EndInvoke(asyncResult);
        }
        
        public void CancelScheduledBackupAsync() {
            this.CancelScheduledBackupAsync(null);
        }
        
        public void CancelScheduledBackupAsync(object userState) {
            // Each operation has its own cached delegate field because each delegate points at a
            // different handler. Sharing one field across operations would raise the wrong
            // operation's event.
            if ((this.CancelScheduledBackupOperationCompleted == null)) {
                this.CancelScheduledBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelScheduledBackupOperationCompleted);
            }
            // Uses the same operation name string as the blocking call, so both styles resolve to
            // the same SOAP metadata and produce the same request.
            this.InvokeAsync("CancelScheduledBackup", new object[0], this.CancelScheduledBackupOperationCompleted, userState);
        }
        
        private void OnCancelScheduledBackupOperationCompleted(object arg) {
            if ((this.CancelScheduledBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler attached to
                // several proxies can tell which one finished.
                this.CancelScheduledBackupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void CancelBackup() {
            // A separate remote operation from CancelScheduledBackup. Neither sends any arguments,
            // so the request wrapper's name is the only thing that tells the two apart.
            this.Invoke("CancelBackup", new object[0]);
        }
        
        public System.IAsyncResult BeginCancelBackup(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelBackup", new object[0], callback, asyncState);
        }
        
        public void EndCancelBackup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CancelBackupAsync() {
            this.CancelBackupAsync(null);
        }
        
        public void CancelBackupAsync(object userState) {
            if ((this.CancelBackupOperationCompleted == null)) {
                // Lazily built like the others, so the first CancelBackupAsync call on an instance
                // allocates the delegate and later calls only read the field.
                this.CancelBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelBackupOperationCompleted);
            }
            this.InvokeAsync("CancelBackup", new object[0], this.CancelBackupOperationCompleted, userState);
        }
        
        private void OnCancelBackupOperationCompleted(object arg) {
            // The event is read at completion time, not when the call starts, so a handler
            // attached after CancelBackupAsync returns still runs if it is attached before the
            // response arrives.
            if ((this.CancelBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelBackupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response element return; its content is deserialized as
        /// CNSBackupDates.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSBackupDates GetBackupDates() {
            object[] results = this.Invoke("GetBackupDates", new object[0]);
            // Slot 0 holds the return value because the result array lists the return first,
            // followed by any out or ref parameters, of which this method has none.
            return ((CNSBackupDates)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBackupDates(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBackupDates", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Reads slot 0 exactly as the blocking call does, so both styles give the same value for
        /// the same response. If the call failed, EndInvoke throws before the cast is reached.
        /// </summary>
        public CNSBackupDates EndGetBackupDates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSBackupDates)(results[0]));
        }
        
        public void GetBackupDatesAsync() {
            this.GetBackupDatesAsync(null);
        }
        
        public void GetBackupDatesAsync(object userState) {
            if ((this.GetBackupDatesOperationCompleted == null)) {
                this.GetBackupDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupDatesOperationCompleted);
            }
            // The event-based form of the same zero-argument request. The value arrives through
            // the completion event rather than as a return value.
            this.InvokeAsync("GetBackupDates", new object[0], this.GetBackupDatesOperationCompleted, userState);
        }
        
        private void OnGetBackupDatesOperationCompleted(object arg) {
            if ((this.GetBackupDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the Results array is passed on so the args type can
                // expose the CNSBackupDates value; for a failed call, Error is filled instead.
                this.GetBackupDatesCompleted(this, new GetBackupDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSFolderInfo GetBackupNodeInfo([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
            // The byte array is marked base64Binary, so it travels as base64 text. For example,
            // bytes {1, 2, 3} become a param-1 element with content AQID. The proxy passes the
            // bytes through as given, with no check on length or content.
            object[] results = this.Invoke("GetBackupNodeInfo", new object[] {
                        param1});
            return ((CNSFolderInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBackupNodeInfo(byte[] param1, System.AsyncCallback callback, object asyncState) {
            // Places the same byte array in the single argument slot, in the same order as the
            // blocking call, so both forms send identical requests.
            return this.BeginInvoke("GetBackupNodeInfo", new object[] {
                        param1}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CNSFolderInfo from slot 0. The argument sent with BeginGetBackupNodeInfo is
        /// not needed here, because the IAsyncResult already identifies the call.
        /// </summary>
        public CNSFolderInfo EndGetBackupNodeInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSFolderInfo)(results[0]));
        }
        
        public void GetBackupNodeInfoAsync(byte[] param1) {
            this.GetBackupNodeInfoAsync(param1, null);
        }
        
        public void GetBackupNodeInfoAsync(byte[] param1, object userState) {
            if ((this.GetBackupNodeInfoOperationCompleted == null)) {
                this.GetBackupNodeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupNodeInfoOperationCompleted);
            }
            // Same single base64 argument as the blocking form; only the delivery of the result
            // differs.
            this.InvokeAsync("GetBackupNodeInfo", new object[] {
                        param1}, this.GetBackupNodeInfoOperationCompleted, userState);
        }
        
        private void OnGetBackupNodeInfoOperationCompleted(object arg) {
            if ((this.GetBackupNodeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results go to GetBackupNodeInfoCompletedEventArgs along with error,
                // cancel flag and token, so the folder info is read there.
                this.GetBackupNodeInfoCompleted(this, new GetBackupNodeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSFileInfo GetBackupFileInfo([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
            // Same request shape as GetBackupNodeInfo, a single base64 byte array under param-1,
            // but a separate operation whose result is read as CNSFileInfo.
            object[] results = this.Invoke("GetBackupFileInfo", new object[] {
                        param1});
            return ((CNSFileInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBackupFileInfo(byte[] param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBackupFileInfo", new object[] {
                        param1}, callback, asyncState);
        }
        
        public CNSFileInfo EndGetBackupFileInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast to CNSFileInfo must match the declared return type, because the response is
            // deserialized according to this method's signature.
            return ((CNSFileInfo)(results[0]));
        }
        
        public void GetBackupFileInfoAsync(byte[] param1) {
            this.GetBackupFileInfoAsync(param1, null);
        }
        
        public void GetBackupFileInfoAsync(byte[] param1, object userState) {
            if ((this.GetBackupFileInfoOperationCompleted == null)) {
                this.GetBackupFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupFileInfoOperationCompleted);
            }
            this.InvokeAsync("GetBackupFileInfo", new object[] {
                        param1}, this.GetBackupFileInfoOperationCompleted, userState);
        }
        
        private void OnGetBackupFileInfoOperationCompleted(object arg) {
            if ((this.GetBackupFileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion for GetBackupFileInfo: it forwards Results so
                // GetBackupFileInfoCompletedEventArgs can expose the file info.
                this.GetBackupFileInfoCompleted(this, new GetBackupFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSBackupSettings GetBackupSettings() {
            // Returns the same CNSBackupSettings type that SetBackupSettings sends. A caller can
            // read one here, change it and pass the whole object back.
            object[] results = this.Invoke("GetBackupSettings", new object[0]);
            return ((CNSBackupSettings)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBackupSettings(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBackupSettings", new object[0], callback, asyncState);
        }
        
        public CNSBackupSettings EndGetBackupSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Completes the Begin call and reads the settings object from slot 0, just as the
            // blocking form does.
            return ((CNSBackupSettings)(results[0]));
        }
        
        public void GetBackupSettingsAsync() {
            this.GetBackupSettingsAsync(null);
        }
        
        public void GetBackupSettingsAsync(object userState) {
            if ((this.GetBackupSettingsOperationCompleted == null)) {
                this.GetBackupSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackupSettingsOperationCompleted);
            }
            this.InvokeAsync("GetBackupSettings", new object[0], this.GetBackupSettingsOperationCompleted, userState);
        }
        
        private void OnGetBackupSettingsOperationCompleted(object arg) {
            if ((this.GetBackupSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBackupSettingsCompleted(this, new GetBackupSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void SetBackupSettings([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSBackupSettings param1) {
            // The whole CNSBackupSettings object is SOAP-encoded as param-1, with no field-level
            // merge in the proxy. With no return value, success shows only as the call not
            // throwing.
            this.Invoke("SetBackupSettings", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginSetBackupSettings(CNSBackupSettings param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetBackupSettings", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndSetBackupSettings(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetBackupSettingsAsync(CNSBackupSettings param1) {
            this.SetBackupSettingsAsync(param1, null);
        }
        
        public void SetBackupSettingsAsync(CNSBackupSettings param1, object userState) {
            if ((this.SetBackupSettingsOperationCompleted == null)) {
                this.SetBackupSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetBackupSettingsOperationCompleted);
            }
            // Sends the settings object as the single argument. Its completion carries no value,
            // only error, cancel flag and token.
            this.InvokeAsync("SetBackupSettings", new object[] {
                        param1}, this.SetBackupSettingsOperationCompleted, userState);
        }
        
        private void OnSetBackupSettingsOperationCompleted(object arg) {
            if ((this.SetBackupSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On this path, the blocking call's "did not throw" becomes Error being null in
                // the AsyncCompletedEventArgs raised here.
                this.SetBackupSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the object-returning operations, this operation's return attribute maps the
        /// result to a response element named param-1 instead of return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public bool IsBackupFileCacheValid() {
            object[] results = this.Invoke("IsBackupFileCacheValid", new object[0]);
            // Slot 0 is unboxed straight to bool, with no conversion step.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsBackupFileCacheValid(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsBackupFileCacheValid", new object[0], callback, asyncState);
        }
        
        public bool EndIsBackupFileCacheValid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the same bool from slot 0 once EndInvoke has completed the call or rethrown
            // its error.
            return ((bool)(results[0]));
        }
        
        public void IsBackupFileCacheValidAsync() {
            this.IsBackupFileCacheValidAsync(null);
        }
        
        public void IsBackupFileCacheValidAsync(object userState) {
            if ((this.IsBackupFileCacheValidOperationCompleted == null)) {
                this.IsBackupFileCacheValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsBackupFileCacheValidOperationCompleted);
            }
            this.InvokeAsync("IsBackupFileCacheValid", new object[0], this.IsBackupFileCacheValidOperationCompleted, userState);
        }
        
        private void OnIsBackupFileCacheValidOperationCompleted(object arg) {
            if ((this.IsBackupFileCacheValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so IsBackupFileCacheValidCompletedEventArgs can expose the
                // bool. The value reaches the subscriber only through that args object.
                this.IsBackupFileCacheValidCompleted(this, new IsBackupFileCacheValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like IsBackupFileCacheValid, it maps the return value to a response element named
        /// param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public int GetNumberOfRevisions() {
            object[] results = this.Invoke("GetNumberOfRevisions", new object[0]);
            // Unboxed to int, so the value covers the full signed 32-bit range, and the proxy
            // applies no limit of its own.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfRevisions(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfRevisions", new object[0], callback, asyncState);
        }
        
        public int EndGetNumberOfRevisions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The asynchronous counterpart reads the same int from slot 0 after EndInvoke.
            return ((int)(results[0]));
        }
        
        public void GetNumberOfRevisionsAsync() {
            this.GetNumberOfRevisionsAsync(null);
        }
        
        public void GetNumberOfRevisionsAsync(object userState) {
            if ((this.GetNumberOfRevisionsOperationCompleted == null)) {
                this.GetNumberOfRevisionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfRevisionsOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfRevisions", new object[0], this.GetNumberOfRevisionsOperationCompleted, userState);
        }
        
        private void OnGetNumberOfRevisionsOperationCompleted(object arg) {
            if ((this.GetNumberOfRevisionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to GetNumberOfRevisionsCompletedEventArgs, which carries the
                // count to subscribers.
                this.GetNumberOfRevisionsCompleted(this, new GetNumberOfRevisionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void BackupAndExit([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSExitOptions param1) {
            // Takes a CNSExitOptions object encoded as param-1 and returns nothing. The blocking
            // form holds the caller until the service responds.
            this.Invoke("BackupAndExit", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginBackupAndExit(CNSExitOptions param1, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. EndBackupAndExit must later be called with
            // the returned IAsyncResult to learn whether it failed.
            return this.BeginInvoke("BackupAndExit", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndBackupAndExit(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void BackupAndExitAsync(CNSExitOptions param1) {
            this.BackupAndExitAsync(param1, null);
        }
        
        public void BackupAndExitAsync(CNSExitOptions param1, object userState) {
            if ((this.BackupAndExitOperationCompleted == null)) {
                this.BackupAndExitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackupAndExitOperationCompleted);
            }
            // Event-based form. Completion raises BackupAndExitCompleted with only error, cancel
            // flag and token, as no value comes back.
            this.InvokeAsync("BackupAndExit", new object[] {
                        param1}, this.BackupAndExitOperationCompleted, userState);
        }
        
        private void OnBackupAndExitOperationCompleted(object arg) {
            if ((this.BackupAndExitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BackupAndExitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSProtectedFilesCountAndSize GetProtectedFilesSummary() {
            // One round trip returns a single CNSProtectedFilesCountAndSize object from slot 0.
            object[] results = this.Invoke("GetProtectedFilesSummary", new object[0]);
            return ((CNSProtectedFilesCountAndSize)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProtectedFilesSummary(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProtectedFilesSummary", new object[0], callback, asyncState);
        }
        
        public CNSProtectedFilesCountAndSize EndGetProtectedFilesSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-0 read as the blocking call, reached only if EndInvoke did not throw.
            return ((CNSProtectedFilesCountAndSize)(results[0]));
        }
        
        public void GetProtectedFilesSummaryAsync() {
            this.GetProtectedFilesSummaryAsync(null);
        }
        
        public void GetProtectedFilesSummaryAsync(object userState) {
            if ((this.GetProtectedFilesSummaryOperationCompleted == null)) {
                this.GetProtectedFilesSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProtectedFilesSummaryOperationCompleted);
            }
            this.InvokeAsync("GetProtectedFilesSummary", new object[0], this.GetProtectedFilesSummaryOperationCompleted, userState);
        }
        
        private void OnGetProtectedFilesSummaryOperationCompleted(object arg) {
            if ((this.GetProtectedFilesSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results to GetProtectedFilesSummaryCompletedEventArgs so the summary
                // object reaches the event's subscriber.
                this.GetProtectedFilesSummaryCompleted(this, new GetProtectedFilesSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSNotificationSettings GetNotificationSettings() {
            // Returns the CNSNotificationSettings type that SetNotificationSettings takes, the
            // same read-then-send-back shape as the backup settings pair.
            object[] results = this.Invoke("GetNotificationSettings", new object[0]);
            return ((CNSNotificationSettings)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNotificationSettings(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNotificationSettings", new object[0], callback, asyncState);
        }
        
        public CNSNotificationSettings EndGetNotificationSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSNotificationSettings)(results[0]));
        }
        
        public void GetNotificationSettingsAsync() {
            this.GetNotificationSettingsAsync(null);
        }
        
        public void GetNotificationSettingsAsync(object userState) {
            if ((this.GetNotificationSettingsOperationCompleted == null)) {
                this.GetNotificationSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationSettingsOperationCompleted);
            }
            this.InvokeAsync("GetNotificationSettings", new object[0], this.GetNotificationSettingsOperationCompleted, userState);
        }
        
        private void OnGetNotificationSettingsOperationCompleted(object arg) {
            if ((this.GetNotificationSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so GetNotificationSettingsCompletedEventArgs can expose the
                // settings object.
                this.GetNotificationSettingsCompleted(this, new GetNotificationSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void SetNotificationSettings([System.Xml.Serialization.SoapElementAttribute("param-1")] CNSNotificationSettings param1) {
            // Serializes the whole CNSNotificationSettings object as param-1. No value comes back,
            // so only an exception signals failure.
            this.Invoke("SetNotificationSettings", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginSetNotificationSettings(CNSNotificationSettings param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetNotificationSettings", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndSetNotificationSettings(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetNotificationSettingsAsync(CNSNotificationSettings param1) {
            this.SetNotificationSettingsAsync(param1, null);
        }
        
        public void SetNotificationSettingsAsync(CNSNotificationSettings param1, object userState) {
            if ((this.SetNotificationSettingsOperationCompleted == null)) {
                this.SetNotificationSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNotificationSettingsOperationCompleted);
            }
            this.InvokeAsync("SetNotificationSettings", new object[] {
                        param1}, this.SetNotificationSettingsOperationCompleted, userState);
        }
        
        private void OnSetNotificationSettingsOperationCompleted(object arg) {
            if ((this.SetNotificationSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void completion: only Error tells a subscriber whether the settings were
                // accepted.
                this.SetNotificationSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void RescanBackupDirectory([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1) {
            // The string is sent as param-1 exactly as given. The proxy does no path checking or
            // normalization.
            this.Invoke("RescanBackupDirectory", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginRescanBackupDirectory(string param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RescanBackupDirectory", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndRescanBackupDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RescanBackupDirectoryAsync(string param1) {
            this.RescanBackupDirectoryAsync(param1, null);
        }
        
        public void RescanBackupDirectoryAsync(string param1, object userState) {
            if ((this.RescanBackupDirectoryOperationCompleted == null)) {
                this.RescanBackupDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRescanBackupDirectoryOperationCompleted);
            }
            // Event-based form of the rescan request with the same single string argument.
            this.InvokeAsync("RescanBackupDirectory", new object[] {
                        param1}, this.RescanBackupDirectoryOperationCompleted, userState);
        }
        
        private void OnRescanBackupDirectoryOperationCompleted(object arg) {
            if ((this.RescanBackupDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RescanBackupDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void SetAlternateRestorePath([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] bool param2) {
            // Entries must follow the parameter declaration order. For example,
            // SetAlternateRestorePath(@"D:\Restore", true) builds {"D:\Restore", true}, sent as
            // param-1 and param-2. Swapping the two entries would pair each value with the wrong
            // element.
            this.Invoke("SetAlternateRestorePath", new object[] {
                        param1,
                        param2});
        }
        
        public System.IAsyncResult BeginSetAlternateRestorePath(string param1, bool param2, System.AsyncCallback callback, object asyncState) {
            // Builds the same two-slot array in the same order as the blocking call, so param-1
            // stays the string and param-2 the bool.
            return this.BeginInvoke("SetAlternateRestorePath", new object[] {
                        param1,
                        param2}, callback, asyncState);
        }
        
        public void EndSetAlternateRestorePath(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetAlternateRestorePathAsync(string param1, bool param2) {
            // Forwards both arguments with a null userState, so the completion event's UserState
            // is null.
            this.SetAlternateRestorePathAsync(param1, param2, null);
        }
        
        public void SetAlternateRestorePathAsync(string param1, bool param2, object userState) {
            if ((this.SetAlternateRestorePathOperationCompleted == null)) {
                this.SetAlternateRestorePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAlternateRestorePathOperationCompleted);
            }
            // Same two-entry array, followed by the cached callback and the caller's token.
            this.InvokeAsync("SetAlternateRestorePath", new object[] {
                        param1,
                        param2}, this.SetAlternateRestorePathOperationCompleted, userState);
        }
        
        private void OnSetAlternateRestorePathOperationCompleted(object arg) {
            if ((this.SetAlternateRestorePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void completion for the two-argument call: subscribers get only error, cancel
                // flag and token.
                this.SetAlternateRestorePathCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void SetReplaceExisting([System.Xml.Serialization.SoapElementAttribute("param-1")] bool param1) {
            // A single bool is sent as param-1, and nothing is returned.
            this.Invoke("SetReplaceExisting", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginSetReplaceExisting(bool param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetReplaceExisting", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndSetReplaceExisting(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetReplaceExistingAsync(bool param1) {
            this.SetReplaceExistingAsync(param1, null);
        }
        
        public void SetReplaceExistingAsync(bool param1, object userState) {
            if ((this.SetReplaceExistingOperationCompleted == null)) {
                this.SetReplaceExistingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetReplaceExistingOperationCompleted);
            }
            // Event-based form of the same one-flag request. A failure appears only in the
            // completion event's Error.
            this.InvokeAsync("SetReplaceExisting", new object[] {
                        param1}, this.SetReplaceExistingOperationCompleted, userState);
        }
        
        private void OnSetReplaceExistingOperationCompleted(object arg) {
            if ((this.SetReplaceExistingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetReplaceExistingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void SetIncludeData([System.Xml.Serialization.SoapElementAttribute("param-1")] bool param1) {
            // Same shape as SetReplaceExisting: a single bool under param-1, but a different
            // operation name, which selects a different remote method.
            this.Invoke("SetIncludeData", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginSetIncludeData(bool param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIncludeData", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndSetIncludeData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetIncludeDataAsync(bool param1) {
            this.SetIncludeDataAsync(param1, null);
        }
        
        public void SetIncludeDataAsync(bool param1, object userState) {
            if ((this.SetIncludeDataOperationCompleted == null)) {
                this.SetIncludeDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIncludeDataOperationCompleted);
            }
            // Event-based form. The flag goes as the only entry of the argument array.
            this.InvokeAsync("SetIncludeData", new object[] {
                        param1}, this.SetIncludeDataOperationCompleted, userState);
        }
        
        private void OnSetIncludeDataOperationCompleted(object arg) {
            if ((this.SetIncludeDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SetIncludeDataCompleted with this proxy as sender. As with every void
                // operation here, only Error reports whether the call failed.
                this.SetIncludeDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
