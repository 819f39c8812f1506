    /*
     * Makes client-side calls to a SOAP RPC service that manage a restore: setting restore
     * options, adding items to and removing them from the restore selection, preparing and
     * starting or cancelling the restore, and querying cache state, directory contents and a
     * selection summary. Each remote operation is offered in three forms: a blocking method over
     * Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async method.
     * The Async form sends its completion through a lazily created SendOrPostCallback field to a
     * private On...Completed handler, which raises the matching Completed event. All operations
     * share the connection settings inherited from SoapHttpClientProtocol and one request and
     * response namespace. Nothing here enforces an order between operations; any required sequence
     * is up to the service.
     */
    using System;
    using System.Web.Services;
    
    
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The empty first argument sends an empty SOAPAction header. RPC style wraps the arguments
        /// in an element named after the operation, qualified by RequestNamespace, and reads the
        /// reply from ResponseNamespace, so both strings must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void SetIncludeApplication([System.Xml.Serialization.SoapElementAttribute("param-1")] bool param1) {
            // Invoke finds this method's SOAP metadata by the string name, so the string must
            // equal the C# method name. It blocks until the reply arrives, and a SOAP fault is
            // thrown here as a SoapException; the returned array is ignored because the operation
            // returns nothing.
            this.Invoke("SetIncludeApplication", new object[] {
                        param1});
        }
        
        /// <summary>
        /// BeginInvoke sends the request and returns at once. When the call finishes, callback is
        /// invoked with the returned IAsyncResult, whose AsyncState carries asyncState back to the
        /// caller.
        /// </summary>
        public System.IAsyncResult BeginSetIncludeApplication(bool param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIncludeApplication", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndSetIncludeApplication(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the call is still running, and any transport error or SOAP fault
            // from the call is thrown here rather than from the Begin method. Pass the
            // IAsyncResult returned by the matching Begin call.
            this.EndInvoke(asyncResult);
        }
        
        public void SetIncludeApplicationAsync(bool param1) {
            // A null userState is passed, so overlapping calls cannot be told apart in the
            // Completed handler through UserState.
            this.SetIncludeApplicationAsync(param1, null);
        }
        
        public void SetIncludeApplicationAsync(bool param1, object userState) {
            // The delegate is created on the first event-based call and stored for reuse, so later
            // calls on this proxy instance share one callback instead of allocating a new one.
            if ((this.SetIncludeApplicationOperationCompleted == null)) {
                this.SetIncludeApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIncludeApplicationOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context through
            // AsyncOperationManager, so the completion callback is posted back to it, for example
            // a UI thread, rather than run on an arbitrary worker thread.
            this.InvokeAsync("SetIncludeApplication", new object[] {
                        param1}, this.SetIncludeApplicationOperationCompleted, userState);
        }
        
        private void OnSetIncludeApplicationOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped, including any Error, so failures of
            // event-based calls are seen only by handlers attached before the call completes.
            if ((this.SetIncludeApplicationCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which this cast
                // recovers from the untyped SendOrPostCallback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded and Results is dropped. Exceptions are not thrown here; handlers must
                // check Error themselves.
                this.SetIncludeApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same empty SOAPAction and namespaces apply to every operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void SetRestoreAsOfDate([System.Xml.Serialization.SoapElementAttribute("param-1")] uint param1) {
            // The uint is boxed into the argument array, and the serializer writes it as an
            // unsigned 32-bit value under the wire name param-1. That name comes from the
            // SoapElement attribute, not the C# parameter name, so renaming param1 alone leaves
            // the wire format unchanged.
            this.Invoke("SetRestoreAsOfDate", new object[] {
                        param1});
        }
        
        /// <summary>
        /// Same argument list as the blocking form, with callback and asyncState appended; the
        /// object array must list values in the declared parameter order.
        /// </summary>
        public System.IAsyncResult BeginSetRestoreAsOfDate(uint param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetRestoreAsOfDate", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndSetRestoreAsOfDate(System.IAsyncResult asyncResult) {
            // Blocks here until the call ends, and a fault from the call is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        public void SetRestoreAsOfDateAsync(uint param1) {
            // Forwards to the userState overload with null.
            this.SetRestoreAsOfDateAsync(param1, null);
        }
        
        public void SetRestoreAsOfDateAsync(uint param1, object userState) {
            // Each operation has its own callback field, so completions of different operations
            // raise different events.
            if ((this.SetRestoreAsOfDateOperationCompleted == null)) {
                this.SetRestoreAsOfDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRestoreAsOfDateOperationCompleted);
            }
            // userState travels with the request and comes back as UserState in the Completed
            // event args, which lets one handler match replies to requests.
            this.InvokeAsync("SetRestoreAsOfDate", new object[] {
                        param1}, this.SetRestoreAsOfDateOperationCompleted, userState);
        }
        
        private void OnSetRestoreAsOfDateOperationCompleted(object arg) {
            // As with every handler here, nothing is raised if no one has subscribed.
            if ((this.SetRestoreAsOfDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A server fault arrives in Error instead of being thrown.
                this.SetRestoreAsOfDateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType base64Binary sends the byte array as base64 text; for example, 3 bytes become 4
        /// characters and 4 bytes become 8 with padding. The bool and uint travel as separate
        /// elements param-2 and param-3.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void AddRestoreFile([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] bool param2, [System.Xml.Serialization.SoapElementAttribute("param-3")] uint param3) {
            // The three values are listed in declaration order because Invoke matches array
            // positions to the method's parameters; swapping entries would send wrong values or
            // fail to serialize.
            this.Invoke("AddRestoreFile", new object[] {
                        param1,
                        param2,
                        param3});
        }
        
        /// <summary>
        /// The Begin form takes the same three values in the same order, then callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginAddRestoreFile(byte[] param1, bool param2, uint param3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRestoreFile", new object[] {
                        param1,
                        param2,
                        param3}, callback, asyncState);
        }
        
        public void EndAddRestoreFile(System.IAsyncResult asyncResult) {
            // Any fault from AddRestoreFile is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        public void AddRestoreFileAsync(byte[] param1, bool param2, uint param3) {
            // Forwards with a null userState.
            this.AddRestoreFileAsync(param1, param2, param3, null);
        }
        
        public void AddRestoreFileAsync(byte[] param1, bool param2, uint param3, object userState) {
            // The callback field is shared by both AddRestoreFileAsync overloads.
            if ((this.AddRestoreFileOperationCompleted == null)) {
                this.AddRestoreFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRestoreFileOperationCompleted);
            }
            // The array order here must stay in step with the blocking form and the parameter
            // list.
            this.InvokeAsync("AddRestoreFile", new object[] {
                        param1,
                        param2,
                        param3}, this.AddRestoreFileOperationCompleted, userState);
        }
        
        private void OnAddRestoreFileOperationCompleted(object arg) {
            // Completion is reported only to subscribers of AddRestoreFileCompleted.
            if ((this.AddRestoreFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields are forwarded, since the operation returns nothing.
                this.AddRestoreFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single base64-encoded byte array, with none of the flag or number arguments the
        /// file operations carry.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void AddRestoreFolder([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
            // The payload is one base64Binary element named param-1.
            this.Invoke("AddRestoreFolder", new object[] {
                        param1});
        }
        
        /// <summary>
        /// asyncState comes back unchanged through IAsyncResult.AsyncState when callback runs.
        /// </summary>
        public System.IAsyncResult BeginAddRestoreFolder(byte[] param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRestoreFolder", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndAddRestoreFolder(System.IAsyncResult asyncResult) {
            // Completes the folder call and throws any fault it raised.
            this.EndInvoke(asyncResult);
        }
        
        public void AddRestoreFolderAsync(byte[] param1) {
            this.AddRestoreFolderAsync(param1, null);
        }
        
        public void AddRestoreFolderAsync(byte[] param1, object userState) {
            // Created once per proxy on the first event-based call.
            if ((this.AddRestoreFolderOperationCompleted == null)) {
                this.AddRestoreFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRestoreFolderOperationCompleted);
            }
            // The completion is posted to the caller's captured synchronization context.
            this.InvokeAsync("AddRestoreFolder", new object[] {
                        param1}, this.AddRestoreFolderOperationCompleted, userState);
        }
        
        private void OnAddRestoreFolderOperationCompleted(object arg) {
            if ((this.AddRestoreFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive Error, Cancelled and UserState only.
                this.AddRestoreFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same parameter layout and wire names as AddRestoreFile; on the wire only the
        /// operation name, taken from the Invoke string, tells the two calls apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void RemoveRestoreFile([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1, [System.Xml.Serialization.SoapElementAttribute("param-2")] bool param2, [System.Xml.Serialization.SoapElementAttribute("param-3")] uint param3) {
            // The string selects the server operation, so copying a method without changing it
            // would call the wrong operation.
            this.Invoke("RemoveRestoreFile", new object[] {
                        param1,
                        param2,
                        param3});
        }
        
        public System.IAsyncResult BeginRemoveRestoreFile(byte[] param1, bool param2, uint param3, System.AsyncCallback callback, object asyncState) {
            // Array order again follows param1, param2, param3.
            return this.BeginInvoke("RemoveRestoreFile", new object[] {
                        param1,
                        param2,
                        param3}, callback, asyncState);
        }
        
        public void EndRemoveRestoreFile(System.IAsyncResult asyncResult) {
            // A fault from RemoveRestoreFile is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveRestoreFileAsync(byte[] param1, bool param2, uint param3) {
            this.RemoveRestoreFileAsync(param1, param2, param3, null);
        }
        
        public void RemoveRestoreFileAsync(byte[] param1, bool param2, uint param3, object userState) {
            if ((this.RemoveRestoreFileOperationCompleted == null)) {
                this.RemoveRestoreFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveRestoreFileOperationCompleted);
            }
            // The callback field here belongs to RemoveRestoreFile alone.
            this.InvokeAsync("RemoveRestoreFile", new object[] {
                        param1,
                        param2,
                        param3}, this.RemoveRestoreFileOperationCompleted, userState);
        }
        
        private void OnRemoveRestoreFileOperationCompleted(object arg) {
            if ((this.RemoveRestoreFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors reach the handler in Error instead of being thrown.
                this.RemoveRestoreFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors AddRestoreFolder with the same single base64 argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void RemoveRestoreFolder([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
            // Blocks until the service replies.
            this.Invoke("RemoveRestoreFolder", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginRemoveRestoreFolder(byte[] param1, System.AsyncCallback callback, object asyncState) {
            // Starts the request without waiting and returns the handle needed for
            // EndRemoveRestoreFolder.
            return this.BeginInvoke("RemoveRestoreFolder", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndRemoveRestoreFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveRestoreFolderAsync(byte[] param1) {
            this.RemoveRestoreFolderAsync(param1, null);
        }
        
        public void RemoveRestoreFolderAsync(byte[] param1, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.RemoveRestoreFolderOperationCompleted == null)) {
                this.RemoveRestoreFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveRestoreFolderOperationCompleted);
            }
            this.InvokeAsync("RemoveRestoreFolder", new object[] {
                        param1}, this.RemoveRestoreFolderOperationCompleted, userState);
        }
        
        private void OnRemoveRestoreFolderOperationCompleted(object arg) {
            if ((this.RemoveRestoreFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards status only, since there is no result.
                this.RemoveRestoreFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A remote operation with no arguments. It differs from the inherited CancelAsync, which
        /// aborts a pending local call identified by userState and sends nothing to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void CancelRestore() {
            // An empty array is passed because the operation has no parameters; RPC style still
            // sends an empty element named after the operation.
            this.Invoke("CancelRestore", new object[0]);
        }
        
        public System.IAsyncResult BeginCancelRestore(System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of the same argument-free request.
            return this.BeginInvoke("CancelRestore", new object[0], callback, asyncState);
        }
        
        public void EndCancelRestore(System.IAsyncResult asyncResult) {
            // Throws any fault the cancel request raised.
            this.EndInvoke(asyncResult);
        }
        
        public void CancelRestoreAsync() {
            this.CancelRestoreAsync(null);
        }
        
        public void CancelRestoreAsync(object userState) {
            if ((this.CancelRestoreOperationCompleted == null)) {
                this.CancelRestoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelRestoreOperationCompleted);
            }
            // No arguments to send, only the callback and userState.
            this.InvokeAsync("CancelRestore", new object[0], this.CancelRestoreOperationCompleted, userState);
        }
        
        private void OnCancelRestoreOperationCompleted(object arg) {
            if ((this.CancelRestoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled flag here refers to the local asynchronous call, not to the remote
                // restore.
                this.CancelRestoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string argument is serialized as plain text under param-1; no DataType is given,
        /// unlike the byte-array operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void AddRestoreLibrary([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1) {
            // Invoke serializes the string argument and blocks for the reply.
            this.Invoke("AddRestoreLibrary", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginAddRestoreLibrary(string param1, System.AsyncCallback callback, object asyncState) {
            // Same single-string payload, sent without blocking.
            return this.BeginInvoke("AddRestoreLibrary", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndAddRestoreLibrary(System.IAsyncResult asyncResult) {
            // Throws any fault from AddRestoreLibrary.
            this.EndInvoke(asyncResult);
        }
        
        public void AddRestoreLibraryAsync(string param1) {
            this.AddRestoreLibraryAsync(param1, null);
        }
        
        public void AddRestoreLibraryAsync(string param1, object userState) {
            // Each operation keeps its own cached callback.
            if ((this.AddRestoreLibraryOperationCompleted == null)) {
                this.AddRestoreLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRestoreLibraryOperationCompleted);
            }
            this.InvokeAsync("AddRestoreLibrary", new object[] {
                        param1}, this.AddRestoreLibraryOperationCompleted, userState);
        }
        
        private void OnAddRestoreLibraryOperationCompleted(object arg) {
            if ((this.AddRestoreLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status fields only; AddRestoreLibrary returns nothing.
                this.AddRestoreLibraryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same string shape as AddRestoreLibrary.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void RemoveRestoreLibrary([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1) {
            // The operation name string decides which server method runs.
            this.Invoke("RemoveRestoreLibrary", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginRemoveRestoreLibrary(string param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveRestoreLibrary", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndRemoveRestoreLibrary(System.IAsyncResult asyncResult) {
            // Throws any fault the call produced.
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveRestoreLibraryAsync(string param1) {
            this.RemoveRestoreLibraryAsync(param1, null);
        }
        
        public void RemoveRestoreLibraryAsync(string param1, object userState) {
            // The delegate is cached after the first call.
            if ((this.RemoveRestoreLibraryOperationCompleted == null)) {
                this.RemoveRestoreLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveRestoreLibraryOperationCompleted);
            }
            this.InvokeAsync("RemoveRestoreLibrary", new object[] {
                        param1}, this.RemoveRestoreLibraryOperationCompleted, userState);
        }
        
        private void OnRemoveRestoreLibraryOperationCompleted(object arg) {
            if ((this.RemoveRestoreLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured when RemoveRestoreLibraryAsync was called.
                this.RemoveRestoreLibraryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single string argument, serialized under param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void AddRestoreUserHomeFolder([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1) {
            // Blocks until the service replies or a SoapException is thrown.
            this.Invoke("AddRestoreUserHomeFolder", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginAddRestoreUserHomeFolder(string param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRestoreUserHomeFolder", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndAddRestoreUserHomeFolder(System.IAsyncResult asyncResult) {
            // Faults surface at this call.
            this.EndInvoke(asyncResult);
        }
        
        public void AddRestoreUserHomeFolderAsync(string param1) {
            this.AddRestoreUserHomeFolderAsync(param1, null);
        }
        
        public void AddRestoreUserHomeFolderAsync(string param1, object userState) {
            // The delegate is created lazily and reused.
            if ((this.AddRestoreUserHomeFolderOperationCompleted == null)) {
                this.AddRestoreUserHomeFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRestoreUserHomeFolderOperationCompleted);
            }
            this.InvokeAsync("AddRestoreUserHomeFolder", new object[] {
                        param1}, this.AddRestoreUserHomeFolderOperationCompleted, userState);
        }
        
        private void OnAddRestoreUserHomeFolderOperationCompleted(object arg) {
            if ((this.AddRestoreUserHomeFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards status only.
                this.AddRestoreUserHomeFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The counterpart of AddRestoreUserHomeFolder, with the same string argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void RemoveRestoreUserHomeFolder([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1) {
            // The operation name string selects the server method.
            this.Invoke("RemoveRestoreUserHomeFolder", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginRemoveRestoreUserHomeFolder(string param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveRestoreUserHomeFolder", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndRemoveRestoreUserHomeFolder(System.IAsyncResult asyncResult) {
            // Throws any fault from the call.
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveRestoreUserHomeFolderAsync(string param1) {
            this.RemoveRestoreUserHomeFolderAsync(param1, null);
        }
        
        public void RemoveRestoreUserHomeFolderAsync(string param1, object userState) {
            // Same lazy caching as the other operations.
            if ((this.RemoveRestoreUserHomeFolderOperationCompleted == null)) {
                this.RemoveRestoreUserHomeFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveRestoreUserHomeFolderOperationCompleted);
            }
            this.InvokeAsync("RemoveRestoreUserHomeFolder", new object[] {
                        param1}, this.RemoveRestoreUserHomeFolderOperationCompleted, userState);
        }
        
        private void OnRemoveRestoreUserHomeFolderOperationCompleted(object arg) {
            if ((this.RemoveRestoreUserHomeFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any failure; nothing is thrown.
                this.RemoveRestoreUserHomeFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one uint, serialized as an unsigned 32-bit value under param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void PrepareForRetrieve([System.Xml.Serialization.SoapElementAttribute("param-1")] uint param1) {
            // Blocks until the reply arrives.
            this.Invoke("PrepareForRetrieve", new object[] {
                        param1});
        }
        
        public System.IAsyncResult BeginPrepareForRetrieve(uint param1, System.AsyncCallback callback, object asyncState) {
            // Boxes the uint into the argument array and starts the request without waiting.
            return this.BeginInvoke("PrepareForRetrieve", new object[] {
                        param1}, callback, asyncState);
        }
        
        public void EndPrepareForRetrieve(System.IAsyncResult asyncResult) {
            // Throws any fault from the call.
            this.EndInvoke(asyncResult);
        }
        
        public void PrepareForRetrieveAsync(uint param1) {
            this.PrepareForRetrieveAsync(param1, null);
        }
        
        public void PrepareForRetrieveAsync(uint param1, object userState) {
            // Created on the first PrepareForRetrieveAsync call.
            if ((this.PrepareForRetrieveOperationCompleted == null)) {
                this.PrepareForRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareForRetrieveOperationCompleted);
            }
            this.InvokeAsync("PrepareForRetrieve", new object[] {
                        param1}, this.PrepareForRetrieveOperationCompleted, userState);
        }
        
        private void OnPrepareForRetrieveOperationCompleted(object arg) {
            if ((this.PrepareForRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is forwarded; handlers get status fields only.
                this.PrepareForRetrieveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute tells the deserializer to read the result from an element named
        /// param-1, so that name must match the service's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public bool IsUIFileCachePopulationInProgress() {
            // The results array holds the return value at index 0; the operation has no out
            // parameters.
            object[] results = this.Invoke("IsUIFileCachePopulationInProgress", new object[0]);
            // Unboxing requires results[0] to be a boxed bool, which the serializer produces from
            // the declared return type.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsUIFileCachePopulationInProgress(System.AsyncCallback callback, object asyncState) {
            // Argument-free asynchronous request; the answer is read in the End method.
            return this.BeginInvoke("IsUIFileCachePopulationInProgress", new object[0], callback, asyncState);
        }
        
        public bool EndIsUIFileCachePopulationInProgress(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same results array as the blocking Invoke, or throws the
            // call's fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsUIFileCachePopulationInProgressAsync() {
            this.IsUIFileCachePopulationInProgressAsync(null);
        }
        
        public void IsUIFileCachePopulationInProgressAsync(object userState) {
            if ((this.IsUIFileCachePopulationInProgressOperationCompleted == null)) {
                // Cached completion delegate, as elsewhere.
                this.IsUIFileCachePopulationInProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsUIFileCachePopulationInProgressOperationCompleted);
            }
            this.InvokeAsync("IsUIFileCachePopulationInProgress", new object[0], this.IsUIFileCachePopulationInProgressOperationCompleted, userState);
        }
        
        private void OnIsUIFileCachePopulationInProgressOperationCompleted(object arg) {
            if ((this.IsUIFileCachePopulationInProgressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array into
                // IsUIFileCachePopulationInProgressCompletedEventArgs, so the returned value
                // reaches the handler, unlike the void operations, which forward only status.
                this.IsUIFileCachePopulationInProgressCompleted(this, new IsUIFileCachePopulationInProgressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shape matches IsUIFileCachePopulationInProgress: no arguments and a bool read from
        /// param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public bool IsRetrieveFileCacheValid() {
            // Blocks for the reply; index 0 holds the deserialized bool.
            object[] results = this.Invoke("IsRetrieveFileCacheValid", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsRetrieveFileCacheValid(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsRetrieveFileCacheValid", new object[0], callback, asyncState);
        }
        
        public bool EndIsRetrieveFileCacheValid(System.IAsyncResult asyncResult) {
            // Completes the asynchronous call; a fault is thrown instead of a result being
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsRetrieveFileCacheValidAsync() {
            this.IsRetrieveFileCacheValidAsync(null);
        }
        
        public void IsRetrieveFileCacheValidAsync(object userState) {
            // Delegate created once and reused.
            if ((this.IsRetrieveFileCacheValidOperationCompleted == null)) {
                this.IsRetrieveFileCacheValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsRetrieveFileCacheValidOperationCompleted);
            }
            this.InvokeAsync("IsRetrieveFileCacheValid", new object[0], this.IsRetrieveFileCacheValidOperationCompleted, userState);
        }
        
        private void OnIsRetrieveFileCacheValidOperationCompleted(object arg) {
            if ((this.IsRetrieveFileCacheValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the handler can read the returned bool.
                this.IsRetrieveFileCacheValidCompleted(this, new IsRetrieveFileCacheValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A remote operation with no arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void Restore() {
            // An empty argument array; this call blocks until the service replies or faults.
            this.Invoke("Restore", new object[0]);
        }
        
        public System.IAsyncResult BeginRestore(System.AsyncCallback callback, object asyncState) {
            // Starts the same argument-free request asynchronously.
            return this.BeginInvoke("Restore", new object[0], callback, asyncState);
        }
        
        public void EndRestore(System.IAsyncResult asyncResult) {
            // Blocks until done and throws any fault.
            this.EndInvoke(asyncResult);
        }
        
        public void RestoreAsync() {
            this.RestoreAsync(null);
        }
        
        public void RestoreAsync(object userState) {
            // Lazily creates the completion delegate.
            if ((this.RestoreOperationCompleted == null)) {
                this.RestoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreOperationCompleted);
            }
            this.InvokeAsync("Restore", new object[0], this.RestoreOperationCompleted, userState);
        }
        
        private void OnRestoreOperationCompleted(object arg) {
            if ((this.RestoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is carried; check Error in the handler.
                this.RestoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the result element is named return, unlike the bool queries, which read param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSDirectoryInfo GetRestoreDirectoryInfo([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
            // The byte array is sent as base64 under param-1.
            object[] results = this.Invoke("GetRestoreDirectoryInfo", new object[] {
                        param1});
            // The serializer builds the returned object from the declared CNSDirectoryInfo type,
            // and this cast recovers it from the untyped results array.
            return ((CNSDirectoryInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRestoreDirectoryInfo(byte[] param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRestoreDirectoryInfo", new object[] {
                        param1}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as the blocking form, applied to the array from EndInvoke.
        /// </summary>
        public CNSDirectoryInfo EndGetRestoreDirectoryInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSDirectoryInfo)(results[0]));
        }
        
        public void GetRestoreDirectoryInfoAsync(byte[] param1) {
            this.GetRestoreDirectoryInfoAsync(param1, null);
        }
        
        public void GetRestoreDirectoryInfoAsync(byte[] param1, object userState) {
            // Cached completion delegate.
            if ((this.GetRestoreDirectoryInfoOperationCompleted == null)) {
                this.GetRestoreDirectoryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRestoreDirectoryInfoOperationCompleted);
            }
            this.InvokeAsync("GetRestoreDirectoryInfo", new object[] {
                        param1}, this.GetRestoreDirectoryInfoOperationCompleted, userState);
        }
        
        private void OnGetRestoreDirectoryInfoOperationCompleted(object arg) {
            if ((this.GetRestoreDirectoryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded in full so the handler gets the deserialized directory
                // object.
                this.GetRestoreDirectoryInfoCompleted(this, new GetRestoreDirectoryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of CNSBasicFolderInfo read from the return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSBasicFolderInfo[] GetBasicRestoreDirectoryInfo([System.Xml.Serialization.SoapElementAttribute("param-1", DataType="base64Binary")] byte[] param1) {
            // Same base64 argument layout as GetRestoreDirectoryInfo.
            object[] results = this.Invoke("GetBasicRestoreDirectoryInfo", new object[] {
                        param1});
            // results[0] holds the whole deserialized array, not its first item.
            return ((CNSBasicFolderInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetBasicRestoreDirectoryInfo(byte[] param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBasicRestoreDirectoryInfo", new object[] {
                        param1}, callback, asyncState);
        }
        
        /// <summary>
        /// The End form applies the same array cast.
        /// </summary>
        public CNSBasicFolderInfo[] EndGetBasicRestoreDirectoryInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSBasicFolderInfo[])(results[0]));
        }
        
        public void GetBasicRestoreDirectoryInfoAsync(byte[] param1) {
            this.GetBasicRestoreDirectoryInfoAsync(param1, null);
        }
        
        public void GetBasicRestoreDirectoryInfoAsync(byte[] param1, object userState) {
            // Delegate created on first use.
            if ((this.GetBasicRestoreDirectoryInfoOperationCompleted == null)) {
                this.GetBasicRestoreDirectoryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBasicRestoreDirectoryInfoOperationCompleted);
            }
            this.InvokeAsync("GetBasicRestoreDirectoryInfo", new object[] {
                        param1}, this.GetBasicRestoreDirectoryInfoOperationCompleted, userState);
        }
        
        private void OnGetBasicRestoreDirectoryInfoOperationCompleted(object arg) {
            if ((this.GetBasicRestoreDirectoryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results so the handler receives the array.
                this.GetBasicRestoreDirectoryInfoCompleted(this, new GetBasicRestoreDirectoryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments; the reply is read from the return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSSelectionStatus GetRestoreFileSelectionSummary() {
            // Blocks and receives a single result at index 0.
            object[] results = this.Invoke("GetRestoreFileSelectionSummary", new object[0]);
            // The cast follows the declared return type.
            return ((CNSSelectionStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRestoreFileSelectionSummary(System.AsyncCallback callback, object asyncState) {
            // Starts the argument-free summary request.
            return this.BeginInvoke("GetRestoreFileSelectionSummary", new object[0], callback, asyncState);
        }
        
        public CNSSelectionStatus EndGetRestoreFileSelectionSummary(System.IAsyncResult asyncResult) {
            // Throws any fault, otherwise unwraps the result like the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSSelectionStatus)(results[0]));
        }
        
        public void GetRestoreFileSelectionSummaryAsync() {
            // Forwards to the userState overload with a null userState.
            this.GetRestoreFileSelectionSummaryAsync(null);
        }
    }
