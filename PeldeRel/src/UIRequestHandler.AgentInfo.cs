#pragma warning disable 1591

    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// RPC-style SOAP binding with an empty SOAPAction, with request and response elements
        /// qualified by the same service namespace. The return value is read from a response
        /// element named IsBackupEnabled. The base class finds this method's metadata by the name
        /// passed to Invoke, so the Begin and Async variants also depend on this method keeping its
        /// name and attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("IsBackupEnabled")]
        public bool IsBackupEnabled() {
            // Invoke blocks until the response arrives and returns the out values with the return
            // value first. An empty array is sent because the operation takes no parameters. A
            // SOAP fault from the service surfaces here as an exception rather than as a result.
            object[] results = this.Invoke("IsBackupEnabled", new object[0]);
            // Unboxing to bool throws if the slot holds null or another type, so a reply without a
            // boolean value fails here instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the request finishes,
        /// and asyncState is handed back on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIsBackupEnabled(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsBackupEnabled", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginIsBackupEnabled. This blocks until that request finishes
        /// if it has not already, and it throws any error raised during the call.
        /// </summary>
        public bool EndIsBackupEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event carries no
        /// caller token.
        /// </summary>
        public void IsBackupEnabledAsync() {
            this.IsBackupEnabledAsync(null);
        }
        
        /// <summary>
        /// Returns at once and raises IsBackupEnabledCompleted later. userState is passed back in
        /// the event arguments so that concurrent calls can be told apart.
        /// </summary>
        public void IsBackupEnabledAsync(object userState) {
            // The callback delegate is created on the first async call and stored in
            // IsBackupEnabledOperationCompleted, then reused on later calls instead of being
            // rebuilt each time.
            if ((this.IsBackupEnabledOperationCompleted == null)) {
                this.IsBackupEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsBackupEnabledOperationCompleted);
            }
            // InvokeAsync posts the completion callback through the synchronization context
            // current at the time of this call. A call started on a UI thread therefore completes
            // back on that thread.
            this.InvokeAsync("IsBackupEnabled", new object[0], this.IsBackupEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async request ends. arg carries the results, any error, the cancelled flag
        /// and the caller's userState.
        /// </summary>
        private void OnIsBackupEnabledOperationCompleted(object arg) {
            // With no subscriber, the reply is dropped without any notification, including any
            // error it carried.
            if ((this.IsBackupEnabledCompleted != null)) {
                // The base class passes its InvokeCompletedEventArgs through the object parameter,
                // so it is cast back before its fields are copied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results array in typed event arguments so handlers can read the
                // boolean without indexing and casting it themselves.
                this.IsBackupEnabledCompleted(this, new IsBackupEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same RPC binding as the queries, but no return element is declared because the operation
        /// returns nothing. The string argument is serialized under the element name param-1 rather
        /// than under its C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        public void SystemReboot([System.Xml.Serialization.SoapElementAttribute("param-1")] string param1) {
            // param1 is the only entry in the argument array, and its position must match this
            // method's parameter list. Any results are ignored because the operation declares
            // none.
            this.Invoke("SystemReboot", new object[] {
                        param1});
        }
        
        /// <summary>
        /// Begin half of the reboot request. Pair it with EndSystemReboot on the returned
        /// IAsyncResult to observe completion and any error.
        /// </summary>
        public System.IAsyncResult BeginSystemReboot(string param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SystemReboot", new object[] {
                        param1}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing. Its job is to wait for the request and rethrow any failure from it.
        /// </summary>
        public void EndSystemReboot(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SystemRebootAsync(string param1) {
            this.SystemRebootAsync(param1, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods, stored in
        /// SystemRebootOperationCompleted.
        /// </summary>
        public void SystemRebootAsync(string param1, object userState) {
            if ((this.SystemRebootOperationCompleted == null)) {
                this.SystemRebootOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystemRebootOperationCompleted);
            }
            // param1 travels in the argument array exactly as it does in the blocking call.
            this.InvokeAsync("SystemReboot", new object[] {
                        param1}, this.SystemRebootOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for SystemRebootAsync, run only after the request has finished or
        /// failed.
        /// </summary>
        private void OnSystemRebootOperationCompleted(object arg) {
            if ((this.SystemRebootCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because the operation has no
                // result. Handlers check Error and Cancelled to learn whether the request went
                // through.
                this.SystemRebootCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The version string comes back in a response element named param-1, the same name several
        /// other string queries use.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public string GetAgentServiceVersion() {
            // No arguments are sent, and the reply's first slot holds the version text.
            object[] results = this.Invoke("GetAgentServiceVersion", new object[0]);
            // Casting to string accepts null, so a missing value comes back as null instead of
            // throwing as the boolean queries do.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAgentServiceVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAgentServiceVersion", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Applies the same cast as the blocking call, so callers must allow for a null string here
        /// too.
        /// </summary>
        public string EndGetAgentServiceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without a caller token, forwarding null as userState.
        /// </summary>
        public void GetAgentServiceVersionAsync() {
            this.GetAgentServiceVersionAsync(null);
        }
        
        /// <summary>
        /// Completion is reported through GetAgentServiceVersionCompleted, and its delegate is
        /// built once and kept in GetAgentServiceVersionOperationCompleted.
        /// </summary>
        public void GetAgentServiceVersionAsync(object userState) {
            if ((this.GetAgentServiceVersionOperationCompleted == null)) {
                this.GetAgentServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentServiceVersionOperationCompleted);
            }
            this.InvokeAsync("GetAgentServiceVersion", new object[0], this.GetAgentServiceVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the results to GetAgentServiceVersionCompletedEventArgs, but only when a
        /// handler is attached.
        /// </summary>
        private void OnGetAgentServiceVersionOperationCompleted(object arg) {
            if ((this.GetAgentServiceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgentServiceVersionCompleted(this, new GetAgentServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Account number query, returned as text in a param-1 element and offered in the same
        /// three calling styles.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public string GetAgentServiceAccountNumber() {
            // Empty argument array; the string result is at index zero and may be null.
            object[] results = this.Invoke("GetAgentServiceAccountNumber", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAgentServiceAccountNumber(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAgentServiceAccountNumber", new object[0], callback, asyncState);
        }
        
        public string EndGetAgentServiceAccountNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload, so pending calls of this operation cannot be told apart in
        /// their completion events.
        /// </summary>
        public void GetAgentServiceAccountNumberAsync() {
            this.GetAgentServiceAccountNumberAsync(null);
        }
        
        public void GetAgentServiceAccountNumberAsync(object userState) {
            if ((this.GetAgentServiceAccountNumberOperationCompleted == null)) {
                this.GetAgentServiceAccountNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentServiceAccountNumberOperationCompleted);
            }
            this.InvokeAsync("GetAgentServiceAccountNumber", new object[0], this.GetAgentServiceAccountNumberOperationCompleted, userState);
        }
        
        private void OnGetAgentServiceAccountNumberOperationCompleted(object arg) {
            if ((this.GetAgentServiceAccountNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed along even when Error is set, so the typed arguments receive
                // the error together with the array.
                this.GetAgentServiceAccountNumberCompleted(this, new GetAgentServiceAccountNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean reply read from a response element named allowed.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("allowed")]
        public bool IsHealAllowed() {
            // As with the other boolean queries, a reply lacking a value makes the unboxing on the
            // next line throw.
            object[] results = this.Invoke("IsHealAllowed", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsHealAllowed(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsHealAllowed", new object[0], callback, asyncState);
        }
        
        public bool EndIsHealAllowed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsHealAllowedAsync() {
            this.IsHealAllowedAsync(null);
        }
        
        public void IsHealAllowedAsync(object userState) {
            if ((this.IsHealAllowedOperationCompleted == null)) {
                this.IsHealAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsHealAllowedOperationCompleted);
            }
            // Starts the request and returns immediately; the outcome arrives through
            // OnIsHealAllowedOperationCompleted.
            this.InvokeAsync("IsHealAllowed", new object[0], this.IsHealAllowedOperationCompleted, userState);
        }
        
        private void OnIsHealAllowedOperationCompleted(object arg) {
            if ((this.IsHealAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsHealAllowedCompleted(this, new IsHealAllowedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a structured CNSDiskInsertInfo object deserialized from a response element named
        /// return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSDiskInsertInfo GetDiskInsertInfo() {
            // The SOAP serializer builds the CNSDiskInsertInfo instance from the reply. The cast
            // that follows checks only its type and can yield null.
            object[] results = this.Invoke("GetDiskInsertInfo", new object[0]);
            return ((CNSDiskInsertInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiskInsertInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiskInsertInfo", new object[0], callback, asyncState);
        }
        
        public CNSDiskInsertInfo EndGetDiskInsertInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSDiskInsertInfo)(results[0]));
        }
        
        public void GetDiskInsertInfoAsync() {
            this.GetDiskInsertInfoAsync(null);
        }
        
        public void GetDiskInsertInfoAsync(object userState) {
            if ((this.GetDiskInsertInfoOperationCompleted == null)) {
                this.GetDiskInsertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiskInsertInfoOperationCompleted);
            }
            this.InvokeAsync("GetDiskInsertInfo", new object[0], this.GetDiskInsertInfoOperationCompleted, userState);
        }
        
        private void OnGetDiskInsertInfoOperationCompleted(object arg) {
            if ((this.GetDiskInsertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied in that order into
                // GetDiskInsertInfoCompletedEventArgs.
                this.GetDiskInsertInfoCompleted(this, new GetDiskInsertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Notification that takes no arguments and has no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        public void DiskInserted() {
            // The result array is discarded. The call is made only for its effect on the service
            // and for any fault it throws.
            this.Invoke("DiskInserted", new object[0]);
        }
        
        public System.IAsyncResult BeginDiskInserted(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DiskInserted", new object[0], callback, asyncState);
        }
        
        public void EndDiskInserted(System.IAsyncResult asyncResult) {
            // Waits for the begun DiskInserted request and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        public void DiskInsertedAsync() {
            this.DiskInsertedAsync(null);
        }
        
        public void DiskInsertedAsync(object userState) {
            if ((this.DiskInsertedOperationCompleted == null)) {
                this.DiskInsertedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiskInsertedOperationCompleted);
            }
            this.InvokeAsync("DiskInserted", new object[0], this.DiskInsertedOperationCompleted, userState);
        }
        
        private void OnDiskInsertedOperationCompleted(object arg) {
            if ((this.DiskInsertedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used again because there is no result to carry.
                this.DiskInsertedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The self-service address is returned as plain text in a param-1 element, and nothing
        /// here checks its format.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public string GetSelfServiceURL() {
            object[] results = this.Invoke("GetSelfServiceURL", new object[0]);
            // A null slot yields null rather than an exception.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSelfServiceURL(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSelfServiceURL", new object[0], callback, asyncState);
        }
        
        public string EndGetSelfServiceURL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetSelfServiceURLAsync() {
            this.GetSelfServiceURLAsync(null);
        }
        
        public void GetSelfServiceURLAsync(object userState) {
            if ((this.GetSelfServiceURLOperationCompleted == null)) {
                this.GetSelfServiceURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSelfServiceURLOperationCompleted);
            }
            this.InvokeAsync("GetSelfServiceURL", new object[0], this.GetSelfServiceURLOperationCompleted, userState);
        }
        
        private void OnGetSelfServiceURLOperationCompleted(object arg) {
            if ((this.GetSelfServiceURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the string through GetSelfServiceURLCompletedEventArgs, which
                // receives the full results array.
                this.GetSelfServiceURLCompleted(this, new GetSelfServiceURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean reply read from the element bshowIt.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("bshowIt")]
        public bool IsShowSelfServiceWebSiteEnabled() {
            object[] results = this.Invoke("IsShowSelfServiceWebSiteEnabled", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsShowSelfServiceWebSiteEnabled(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsShowSelfServiceWebSiteEnabled", new object[0], callback, asyncState);
        }
        
        public bool EndIsShowSelfServiceWebSiteEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsShowSelfServiceWebSiteEnabledAsync() {
            this.IsShowSelfServiceWebSiteEnabledAsync(null);
        }
        
        public void IsShowSelfServiceWebSiteEnabledAsync(object userState) {
            if ((this.IsShowSelfServiceWebSiteEnabledOperationCompleted == null)) {
                this.IsShowSelfServiceWebSiteEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsShowSelfServiceWebSiteEnabledOperationCompleted);
            }
            this.InvokeAsync("IsShowSelfServiceWebSiteEnabled", new object[0], this.IsShowSelfServiceWebSiteEnabledOperationCompleted, userState);
        }
        
        private void OnIsShowSelfServiceWebSiteEnabledOperationCompleted(object arg) {
            if ((this.IsShowSelfServiceWebSiteEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsShowSelfServiceWebSiteEnabledCompleted(this, new IsShowSelfServiceWebSiteEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean reply read from the element fullSystem.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("fullSystem")]
        public bool IsFullSystemBackupType() {
            object[] results = this.Invoke("IsFullSystemBackupType", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsFullSystemBackupType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsFullSystemBackupType", new object[0], callback, asyncState);
        }
        
        public bool EndIsFullSystemBackupType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsFullSystemBackupTypeAsync() {
            this.IsFullSystemBackupTypeAsync(null);
        }
        
        public void IsFullSystemBackupTypeAsync(object userState) {
            if ((this.IsFullSystemBackupTypeOperationCompleted == null)) {
                this.IsFullSystemBackupTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsFullSystemBackupTypeOperationCompleted);
            }
            this.InvokeAsync("IsFullSystemBackupType", new object[0], this.IsFullSystemBackupTypeOperationCompleted, userState);
        }
        
        private void OnIsFullSystemBackupTypeOperationCompleted(object arg) {
            if ((this.IsFullSystemBackupTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsFullSystemBackupTypeCompleted(this, new IsFullSystemBackupTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean reply read from the element bDialup.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("bDialup")]
        public bool IsConnectionDialup() {
            object[] results = this.Invoke("IsConnectionDialup", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsConnectionDialup(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsConnectionDialup", new object[0], callback, asyncState);
        }
        
        public bool EndIsConnectionDialup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsConnectionDialupAsync() {
            this.IsConnectionDialupAsync(null);
        }
        
        public void IsConnectionDialupAsync(object userState) {
            if ((this.IsConnectionDialupOperationCompleted == null)) {
                this.IsConnectionDialupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsConnectionDialupOperationCompleted);
            }
            this.InvokeAsync("IsConnectionDialup", new object[0], this.IsConnectionDialupOperationCompleted, userState);
        }
        
        private void OnIsConnectionDialupOperationCompleted(object arg) {
            if ((this.IsConnectionDialupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsConnectionDialupCompleted(this, new IsConnectionDialupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Although the name sounds like a yes-or-no query, this operation returns a
        /// CNSConnectionInfo object rather than a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSConnectionInfo IsConnectionAllowed() {
            object[] results = this.Invoke("IsConnectionAllowed", new object[0]);
            // Cast to the structured type; callers read its members rather than a single flag.
            return ((CNSConnectionInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginIsConnectionAllowed(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsConnectionAllowed", new object[0], callback, asyncState);
        }
        
        public CNSConnectionInfo EndIsConnectionAllowed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSConnectionInfo)(results[0]));
        }
        
        public void IsConnectionAllowedAsync() {
            this.IsConnectionAllowedAsync(null);
        }
        
        public void IsConnectionAllowedAsync(object userState) {
            if ((this.IsConnectionAllowedOperationCompleted == null)) {
                this.IsConnectionAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsConnectionAllowedOperationCompleted);
            }
            this.InvokeAsync("IsConnectionAllowed", new object[0], this.IsConnectionAllowedOperationCompleted, userState);
        }
        
        private void OnIsConnectionAllowedOperationCompleted(object arg) {
            if ((this.IsConnectionAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the CNSConnectionInfo through
                // IsConnectionAllowedCompletedEventArgs.
                this.IsConnectionAllowedCompleted(this, new IsConnectionAllowedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a CNSAgentType read from the element return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSAgentType GetAgentType() {
            object[] results = this.Invoke("GetAgentType", new object[0]);
            // The deserialized value is cast straight to CNSAgentType, so a reply of another type
            // throws here.
            return ((CNSAgentType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAgentType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAgentType", new object[0], callback, asyncState);
        }
        
        public CNSAgentType EndGetAgentType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSAgentType)(results[0]));
        }
        
        public void GetAgentTypeAsync() {
            this.GetAgentTypeAsync(null);
        }
        
        public void GetAgentTypeAsync(object userState) {
            if ((this.GetAgentTypeOperationCompleted == null)) {
                this.GetAgentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentTypeOperationCompleted);
            }
            this.InvokeAsync("GetAgentType", new object[0], this.GetAgentTypeOperationCompleted, userState);
        }
        
        private void OnGetAgentTypeOperationCompleted(object arg) {
            if ((this.GetAgentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding pattern as the other queries, with
                // GetAgentTypeCompletedEventArgs carrying the result.
                this.GetAgentTypeCompleted(this, new GetAgentTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of CNSUserInfo. The two flags are sent as positional SOAP arguments
        /// named after this method's parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSUserInfo[] GetUserHomeFoldersForBackup(bool includeSelectionInfo, bool includeLibraries) {
            // The argument order must stay includeSelectionInfo then includeLibraries, because the
            // base class pairs array entries with parameters by position. For example, calling
            // with true and false sends includeSelectionInfo=true and includeLibraries=false.
            object[] results = this.Invoke("GetUserHomeFoldersForBackup", new object[] {
                        includeSelectionInfo,
                        includeLibraries});
            // A null array in the reply stays null after the cast, so callers iterating the result
            // need to check for it.
            return ((CNSUserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Same two flags in the same order, followed by the callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginGetUserHomeFoldersForBackup(bool includeSelectionInfo, bool includeLibraries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserHomeFoldersForBackup", new object[] {
                        includeSelectionInfo,
                        includeLibraries}, callback, asyncState);
        }
        
        /// <summary>
        /// End half, returning the deserialized CNSUserInfo array or null.
        /// </summary>
        public CNSUserInfo[] EndGetUserHomeFoldersForBackup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSUserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the event-based folder query.
        /// </summary>
        public void GetUserHomeFoldersForBackupAsync(bool includeSelectionInfo, bool includeLibraries) {
            this.GetUserHomeFoldersForBackupAsync(includeSelectionInfo, includeLibraries, null);
        }
        
        /// <summary>
        /// The flags go into the array in the same order as in the blocking call. Completion
        /// arrives through GetUserHomeFoldersForBackupCompleted.
        /// </summary>
        public void GetUserHomeFoldersForBackupAsync(bool includeSelectionInfo, bool includeLibraries, object userState) {
            if ((this.GetUserHomeFoldersForBackupOperationCompleted == null)) {
                this.GetUserHomeFoldersForBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserHomeFoldersForBackupOperationCompleted);
            }
            this.InvokeAsync("GetUserHomeFoldersForBackup", new object[] {
                        includeSelectionInfo,
                        includeLibraries}, this.GetUserHomeFoldersForBackupOperationCompleted, userState);
        }
        
        private void OnGetUserHomeFoldersForBackupOperationCompleted(object arg) {
            if ((this.GetUserHomeFoldersForBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the results array so handlers can read the CNSUserInfo
                // array directly.
                this.GetUserHomeFoldersForBackupCompleted(this, new GetUserHomeFoldersForBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart of the backup folder query for retrieval, with the same flags and return
        /// type but a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSUserInfo[] GetUserHomeFoldersForRetrieve(bool includeSelectionInfo, bool includeLibraries) {
            // Only the operation name differs from GetUserHomeFoldersForBackup; the argument order
            // is the same.
            object[] results = this.Invoke("GetUserHomeFoldersForRetrieve", new object[] {
                        includeSelectionInfo,
                        includeLibraries});
            return ((CNSUserInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserHomeFoldersForRetrieve(bool includeSelectionInfo, bool includeLibraries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserHomeFoldersForRetrieve", new object[] {
                        includeSelectionInfo,
                        includeLibraries}, callback, asyncState);
        }
        
        public CNSUserInfo[] EndGetUserHomeFoldersForRetrieve(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSUserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload. With two of these calls pending at once, handlers cannot tell
        /// their replies apart by userState.
        /// </summary>
        public void GetUserHomeFoldersForRetrieveAsync(bool includeSelectionInfo, bool includeLibraries) {
            this.GetUserHomeFoldersForRetrieveAsync(includeSelectionInfo, includeLibraries, null);
        }
        
        public void GetUserHomeFoldersForRetrieveAsync(bool includeSelectionInfo, bool includeLibraries, object userState) {
            if ((this.GetUserHomeFoldersForRetrieveOperationCompleted == null)) {
                this.GetUserHomeFoldersForRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserHomeFoldersForRetrieveOperationCompleted);
            }
            this.InvokeAsync("GetUserHomeFoldersForRetrieve", new object[] {
                        includeSelectionInfo,
                        includeLibraries}, this.GetUserHomeFoldersForRetrieveOperationCompleted, userState);
        }
        
        private void OnGetUserHomeFoldersForRetrieveOperationCompleted(object arg) {
            if ((this.GetUserHomeFoldersForRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results into GetUserHomeFoldersForRetrieveCompletedEventArgs when a
                // handler is attached.
                this.GetUserHomeFoldersForRetrieveCompleted(this, new GetUserHomeFoldersForRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a user string plus two flags and returns a single CNSUserLibraryInfo rather than
        /// an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSUserLibraryInfo GetUserLibrariesForBackup(string user, bool includeSelectionInfo, bool includeFolders) {
            // Three arguments in the order user, includeSelectionInfo, includeFolders, matching
            // this method's parameter list position by position.
            object[] results = this.Invoke("GetUserLibrariesForBackup", new object[] {
                        user,
                        includeSelectionInfo,
                        includeFolders});
            // Cast of the deserialized reply to CNSUserLibraryInfo, which may be null.
            return ((CNSUserLibraryInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserLibrariesForBackup(string user, bool includeSelectionInfo, bool includeFolders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserLibrariesForBackup", new object[] {
                        user,
                        includeSelectionInfo,
                        includeFolders}, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the library backup query, with the same cast as the blocking call.
        /// </summary>
        public CNSUserLibraryInfo EndGetUserLibrariesForBackup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSUserLibraryInfo)(results[0]));
        }
        
        public void GetUserLibrariesForBackupAsync(string user, bool includeSelectionInfo, bool includeFolders) {
            this.GetUserLibrariesForBackupAsync(user, includeSelectionInfo, includeFolders, null);
        }
        
        public void GetUserLibrariesForBackupAsync(string user, bool includeSelectionInfo, bool includeFolders, object userState) {
            if ((this.GetUserLibrariesForBackupOperationCompleted == null)) {
                this.GetUserLibrariesForBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLibrariesForBackupOperationCompleted);
            }
            this.InvokeAsync("GetUserLibrariesForBackup", new object[] {
                        user,
                        includeSelectionInfo,
                        includeFolders}, this.GetUserLibrariesForBackupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports through GetUserLibrariesForBackupCompleted, but only if a handler is attached.
        /// </summary>
        private void OnGetUserLibrariesForBackupOperationCompleted(object arg) {
            if ((this.GetUserLibrariesForBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserLibrariesForBackupCompleted(this, new GetUserLibrariesForBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieval counterpart of GetUserLibrariesForBackup, with the same parameters and return
        /// type but a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/" +
            "UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSUserLibraryInfo GetUserLibrariesForRetrieve(string user, bool includeSelectionInfo, bool includeFolders) {
            // Same argument order as the backup variant: user first, then the two flags.
            object[] results = this.Invoke("GetUserLibrariesForRetrieve", new object[] {
                        user,
                        includeSelectionInfo,
                        includeFolders});
            return ((CNSUserLibraryInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserLibrariesForRetrieve(string user, bool includeSelectionInfo, bool includeFolders, System.AsyncCallback callback, object asyncState) {
            // Begin half; the argument array mirrors the blocking call, followed by the callback
            // and asyncState.
            return this.BeginInvoke("GetUserLibrariesForRetrieve", new object[] {
                        user,
                        includeSelectionInfo,
                        includeFolders}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the begun retrieval query ends, then casts its first result.
        /// </summary>
        public CNSUserLibraryInfo EndGetUserLibrariesForRetrieve(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSUserLibraryInfo)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState, forwarding null to the full version.
        /// </summary>
        public void GetUserLibrariesForRetrieveAsync(string user, bool includeSelectionInfo, bool includeFolders) {
            this.GetUserLibrariesForRetrieveAsync(user, includeSelectionInfo, includeFolders, null);
        }
        
        /// <summary>
        /// Async retrieval variant, which stores its callback delegate in
        /// GetUserLibrariesForRetrieveOperationCompleted on first use.
        /// </summary>
        public void GetUserLibrariesForRetrieveAsync(string user, bool includeSelectionInfo, bool includeFolders, object userState) {
            if ((this.GetUserLibrariesForRetrieveOperationCompleted == null)) {
                this.GetUserLibrariesForRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLibrariesForRetrieveOperationCompleted);
            }
            // The three arguments and userState are handed to InvokeAsync. The outcome is
            // delivered later through OnGetUserLibrariesForRetrieveOperationCompleted.
            this.InvokeAsync("GetUserLibrariesForRetrieve", new object[] {
                        user,
                        includeSelectionInfo,
                        includeFolders}, this.GetUserLibrariesForRetrieveOperationCompleted, userState);
        }
    }

#pragma warning restore 1591
