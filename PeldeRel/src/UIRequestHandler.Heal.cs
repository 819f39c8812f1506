    /*
     * Client-side SOAP proxy that forwards remote operations over HTTP through the
     * SoapHttpClientProtocol base. It does nothing beyond packing arguments and unpacking results.
     * Each operation comes in up to three styles: a blocking method that calls Invoke, a Begin/End
     * pair for the IAsyncResult pattern, and an event-based XxxAsync method that hands a cached
     * SendOrPostCallback to InvokeAsync. On completion, OnXxxOperationCompleted wraps the
     * InvokeCompletedEventArgs in a typed event-args object and raises XxxCompleted. Return values
     * come back as element 0 of an object array. No method checks state, so the order of
     * operations is left to the caller and the server.
     */
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using PeldeRel.Library;
    
    
    public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetRestoreFileSelectionSummary without blocking. userState travels with the
        /// request and comes back in the completed event's UserState, so a caller can match replies
        /// to overlapping calls.
        /// </summary>
        public void GetRestoreFileSelectionSummaryAsync(object userState) {
            // The SendOrPostCallback is built on the first call and kept in a field, so each later
            // call reuses the same delegate instead of allocating one.
            if ((this.GetRestoreFileSelectionSummaryOperationCompleted == null)) {
                this.GetRestoreFileSelectionSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRestoreFileSelectionSummaryOperationCompleted);
            }
            // InvokeAsync records the caller's synchronization context and later posts the
            // completion callback there, so a call started on a UI thread completes on that
            // thread. No arguments are sent.
            this.InvokeAsync("GetRestoreFileSelectionSummary", new object[0], this.GetRestoreFileSelectionSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives every outcome of the request (success, failure or cancellation) on the captured
        /// synchronization context.
        /// </summary>
        private void OnGetRestoreFileSelectionSummaryOperationCompleted(object arg) {
            // If nothing subscribes to the event, the result and any error are dropped here
            // without notice.
            if ((this.GetRestoreFileSelectionSummaryCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync built for this
                // call, holding results, error, cancellation flag and userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is passed on unconverted. The typed event args defer both the
                // cast and the rethrow of any error until a handler reads Result.
                this.GetRestoreFileSelectionSummaryCompleted(this, new GetRestoreFileSelectionSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking form: sends an RPC-style SOAP request with an empty SOAPAction value and takes
        /// the return value from the response element named return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSRetrieveSummary GetRetrieveSummary() {
            // Invoke waits for the reply and throws on a SOAP fault or transport failure, so no
            // failure value is ever returned.
            object[] results = this.Invoke("GetRetrieveSummary", new object[0]);
            // Element 0 holds the deserialized summary; if it holds a different type, the cast
            // throws InvalidCastException.
            return ((CNSRetrieveSummary)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. callback fires when the reply arrives, and
        /// asyncState is exposed as the returned result's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetRetrieveSummary(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRetrieveSummary", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginGetRetrieveSummary. EndInvoke blocks while the request
        /// is still running and rethrows any error it raised.
        /// </summary>
        public CNSRetrieveSummary EndGetRetrieveSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSRetrieveSummary)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the event-based call with a null userState.
        /// </summary>
        public void GetRetrieveSummaryAsync() {
            this.GetRetrieveSummaryAsync(null);
        }
        
        /// <summary>
        /// Returns at once and reports through GetRetrieveSummaryCompleted, using the lazily
        /// created callback field shared by all its calls.
        /// </summary>
        public void GetRetrieveSummaryAsync(object userState) {
            if ((this.GetRetrieveSummaryOperationCompleted == null)) {
                this.GetRetrieveSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetrieveSummaryOperationCompleted);
            }
            this.InvokeAsync("GetRetrieveSummary", new object[0], this.GetRetrieveSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetRetrieveSummaryCompleted only when a handler exists. The summary is reached
        /// through Result, which throws for a failed or cancelled request.
        /// </summary>
        private void OnGetRetrieveSummaryOperationCompleted(object arg) {
            if ((this.GetRetrieveSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRetrieveSummaryCompleted(this, new GetRetrieveSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean query. Unlike the object-returning operations, its answer is read from the
        /// response element named param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public bool IsRetrievePreferenceSet() {
            object[] results = this.Invoke("IsRetrievePreferenceSet", new object[0]);
            // Unboxing element 0 as bool throws NullReferenceException when the element is null,
            // and InvalidCastException when it is not a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the query for the IAsyncResult pattern; the flag is only available after
        /// EndIsRetrievePreferenceSet is called with the returned result.
        /// </summary>
        public System.IAsyncResult BeginIsRetrievePreferenceSet(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsRetrievePreferenceSet", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call, rethrowing its error, and unboxes element 0 exactly as the
        /// blocking form does.
        /// </summary>
        public bool EndIsRetrievePreferenceSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based query with a null userState.
        /// </summary>
        public void IsRetrievePreferenceSetAsync() {
            this.IsRetrievePreferenceSetAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form; the boolean later arrives in IsRetrievePreferenceSetCompleted through
        /// its Result property.
        /// </summary>
        public void IsRetrievePreferenceSetAsync(object userState) {
            if ((this.IsRetrievePreferenceSetOperationCompleted == null)) {
                this.IsRetrievePreferenceSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsRetrievePreferenceSetOperationCompleted);
            }
            this.InvokeAsync("IsRetrievePreferenceSet", new object[0], this.IsRetrievePreferenceSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome for subscribers. A failure surfaces only when a handler reads Result,
        /// never inside this method.
        /// </summary>
        private void OnIsRetrievePreferenceSetOperationCompleted(object arg) {
            if ((this.IsRetrievePreferenceSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsRetrievePreferenceSetCompleted(this, new IsRetrievePreferenceSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with no return element declared, so nothing is read from the response
        /// body.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void ClearRetrieveRules() {
            // The array that Invoke returns is ignored; success is signalled only by Invoke
            // returning without an exception.
            this.Invoke("ClearRetrieveRules", new object[0]);
        }
        
        /// <summary>
        /// Begin half for ClearRetrieveRules. A failure is observed only by passing the returned
        /// result to EndClearRetrieveRules.
        /// </summary>
        public System.IAsyncResult BeginClearRetrieveRules(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearRetrieveRules", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call only to surface its error; there is no value to hand back.
        /// </summary>
        public void EndClearRetrieveRules(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based start with a null userState.
        /// </summary>
        public void ClearRetrieveRulesAsync() {
            this.ClearRetrieveRulesAsync(null);
        }
        
        /// <summary>
        /// Non-blocking start; completion is announced on ClearRetrieveRulesCompleted through the
        /// cached callback.
        /// </summary>
        public void ClearRetrieveRulesAsync(object userState) {
            if ((this.ClearRetrieveRulesOperationCompleted == null)) {
                this.ClearRetrieveRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearRetrieveRulesOperationCompleted);
            }
            this.InvokeAsync("ClearRetrieveRules", new object[0], this.ClearRetrieveRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations use the plain AsyncCompletedEventArgs, carrying just error, cancellation
        /// and userState; the Results array is dropped.
        /// </summary>
        private void OnClearRetrieveRulesOperationCompleted(object arg) {
            if ((this.ClearRetrieveRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearRetrieveRulesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one unsigned 32-bit value, which is serialized in the request as the element
        /// param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void PrepareForHeal([System.Xml.Serialization.SoapElementAttribute("param-1")] uint param1) {
            // Arguments are positional. For example, PrepareForHeal(7) sends the one-element array
            // { 7u }, and element order must match the parameter order declared on this method.
            this.Invoke("PrepareForHeal", new object[] {
                        param1});
        }
        
        /// <summary>
        /// The uint comes before the callback and state, and it is packed into the argument array
        /// exactly as in the blocking form.
        /// </summary>
        public System.IAsyncResult BeginPrepareForHeal(uint param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareForHeal", new object[] {
                        param1}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the request and rethrows any server or transport error; nothing is returned.
        /// </summary>
        public void EndPrepareForHeal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the event-based request for param1 with a null userState.
        /// </summary>
        public void PrepareForHealAsync(uint param1) {
            this.PrepareForHealAsync(param1, null);
        }
        
        /// <summary>
        /// param1 is boxed into the argument array before the request is queued; the completion
        /// event carries no result.
        /// </summary>
        public void PrepareForHealAsync(uint param1, object userState) {
            if ((this.PrepareForHealOperationCompleted == null)) {
                this.PrepareForHealOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareForHealOperationCompleted);
            }
            this.InvokeAsync("PrepareForHeal", new object[] {
                        param1}, this.PrepareForHealOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion to PrepareForHealCompleted subscribers with only error, cancellation
        /// and userState.
        /// </summary>
        private void OnPrepareForHealOperationCompleted(object arg) {
            if ((this.PrepareForHealCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrepareForHealCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void request with no arguments. The call blocks until the server replies, and any
        /// failure arrives as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void HealAnalysis() {
            // Whatever the response carries is discarded.
            this.Invoke("HealAnalysis", new object[0]);
        }
        
        /// <summary>
        /// IAsyncResult form of HealAnalysis; asyncState comes back on the returned result.
        /// </summary>
        public System.IAsyncResult BeginHealAnalysis(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HealAnalysis", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the Begin call; there is no result to read.
        /// </summary>
        public void EndHealAnalysis(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState shorthand for the event-based HealAnalysis.
        /// </summary>
        public void HealAnalysisAsync() {
            this.HealAnalysisAsync(null);
        }
        
        /// <summary>
        /// Queues HealAnalysis and returns. Completion is reported on HealAnalysisCompleted through
        /// the cached callback.
        /// </summary>
        public void HealAnalysisAsync(object userState) {
            if ((this.HealAnalysisOperationCompleted == null)) {
                this.HealAnalysisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHealAnalysisOperationCompleted);
            }
            this.InvokeAsync("HealAnalysis", new object[0], this.HealAnalysisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into plain AsyncCompletedEventArgs because HealAnalysis returns
        /// no value.
        /// </summary>
        private void OnHealAnalysisOperationCompleted(object arg) {
            if ((this.HealAnalysisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HealAnalysisCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean query whose answer is read from the response element param-1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public bool IsHealAnalysisActive() {
            // No arguments are sent; element 0 of the reply holds the flag.
            object[] results = this.Invoke("IsHealAnalysisActive", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half; the flag is read later through EndIsHealAnalysisActive.
        /// </summary>
        public System.IAsyncResult BeginIsHealAnalysisActive(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsHealAnalysisActive", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any stored error, then unboxes element 0. A null element throws
        /// NullReferenceException.
        /// </summary>
        public bool EndIsHealAnalysisActive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand for the event-based query.
        /// </summary>
        public void IsHealAnalysisActiveAsync() {
            this.IsHealAnalysisActiveAsync(null);
        }
        
        /// <summary>
        /// Event-based form; the flag arrives later through IsHealAnalysisActiveCompleted.
        /// </summary>
        public void IsHealAnalysisActiveAsync(object userState) {
            if ((this.IsHealAnalysisActiveOperationCompleted == null)) {
                this.IsHealAnalysisActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsHealAnalysisActiveOperationCompleted);
            }
            this.InvokeAsync("IsHealAnalysisActive", new object[0], this.IsHealAnalysisActiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed event args from the raw results; nothing is unboxed until a handler
        /// reads Result.
        /// </summary>
        private void OnIsHealAnalysisActiveOperationCompleted(object arg) {
            if ((this.IsHealAnalysisActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsHealAnalysisActiveCompleted(this, new IsHealAnalysisActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean query answered through the response element param-1; the proxy sends no
        /// arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public bool IsAgentServiceRunningAsAdmin() {
            // Blocks until the reply. A SOAP fault becomes an exception rather than a false
            // result.
            object[] results = this.Invoke("IsAgentServiceRunningAsAdmin", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half; callback and asyncState follow the standard IAsyncResult contract.
        /// </summary>
        public System.IAsyncResult BeginIsAgentServiceRunningAsAdmin(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsAgentServiceRunningAsAdmin", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows the call's error if there is one, then unboxes element 0 as bool.
        /// </summary>
        public bool EndIsAgentServiceRunningAsAdmin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based query with a null userState.
        /// </summary>
        public void IsAgentServiceRunningAsAdminAsync() {
            this.IsAgentServiceRunningAsAdminAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form; completion goes to IsAgentServiceRunningAsAdminCompleted through the
        /// lazily created callback.
        /// </summary>
        public void IsAgentServiceRunningAsAdminAsync(object userState) {
            if ((this.IsAgentServiceRunningAsAdminOperationCompleted == null)) {
                this.IsAgentServiceRunningAsAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAgentServiceRunningAsAdminOperationCompleted);
            }
            this.InvokeAsync("IsAgentServiceRunningAsAdmin", new object[0], this.IsAgentServiceRunningAsAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results on; a handler must read Result both to get the flag and to see
        /// any error.
        /// </summary>
        private void OnIsAgentServiceRunningAsAdminOperationCompleted(object arg) {
            if ((this.IsAgentServiceRunningAsAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsAgentServiceRunningAsAdminCompleted(this, new IsAgentServiceRunningAsAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one uint as element param-1 and reads a CNSValidationResult from the element named
        /// return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSValidationResult IsHealCompatible([System.Xml.Serialization.SoapElementAttribute("param-1")] uint param1) {
            // For IsHealCompatible(3) the argument array is { 3u }, and element 0 of the reply
            // carries the validation result.
            object[] results = this.Invoke("IsHealCompatible", new object[] {
                        param1});
            return ((CNSValidationResult)(results[0]));
        }
        
        /// <summary>
        /// The uint goes first in the argument array, followed by the callback and state for the
        /// IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIsHealCompatible(uint param1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsHealCompatible", new object[] {
                        param1}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call, rethrowing its error, and casts element 0 to
        /// CNSValidationResult.
        /// </summary>
        public CNSValidationResult EndIsHealCompatible(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSValidationResult)(results[0]));
        }
        
        /// <summary>
        /// Event-based start for param1 with a null userState.
        /// </summary>
        public void IsHealCompatibleAsync(uint param1) {
            this.IsHealCompatibleAsync(param1, null);
        }
        
        /// <summary>
        /// Queues the check for param1; the validation result later appears on
        /// IsHealCompatibleCompleted.
        /// </summary>
        public void IsHealCompatibleAsync(uint param1, object userState) {
            if ((this.IsHealCompatibleOperationCompleted == null)) {
                this.IsHealCompatibleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsHealCompatibleOperationCompleted);
            }
            this.InvokeAsync("IsHealCompatible", new object[] {
                        param1}, this.IsHealCompatibleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in IsHealCompatibleCompletedEventArgs; the cast happens only when
        /// a handler reads Result.
        /// </summary>
        private void OnIsHealCompatibleOperationCompleted(object arg) {
            if ((this.IsHealCompatibleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsHealCompatibleCompleted(this, new IsHealCompatibleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same CNSValidationResult type as IsHealCompatible but takes no argument; the
        /// value is read from the element named return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSValidationResult GetDiskSpaceSufficientForHeal() {
            // Blocks for the reply; element 0 holds the validation result.
            object[] results = this.Invoke("GetDiskSpaceSufficientForHeal", new object[0]);
            return ((CNSValidationResult)(results[0]));
        }
        
        /// <summary>
        /// Begin half with an empty argument array; pair it with EndGetDiskSpaceSufficientForHeal.
        /// </summary>
        public System.IAsyncResult BeginGetDiskSpaceSufficientForHeal(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiskSpaceSufficientForHeal", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error, then casts element 0 to CNSValidationResult.
        /// </summary>
        public CNSValidationResult EndGetDiskSpaceSufficientForHeal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSValidationResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand for the event-based check.
        /// </summary>
        public void GetDiskSpaceSufficientForHealAsync() {
            this.GetDiskSpaceSufficientForHealAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form reporting through GetDiskSpaceSufficientForHealCompleted.
        /// </summary>
        public void GetDiskSpaceSufficientForHealAsync(object userState) {
            if ((this.GetDiskSpaceSufficientForHealOperationCompleted == null)) {
                this.GetDiskSpaceSufficientForHealOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiskSpaceSufficientForHealOperationCompleted);
            }
            this.InvokeAsync("GetDiskSpaceSufficientForHeal", new object[0], this.GetDiskSpaceSufficientForHealOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to the typed args; any error is rethrown only when Result is read.
        /// </summary>
        private void OnGetDiskSpaceSufficientForHealOperationCompleted(object arg) {
            if ((this.GetDiskSpaceSufficientForHealCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiskSpaceSufficientForHealCompleted(this, new GetDiskSpaceSufficientForHealCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void request with no arguments and no declared response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void PrepareGetHealCandidates() {
            // Success is implied by Invoke returning; its results array is ignored.
            this.Invoke("PrepareGetHealCandidates", new object[0]);
        }
        
        /// <summary>
        /// Begin half; only EndPrepareGetHealCandidates reveals whether the request failed.
        /// </summary>
        public System.IAsyncResult BeginPrepareGetHealCandidates(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareGetHealCandidates", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows its error; nothing is returned.
        /// </summary>
        public void EndPrepareGetHealCandidates(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based start with a null userState.
        /// </summary>
        public void PrepareGetHealCandidatesAsync() {
            this.PrepareGetHealCandidatesAsync(null);
        }
        
        /// <summary>
        /// Queues the request; completion is announced on PrepareGetHealCandidatesCompleted.
        /// </summary>
        public void PrepareGetHealCandidatesAsync(object userState) {
            if ((this.PrepareGetHealCandidatesOperationCompleted == null)) {
                this.PrepareGetHealCandidatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareGetHealCandidatesOperationCompleted);
            }
            this.InvokeAsync("PrepareGetHealCandidates", new object[0], this.PrepareGetHealCandidatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result to forward, so plain AsyncCompletedEventArgs carry only error, cancellation
        /// and userState.
        /// </summary>
        private void OnPrepareGetHealCandidatesOperationCompleted(object arg) {
            if ((this.PrepareGetHealCandidatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrepareGetHealCandidatesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean query read from the response element param-1, with no arguments sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public bool AreHealCandidatesAvailable() {
            // Blocks for the reply; a fault becomes an exception rather than false.
            object[] results = this.Invoke("AreHealCandidatesAvailable", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half for the availability query.
        /// </summary>
        public System.IAsyncResult BeginAreHealCandidatesAvailable(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AreHealCandidatesAvailable", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error, then unboxes element 0; a null element throws
        /// NullReferenceException.
        /// </summary>
        public bool EndAreHealCandidatesAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void AreHealCandidatesAvailableAsync() {
            this.AreHealCandidatesAvailableAsync(null);
        }
        
        /// <summary>
        /// Event-based form; the flag arrives through AreHealCandidatesAvailableCompleted.
        /// </summary>
        public void AreHealCandidatesAvailableAsync(object userState) {
            if ((this.AreHealCandidatesAvailableOperationCompleted == null)) {
                this.AreHealCandidatesAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAreHealCandidatesAvailableOperationCompleted);
            }
            this.InvokeAsync("AreHealCandidatesAvailable", new object[0], this.AreHealCandidatesAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results; unboxing is deferred until a handler reads Result.
        /// </summary>
        private void OnAreHealCandidatesAvailableOperationCompleted(object arg) {
            if ((this.AreHealCandidatesAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AreHealCandidatesAvailableCompleted(this, new AreHealCandidatesAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns CNSHealCandidates, read from the response element named return; no arguments are
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSHealCandidates GetHealCandidates() {
            // Blocks until the reply arrives; element 0 holds the deserialized candidates.
            object[] results = this.Invoke("GetHealCandidates", new object[0]);
            return ((CNSHealCandidates)(results[0]));
        }
        
        /// <summary>
        /// Begin half; pair it with EndGetHealCandidates to obtain the value.
        /// </summary>
        public System.IAsyncResult BeginGetHealCandidates(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHealCandidates", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error, then casts element 0 to CNSHealCandidates.
        /// </summary>
        public CNSHealCandidates EndGetHealCandidates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSHealCandidates)(results[0]));
        }
        
        /// <summary>
        /// Event-based start with a null userState.
        /// </summary>
        public void GetHealCandidatesAsync() {
            this.GetHealCandidatesAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form reporting through GetHealCandidatesCompleted.
        /// </summary>
        public void GetHealCandidatesAsync(object userState) {
            if ((this.GetHealCandidatesOperationCompleted == null)) {
                this.GetHealCandidatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHealCandidatesOperationCompleted);
            }
            this.InvokeAsync("GetHealCandidates", new object[0], this.GetHealCandidatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetHealCandidatesCompletedEventArgs; the cast happens when
        /// Result is read.
        /// </summary>
        private void OnGetHealCandidatesOperationCompleted(object arg) {
            if ((this.GetHealCandidatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHealCandidatesCompleted(this, new GetHealCandidatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns CNSStrings from the element named return; GetHealCandidatePaths and
        /// GetHealCandidateFileTypes use the same result type and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSStrings GetHealCandidateFileNames() {
            // Blocks for the reply; element 0 holds the string collection.
            object[] results = this.Invoke("GetHealCandidateFileNames", new object[0]);
            return ((CNSStrings)(results[0]));
        }
        
        /// <summary>
        /// Begin half for the file-name query.
        /// </summary>
        public System.IAsyncResult BeginGetHealCandidateFileNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHealCandidateFileNames", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error, then casts element 0 to CNSStrings.
        /// </summary>
        public CNSStrings EndGetHealCandidateFileNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSStrings)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GetHealCandidateFileNamesAsync() {
            this.GetHealCandidateFileNamesAsync(null);
        }
        
        /// <summary>
        /// Event-based form; the names arrive through GetHealCandidateFileNamesCompleted.
        /// </summary>
        public void GetHealCandidateFileNamesAsync(object userState) {
            if ((this.GetHealCandidateFileNamesOperationCompleted == null)) {
                this.GetHealCandidateFileNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHealCandidateFileNamesOperationCompleted);
            }
            this.InvokeAsync("GetHealCandidateFileNames", new object[0], this.GetHealCandidateFileNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results; the CNSStrings cast is deferred to Result.
        /// </summary>
        private void OnGetHealCandidateFileNamesOperationCompleted(object arg) {
            if ((this.GetHealCandidateFileNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHealCandidateFileNamesCompleted(this, new GetHealCandidateFileNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns CNSStrings from the element named return, with no arguments sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSStrings GetHealCandidatePaths() {
            // Blocks for the reply; element 0 holds the path strings.
            object[] results = this.Invoke("GetHealCandidatePaths", new object[0]);
            return ((CNSStrings)(results[0]));
        }
        
        /// <summary>
        /// Begin half for the path query.
        /// </summary>
        public System.IAsyncResult BeginGetHealCandidatePaths(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHealCandidatePaths", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error, then casts element 0 to CNSStrings.
        /// </summary>
        public CNSStrings EndGetHealCandidatePaths(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSStrings)(results[0]));
        }
        
        /// <summary>
        /// Event-based start with a null userState.
        /// </summary>
        public void GetHealCandidatePathsAsync() {
            this.GetHealCandidatePathsAsync(null);
        }
        
        /// <summary>
        /// Queues the query; the paths arrive through GetHealCandidatePathsCompleted.
        /// </summary>
        public void GetHealCandidatePathsAsync(object userState) {
            if ((this.GetHealCandidatePathsOperationCompleted == null)) {
                this.GetHealCandidatePathsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHealCandidatePathsOperationCompleted);
            }
            this.InvokeAsync("GetHealCandidatePaths", new object[0], this.GetHealCandidatePathsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results; the cast and any error surface when a handler reads Result.
        /// </summary>
        private void OnGetHealCandidatePathsOperationCompleted(object arg) {
            if ((this.GetHealCandidatePathsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHealCandidatePathsCompleted(this, new GetHealCandidatePathsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a jagged byte array read from element param-1; each inner array is handed back
        /// as received, with no decoding here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("param-1")]
        public byte[][] GetHealCandidateIcons() {
            object[] results = this.Invoke("GetHealCandidateIcons", new object[0]);
            // A null element casts to null, and the inner arrays need not share a length.
            return ((byte[][])(results[0]));
        }
        
        /// <summary>
        /// Begin half for the icon query.
        /// </summary>
        public System.IAsyncResult BeginGetHealCandidateIcons(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHealCandidateIcons", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error, then casts element 0 to byte[][].
        /// </summary>
        public byte[][] EndGetHealCandidateIcons(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[][])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GetHealCandidateIconsAsync() {
            this.GetHealCandidateIconsAsync(null);
        }
        
        /// <summary>
        /// Event-based form; the arrays arrive through GetHealCandidateIconsCompleted.
        /// </summary>
        public void GetHealCandidateIconsAsync(object userState) {
            if ((this.GetHealCandidateIconsOperationCompleted == null)) {
                this.GetHealCandidateIconsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHealCandidateIconsOperationCompleted);
            }
            this.InvokeAsync("GetHealCandidateIcons", new object[0], this.GetHealCandidateIconsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results; the byte[][] cast happens when Result is read.
        /// </summary>
        private void OnGetHealCandidateIconsOperationCompleted(object arg) {
            if ((this.GetHealCandidateIconsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHealCandidateIconsCompleted(this, new GetHealCandidateIconsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns CNSStrings from the element named return, with no arguments sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CNSStrings GetHealCandidateFileTypes() {
            // Blocks for the reply; element 0 holds the type strings.
            object[] results = this.Invoke("GetHealCandidateFileTypes", new object[0]);
            return ((CNSStrings)(results[0]));
        }
        
        /// <summary>
        /// Begin half for the file-type query.
        /// </summary>
        public System.IAsyncResult BeginGetHealCandidateFileTypes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHealCandidateFileTypes", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error, then casts element 0 to CNSStrings.
        /// </summary>
        public CNSStrings EndGetHealCandidateFileTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CNSStrings)(results[0]));
        }
        
        /// <summary>
        /// Event-based start with a null userState.
        /// </summary>
        public void GetHealCandidateFileTypesAsync() {
            this.GetHealCandidateFileTypesAsync(null);
        }
        
        /// <summary>
        /// Queues the query; results arrive through GetHealCandidateFileTypesCompleted.
        /// </summary>
        public void GetHealCandidateFileTypesAsync(object userState) {
            if ((this.GetHealCandidateFileTypesOperationCompleted == null)) {
                this.GetHealCandidateFileTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHealCandidateFileTypesOperationCompleted);
            }
            this.InvokeAsync("GetHealCandidateFileTypes", new object[0], this.GetHealCandidateFileTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results; casting is deferred to Result.
        /// </summary>
        private void OnGetHealCandidateFileTypesOperationCompleted(object arg) {
            if ((this.GetHealCandidateFileTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHealCandidateFileTypesCompleted(this, new GetHealCandidateFileTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void notification with no arguments; it blocks until the server acknowledges it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void HealSessionCanceled() {
            // The response payload is ignored; only an exception signals failure.
            this.Invoke("HealSessionCanceled", new object[0]);
        }
        
        /// <summary>
        /// Begin half; EndHealSessionCanceled must be called to observe errors.
        /// </summary>
        public System.IAsyncResult BeginHealSessionCanceled(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HealSessionCanceled", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any error; there is no return value.
        /// </summary>
        public void EndHealSessionCanceled(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void HealSessionCanceledAsync() {
            this.HealSessionCanceledAsync(null);
        }
        
        /// <summary>
        /// Queues the notification; completion is announced on HealSessionCanceledCompleted.
        /// </summary>
        public void HealSessionCanceledAsync(object userState) {
            if ((this.HealSessionCanceledOperationCompleted == null)) {
                this.HealSessionCanceledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHealSessionCanceledOperationCompleted);
            }
            this.InvokeAsync("HealSessionCanceled", new object[0], this.HealSessionCanceledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because the operation returns nothing.
        /// </summary>
        private void OnHealSessionCanceledOperationCompleted(object arg) {
            if ((this.HealSessionCanceledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HealSessionCanceledCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void request with no arguments and no declared return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        public void StartScan() {
            // Blocks until the server replies; the results array is discarded.
            this.Invoke("StartScan", new object[0]);
        }
        
        /// <summary>
        /// Begin half; pair it with EndStartScan to observe completion and errors.
        /// </summary>
        public System.IAsyncResult BeginStartScan(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartScan", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any error raised during it.
        /// </summary>
        public void EndStartScan(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based start with a null userState.
        /// </summary>
        public void StartScanAsync() {
            this.StartScanAsync(null);
        }
        
        /// <summary>
        /// Event-based start; the cached callback routes completion to
        /// OnStartScanOperationCompleted.
        /// </summary>
        public void StartScanAsync(object userState) {
            if ((this.StartScanOperationCompleted == null)) {
                this.StartScanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartScanOperationCompleted);
            }
            // Like the other event-based calls here, this returns before the server has answered.
            this.InvokeAsync("StartScan", new object[0], this.StartScanOperationCompleted, userState);
        }
    }
