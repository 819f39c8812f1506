/*
 * Exposes operations of a SOAP RPC service as proxy methods, each in three forms: a blocking call,
 * a Begin/End pair and an event-based Async call. Every form passes the operation name and an
 * object array of arguments to the base protocol class, which serializes the request, sends it and
 * returns the response values as an object array whose first element is cast to the declared
 * return type. The Async form lazily builds one SendOrPostCallback per operation, keeps it in a
 * field for reuse, and that callback raises the operation's completed event.
 */
using System.Xml.Serialization;

	using System.Web.Services;
	using System.ComponentModel;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;
	
	
	public partial class UIRequestHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Finishes a call started by the matching Begin method; EndInvoke waits if the response
		/// has not arrived and throws any fault or transport error, so it must still be called
		/// although the operation returns nothing.
		/// </summary>
		public void EndcreateNewAccount(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null user state, so the completed event for this call reports UserState as
		/// null.
		/// </summary>
		public void createNewAccountAsync(string id, string email, string password) {
			this.createNewAccountAsync(id, email, password, null);
		}
		
		public void createNewAccountAsync(string id, string email, string password, object userState) {
			// The delegate is created on the first Async call only and cached in the field; later
			// calls reuse that one instance.
			if ((this.createNewAccountOperationCompleted == null)) {
				this.createNewAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewAccountOperationCompleted);
			}
			// The three values are sent positionally as id, email and password, so their order
			// must match this method's parameters; InvokeAsync returns at once and later posts the
			// cached callback through the caller's captured synchronization context.
			this.InvokeAsync("createNewAccount", new object[] {
						id,
						email,
						password}, this.createNewAccountOperationCompleted, userState);
		}

        /// <summary>
        /// Runs once the asynchronous call ends; with no handler attached to the completed event,
        /// the outcome, including any error, is dropped silently.
        /// </summary>
        private void OncreateNewAccountOperationCompleted(object arg)
		{
			if ((this.createNewAccountCompleted != null))
			{
				// The base class posts InvokeCompletedEventArgs to this callback, which is what
				// the cast depends on.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The operation has no return value, so only the error, the cancel flag and the
				// user state are forwarded in plain AsyncCompletedEventArgs.
				this.createNewAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// An empty first argument means an empty SOAPAction header; request and response elements
		/// are qualified with the given namespaces, which must match the service's message
		/// definitions.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement(ElementName = "return")]
		public CNSUserProfile getUserProfile() {
			// Invoke finds this method's metadata by the name passed, so the string must stay
			// equal to the method name; an empty array sends a request with no parameters, and a
			// SOAP fault or HTTP failure is thrown rather than returned.
			object[] results = this.Invoke("getUserProfile", new object[0]);
            // The declared return value sits at index 0 of the results; if the response carried no
            // profile, the reference cast yields null rather than throwing.
            return ((CNSUserProfile)(results[0]));
		}
		
		/// <summary>
		/// Starts the same request without blocking; asyncState comes back as AsyncState on the
		/// returned IAsyncResult and is also seen by the callback.
		/// </summary>
		public System.IAsyncResult BegingetUserProfile(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getUserProfile", new object[0], callback, asyncState);
		}
		
		/// <summary>
		/// Needs the IAsyncResult from BegingetUserProfile; errors are rethrown by EndInvoke before
		/// the cast is reached.
		/// </summary>
		public CNSUserProfile EndgetUserProfile(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            return ((CNSUserProfile)(results[0]));
		}
		
		public void getUserProfileAsync() {
			this.getUserProfileAsync(null);
		}
		
		/// <summary>
		/// Each call with its own userState lets the handler of getUserProfileCompleted tell
		/// overlapping requests apart.
		/// </summary>
		public void getUserProfileAsync(object userState) {
			if ((this.getUserProfileOperationCompleted == null)) {
				this.getUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserProfileOperationCompleted);
			}
			// The cached callback is shared by every pending getUserProfile call, so the result's
			// origin can only be told from the user state.
			this.InvokeAsync("getUserProfile", new object[0], this.getUserProfileOperationCompleted, userState);
		}
		
		/// <summary>
		/// Skips all work when nothing is subscribed, so no event arguments are allocated for an
		/// ignored result.
		/// </summary>
		private void OngetUserProfileOperationCompleted(object arg) {
			if ((this.getUserProfileCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The whole Results array is handed on; the typed event arguments read the profile
				// from it, not this method.
				this.getUserProfileCompleted(this, new getUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The return element is named "return" here, while several other operations use "param-1";
		/// each must match the name used in the service's response.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement(ElementName = "return")]
		public CNSProfileFieldStatus getProfileFieldStatus() {
			// Like getUserProfile, this takes no arguments and sends an empty parameter list.
			object[] results = this.Invoke("getProfileFieldStatus", new object[0]);
            // A response without a status object gives null here, because casting a null reference
            // to a class type does not throw.
            return ((CNSProfileFieldStatus)(results[0]));
		}
		
		public System.IAsyncResult BegingetProfileFieldStatus(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getProfileFieldStatus", new object[0], callback, asyncState);
		}
		
		/// <summary>
		/// The cast happens only after EndInvoke returns, so a failed call surfaces as the rethrown
		/// error, not as a cast failure.
		/// </summary>
		public CNSProfileFieldStatus EndgetProfileFieldStatus(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            return ((CNSProfileFieldStatus)(results[0]));
		}
		
		public void getProfileFieldStatusAsync() {
			this.getProfileFieldStatusAsync(null);
		}
		
		/// <summary>
		/// Follows the same lazy-creation rule: the field is null until the first Async call and is
		/// never reset afterwards.
		/// </summary>
		public void getProfileFieldStatusAsync(object userState) {
			if ((this.getProfileFieldStatusOperationCompleted == null)) {
				this.getProfileFieldStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProfileFieldStatusOperationCompleted);
			}
			this.InvokeAsync("getProfileFieldStatus", new object[0], this.getProfileFieldStatusOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion for getProfileFieldStatus; the raw result array travels inside
		/// getProfileFieldStatusCompletedEventArgs.
		/// </summary>
		private void OngetProfileFieldStatusOperationCompleted(object arg) {
			if ((this.getProfileFieldStatusCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Error, Cancelled and UserState are copied from the framework's arguments
				// unchanged, so handlers should check Error before using the result.
				this.getProfileFieldStatusCompleted(this, new getProfileFieldStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same RPC settings and "return" element name as the two profile queries above.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement(ElementName = "return")]
		public CNSProfileFieldDefaultValue getProfileFieldDefaultValue() {
			// The operation name string here is what Invoke uses both to pick method metadata and
			// to name the request element.
			object[] results = this.Invoke("getProfileFieldDefaultValue", new object[0]);
            // Index 0 is the only value read; any further values in the results array are ignored.
            return ((CNSProfileFieldDefaultValue)(results[0]));
		}
		
		public System.IAsyncResult BegingetProfileFieldDefaultValue(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getProfileFieldDefaultValue", new object[0], callback, asyncState);
		}
		
		/// <summary>
		/// Pairs with BegingetProfileFieldDefaultValue; EndInvoke may block if the call is still
		/// pending.
		/// </summary>
		public CNSProfileFieldDefaultValue EndgetProfileFieldDefaultValue(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            return ((CNSProfileFieldDefaultValue)(results[0]));
		}
		
		public void getProfileFieldDefaultValueAsync() {
			this.getProfileFieldDefaultValueAsync(null);
		}
		
		/// <summary>
		/// Concurrent Async calls before the field is set may each create a delegate; the last
		/// assignment wins and either delegate calls the same handler.
		/// </summary>
		public void getProfileFieldDefaultValueAsync(object userState) {
			if ((this.getProfileFieldDefaultValueOperationCompleted == null)) {
				this.getProfileFieldDefaultValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProfileFieldDefaultValueOperationCompleted);
			}
			this.InvokeAsync("getProfileFieldDefaultValue", new object[0], this.getProfileFieldDefaultValueOperationCompleted, userState);
		}
		
		/// <summary>
		/// Without a subscriber to getProfileFieldDefaultValueCompleted the fetched default values
		/// are discarded.
		/// </summary>
		private void OngetProfileFieldDefaultValueOperationCompleted(object arg) {
			if ((this.getProfileFieldDefaultValueCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getProfileFieldDefaultValueCompleted(this, new getProfileFieldDefaultValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The boolean return value is read from a response element named "allowed".
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("allowed")]
		public bool IsAllowEditProfile() {
			// No arguments are sent; the answer depends only on what the service knows about the
			// current session.
			object[] results = this.Invoke("IsAllowEditProfile", new object[0]);
            // The unboxing cast requires results[0] to hold a boxed bool; a missing or differently
            // typed value makes it throw rather than yield false.
            return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginIsAllowEditProfile(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IsAllowEditProfile", new object[0], callback, asyncState);
		}
		
		/// <summary>
		/// Same unboxing rule as the blocking form applies after EndInvoke returns.
		/// </summary>
		public bool EndIsAllowEditProfile(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
		}
		
		public void IsAllowEditProfileAsync() {
			this.IsAllowEditProfileAsync(null);
		}
		
		/// <summary>
		/// Starts the edit-permission query asynchronously; the result arrives through
		/// IsAllowEditProfileCompleted.
		/// </summary>
		public void IsAllowEditProfileAsync(object userState) {
			if ((this.IsAllowEditProfileOperationCompleted == null)) {
				this.IsAllowEditProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAllowEditProfileOperationCompleted);
			}
			this.InvokeAsync("IsAllowEditProfile", new object[0], this.IsAllowEditProfileOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the raw results in IsAllowEditProfileCompletedEventArgs, leaving the bool unboxing
		/// to that type.
		/// </summary>
		private void OnIsAllowEditProfileOperationCompleted(object arg) {
			if ((this.IsAllowEditProfileCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IsAllowEditProfileCompleted(this, new IsAllowEditProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Return element named "mode" carries the value cast to CNSNAGMODE.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("mode")]
		public CNSNAGMODE GetNagMode() {
			object[] results = this.Invoke("GetNagMode", new object[0]);
            // The value at index 0 is cast straight to CNSNAGMODE with no validation in the proxy.
            return ((CNSNAGMODE)(results[0]));
		}
		
		public System.IAsyncResult BeginGetNagMode(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetNagMode", new object[0], callback, asyncState);
		}
		
		public CNSNAGMODE EndGetNagMode(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Asynchronous counterpart of GetNagMode; the same cast follows EndInvoke.
            return ((CNSNAGMODE)(results[0]));
		}
		
		public void GetNagModeAsync() {
			this.GetNagModeAsync(null);
		}
		
		/// <summary>
		/// Lazily creates and caches the completion delegate for GetNagMode before starting the
		/// call.
		/// </summary>
		public void GetNagModeAsync(object userState) {
			if ((this.GetNagModeOperationCompleted == null)) {
				this.GetNagModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNagModeOperationCompleted);
			}
			this.InvokeAsync("GetNagMode", new object[0], this.GetNagModeOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetNagModeCompleted only when a handler is attached; otherwise the result is
		/// lost.
		/// </summary>
		private void OnGetNagModeOperationCompleted(object arg) {
			if ((this.GetNagModeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetNagModeCompleted(this, new GetNagModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// "param-1" names the response element that holds the returned string.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("param-1")]
		public string getCustomFieldLabel() {
			object[] results = this.Invoke("getCustomFieldLabel", new object[0]);
            // A string result may be null when the service sends no value, since the reference
            // cast does not reject null.
            return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetCustomFieldLabel(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getCustomFieldLabel", new object[0], callback, asyncState);
		}
		
		public string EndgetCustomFieldLabel(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any failure before the string cast.
            return ((string)(results[0]));
		}
		
		public void getCustomFieldLabelAsync() {
			this.getCustomFieldLabelAsync(null);
		}
		
		/// <summary>
		/// Starts the label request without blocking; its completion is reported by
		/// getCustomFieldLabelCompleted.
		/// </summary>
		public void getCustomFieldLabelAsync(object userState) {
			if ((this.getCustomFieldLabelOperationCompleted == null)) {
				this.getCustomFieldLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomFieldLabelOperationCompleted);
			}
			this.InvokeAsync("getCustomFieldLabel", new object[0], this.getCustomFieldLabelOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards the result array in getCustomFieldLabelCompletedEventArgs together with error
		/// and cancel state.
		/// </summary>
		private void OngetCustomFieldLabelOperationCompleted(object arg) {
			if ((this.getCustomFieldLabelCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getCustomFieldLabelCompleted(this, new getCustomFieldLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Boolean return value read from the element "param-1".
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("param-1")]
		public bool IsTicketRequired() {
			object[] results = this.Invoke("IsTicketRequired", new object[0]);
            // Unboxing a bool from index 0; an absent value throws rather than meaning false.
            return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginIsTicketRequired(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IsTicketRequired", new object[0], callback, asyncState);
		}
		
		public bool EndIsTicketRequired(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Same unboxing after EndInvoke; call this only with the IAsyncResult from
            // BeginIsTicketRequired.
            return ((bool)(results[0]));
		}
		
		public void IsTicketRequiredAsync() {
			this.IsTicketRequiredAsync(null);
		}
		
		/// <summary>
		/// Caches the completion delegate on first use and then issues the parameterless request.
		/// </summary>
		public void IsTicketRequiredAsync(object userState) {
			if ((this.IsTicketRequiredOperationCompleted == null)) {
				this.IsTicketRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTicketRequiredOperationCompleted);
			}
			this.InvokeAsync("IsTicketRequired", new object[0], this.IsTicketRequiredOperationCompleted, userState);
		}
		
		/// <summary>
		/// IsTicketRequiredCompleted is raised only if subscribed; its arguments carry the raw
		/// result array.
		/// </summary>
		private void OnIsTicketRequiredOperationCompleted(object arg) {
			if ((this.IsTicketRequiredCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IsTicketRequiredCompleted(this, new IsTicketRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Boolean result taken from "param-1"; no arguments are sent.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("param-1")]
		public bool IsPasswordSet() {
			object[] results = this.Invoke("IsPasswordSet", new object[0]);
            // The bool unbox at index 0 follows the same rule as the other yes/no queries.
            return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginIsPasswordSet(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IsPasswordSet", new object[0], callback, asyncState);
		}
		
		public bool EndIsPasswordSet(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Completes BeginIsPasswordSet and unboxes the returned flag.
            return ((bool)(results[0]));
		}
		
		public void IsPasswordSetAsync() {
			this.IsPasswordSetAsync(null);
		}
		
		/// <summary>
		/// Starts the password-set check asynchronously, reusing a delegate cached in
		/// IsPasswordSetOperationCompleted.
		/// </summary>
		public void IsPasswordSetAsync(object userState) {
			if ((this.IsPasswordSetOperationCompleted == null)) {
				this.IsPasswordSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPasswordSetOperationCompleted);
			}
			this.InvokeAsync("IsPasswordSet", new object[0], this.IsPasswordSetOperationCompleted, userState);
		}
		
		/// <summary>
		/// Delivers the check's outcome through IsPasswordSetCompleted when a handler exists.
		/// </summary>
		private void OnIsPasswordSetOperationCompleted(object arg) {
			if ((this.IsPasswordSetCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IsPasswordSetCompleted(this, new IsPasswordSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns a string read from the "param-1" response element.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("param-1")]
		public string getDefaultLDAP() {
			object[] results = this.Invoke("getDefaultLDAP", new object[0]);
            // As with the other string results, a null value passes through the cast unchanged.
            return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetDefaultLDAP(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getDefaultLDAP", new object[0], callback, asyncState);
		}
		
		public string EndgetDefaultLDAP(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Rethrows any call failure from EndInvoke before returning the string.
            return ((string)(results[0]));
		}
		
		public void getDefaultLDAPAsync() {
			this.getDefaultLDAPAsync(null);
		}
		
		public void getDefaultLDAPAsync(object userState) {
			if ((this.getDefaultLDAPOperationCompleted == null)) {
				this.getDefaultLDAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultLDAPOperationCompleted);
			}
			this.InvokeAsync("getDefaultLDAP", new object[0], this.getDefaultLDAPOperationCompleted, userState);
		}
		
		private void OngetDefaultLDAPOperationCompleted(object arg) {
			if ((this.getDefaultLDAPCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getDefaultLDAPCompleted(this, new getDefaultLDAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns the vault account list from the "return" element.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement(ElementName = "return")]
		public CNSFileVaultAccounts GetFileVaultAccounts() {
			object[] results = this.Invoke("GetFileVaultAccounts", new object[0]);
            // Casts index 0 to CNSFileVaultAccounts; null passes through if the response had no
            // object.
            return ((CNSFileVaultAccounts)(results[0]));
		}
		
		public System.IAsyncResult BeginGetFileVaultAccounts(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetFileVaultAccounts", new object[0], callback, asyncState);
		}
		
		public CNSFileVaultAccounts EndGetFileVaultAccounts(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Completes BeginGetFileVaultAccounts and applies the same reference cast.
            return ((CNSFileVaultAccounts)(results[0]));
		}
		
		public void GetFileVaultAccountsAsync() {
			this.GetFileVaultAccountsAsync(null);
		}
		
		/// <summary>
		/// Lazily creates the completion delegate, then starts the parameterless request.
		/// </summary>
		public void GetFileVaultAccountsAsync(object userState) {
			if ((this.GetFileVaultAccountsOperationCompleted == null)) {
				this.GetFileVaultAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileVaultAccountsOperationCompleted);
			}
			this.InvokeAsync("GetFileVaultAccounts", new object[0], this.GetFileVaultAccountsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Packages the results into GetFileVaultAccountsCompletedEventArgs for subscribers.
		/// </summary>
		private void OnGetFileVaultAccountsOperationCompleted(object arg) {
			if ((this.GetFileVaultAccountsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetFileVaultAccountsCompleted(this, new GetFileVaultAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends two string parameters and returns an unsigned status code that the proxy passes
		/// back without interpreting.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("param-1")]
		public uint ValidateFileVaultAccountPassword(string homeFolder, string password) {
			// Arguments go in the order homeFolder, password, matching this method's parameter
			// list, which the serializer uses to name them.
			object[] results = this.Invoke("ValidateFileVaultAccountPassword", new object[] {
						homeFolder,
						password});
            // The code at index 0 is unboxed as uint; a value of another numeric type would make
            // the cast throw.
            return ((uint)(results[0]));
		}
		
		/// <summary>
		/// Same two arguments as the blocking call, plus callback and state for the Begin/End
		/// pattern.
		/// </summary>
		public System.IAsyncResult BeginValidateFileVaultAccountPassword(string homeFolder, string password, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ValidateFileVaultAccountPassword", new object[] {
						homeFolder,
						password}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends the validation call and unboxes its uint status.
		/// </summary>
		public uint EndValidateFileVaultAccountPassword(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            return ((uint)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null user state.
		/// </summary>
		public void ValidateFileVaultAccountPasswordAsync(string homeFolder, string password) {
			this.ValidateFileVaultAccountPasswordAsync(homeFolder, password, null);
		}
		
		/// <summary>
		/// Caches the completion delegate, then sends homeFolder and password asynchronously in the
		/// same order.
		/// </summary>
		public void ValidateFileVaultAccountPasswordAsync(string homeFolder, string password, object userState) {
			if ((this.ValidateFileVaultAccountPasswordOperationCompleted == null)) {
				this.ValidateFileVaultAccountPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateFileVaultAccountPasswordOperationCompleted);
			}
			this.InvokeAsync("ValidateFileVaultAccountPassword", new object[] {
						homeFolder,
						password}, this.ValidateFileVaultAccountPasswordOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises ValidateFileVaultAccountPasswordCompleted with the status still inside the raw
		/// result array.
		/// </summary>
		private void OnValidateFileVaultAccountPasswordOperationCompleted(object arg) {
			if ((this.ValidateFileVaultAccountPasswordCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ValidateFileVaultAccountPasswordCompleted(this, new ValidateFileVaultAccountPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same two-string request shape and uint result as the validation call, under a different
		/// operation name.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("param-1")]
		public uint SetBackupFileVaultAccount(string homeFolder, string password) {
			// The operation name and positional arguments are all that distinguish this request
			// from the validation call.
			object[] results = this.Invoke("SetBackupFileVaultAccount", new object[] {
						homeFolder,
						password});
            // Unboxes the returned status as uint with no interpretation here.
            return ((uint)(results[0]));
		}
		
		public System.IAsyncResult BeginSetBackupFileVaultAccount(string homeFolder, string password, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetBackupFileVaultAccount", new object[] {
						homeFolder,
						password}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes BeginSetBackupFileVaultAccount; failures are rethrown before the uint unbox.
		/// </summary>
		public uint EndSetBackupFileVaultAccount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            return ((uint)(results[0]));
		}
		
		public void SetBackupFileVaultAccountAsync(string homeFolder, string password) {
			this.SetBackupFileVaultAccountAsync(homeFolder, password, null);
		}
		
		/// <summary>
		/// Lazily caches the delegate and starts the two-argument request asynchronously.
		/// </summary>
		public void SetBackupFileVaultAccountAsync(string homeFolder, string password, object userState) {
			if ((this.SetBackupFileVaultAccountOperationCompleted == null)) {
				this.SetBackupFileVaultAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetBackupFileVaultAccountOperationCompleted);
			}
			this.InvokeAsync("SetBackupFileVaultAccount", new object[] {
						homeFolder,
						password}, this.SetBackupFileVaultAccountOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards results, error and cancel state to SetBackupFileVaultAccountCompleted
		/// subscribers.
		/// </summary>
		private void OnSetBackupFileVaultAccountOperationCompleted(object arg) {
			if ((this.SetBackupFileVaultAccountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SetBackupFileVaultAccountCompleted(this, new SetBackupFileVaultAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes no arguments and returns a uint status from "param-1".
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("param-1")]
		public uint RemoveBackupFileVaultAccount() {
			object[] results = this.Invoke("RemoveBackupFileVaultAccount", new object[0]);
            // The returned status is unboxed as uint, like the other vault operations.
            return ((uint)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking start of the removal request.
		/// </summary>
		public System.IAsyncResult BeginRemoveBackupFileVaultAccount(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RemoveBackupFileVaultAccount", new object[0], callback, asyncState);
		}
		
		public uint EndRemoveBackupFileVaultAccount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Ends the removal call and unboxes the status.
            return ((uint)(results[0]));
		}
		
		public void RemoveBackupFileVaultAccountAsync() {
			this.RemoveBackupFileVaultAccountAsync(null);
		}
		
		/// <summary>
		/// Creates the completion delegate on first use, then issues the parameterless removal
		/// request.
		/// </summary>
		public void RemoveBackupFileVaultAccountAsync(object userState) {
			if ((this.RemoveBackupFileVaultAccountOperationCompleted == null)) {
				this.RemoveBackupFileVaultAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveBackupFileVaultAccountOperationCompleted);
			}
			this.InvokeAsync("RemoveBackupFileVaultAccount", new object[0], this.RemoveBackupFileVaultAccountOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises RemoveBackupFileVaultAccountCompleted only when a handler is attached.
		/// </summary>
		private void OnRemoveBackupFileVaultAccountOperationCompleted(object arg) {
			if ((this.RemoveBackupFileVaultAccountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.RemoveBackupFileVaultAccountCompleted(this, new RemoveBackupFileVaultAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// No return attribute is given because the operation returns nothing; the single int
		/// argument is sent as Con.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
		public void upgradeAccount(int Con) {
			// Invoke's result array is ignored, but faults and transport errors still surface as
			// exceptions.
			this.Invoke("upgradeAccount", new object[] {
						Con});
		}
		
		/// <summary>
		/// Starts the upgrade request without blocking, with Con as its only parameter.
		/// </summary>
		public System.IAsyncResult BeginupgradeAccount(int Con, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("upgradeAccount", new object[] {
						Con}, callback, asyncState);
		}
		
		/// <summary>
		/// Must still be called to observe any error, even though no value is returned.
		/// </summary>
		public void EndupgradeAccount(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void upgradeAccountAsync(int Con) {
			this.upgradeAccountAsync(Con, null);
		}
		
		/// <summary>
		/// Caches the delegate, then sends Con asynchronously.
		/// </summary>
		public void upgradeAccountAsync(int Con, object userState) {
			if ((this.upgradeAccountOperationCompleted == null)) {
				this.upgradeAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupgradeAccountOperationCompleted);
			}
			this.InvokeAsync("upgradeAccount", new object[] {
						Con}, this.upgradeAccountOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards only error, cancel state and user state, since there is no result.
		/// </summary>
		private void OnupgradeAccountOperationCompleted(object arg) {
			if ((this.upgradeAccountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Uses plain AsyncCompletedEventArgs because upgradeAccount has no return value.
				this.upgradeAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// One-way-looking void operation with no arguments; the call still waits for the service's
		/// response.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
		public void cancelUpgrade() {
			// Return values are discarded; exceptions from Invoke propagate to the caller.
			this.Invoke("cancelUpgrade", new object[0]);
		}
		
		public System.IAsyncResult BegincancelUpgrade(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("cancelUpgrade", new object[0], callback, asyncState);
		}
		
		/// <summary>
		/// Completes BegincancelUpgrade and rethrows any error it produced.
		/// </summary>
		public void EndcancelUpgrade(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void cancelUpgradeAsync() {
			this.cancelUpgradeAsync(null);
		}
		
		/// <summary>
		/// Lazily creates the completion delegate and starts the request.
		/// </summary>
		public void cancelUpgradeAsync(object userState) {
			if ((this.cancelUpgradeOperationCompleted == null)) {
				this.cancelUpgradeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelUpgradeOperationCompleted);
			}
			this.InvokeAsync("cancelUpgrade", new object[0], this.cancelUpgradeOperationCompleted, userState);
		}
		
		/// <summary>
		/// Reports completion through cancelUpgradeCompleted with plain AsyncCompletedEventArgs, as
		/// there is no result.
		/// </summary>
		private void OncancelUpgradeOperationCompleted(object arg) {
			if ((this.cancelUpgradeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.cancelUpgradeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Boolean result read from the response element "active".
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("active")]
		public bool IsAgentActive() {
			object[] results = this.Invoke("IsAgentActive", new object[0]);
            // Unboxes the bool at index 0; an absent or non-boolean value throws.
            return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginIsAgentActive(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IsAgentActive", new object[0], callback, asyncState);
		}
		
		public bool EndIsAgentActive(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Completes BeginIsAgentActive and unboxes the flag.
            return ((bool)(results[0]));
		}
		
		public void IsAgentActiveAsync() {
			this.IsAgentActiveAsync(null);
		}
		
		public void IsAgentActiveAsync(object userState) {
			if ((this.IsAgentActiveOperationCompleted == null)) {
				this.IsAgentActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAgentActiveOperationCompleted);
			}
			this.InvokeAsync("IsAgentActive", new object[0], this.IsAgentActiveOperationCompleted, userState);
		}
		
		private void OnIsAgentActiveOperationCompleted(object arg) {
			if ((this.IsAgentActiveCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IsAgentActiveCompleted(this, new IsAgentActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Boolean result read from the element "nak".
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
        [return: System.Xml.Serialization.SoapElement("nak")]
		public bool IsAgentInactiveOnNAK() {
			object[] results = this.Invoke("IsAgentInactiveOnNAK", new object[0]);
            // The same bool unboxing rule applies as for IsAgentActive.
            return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginIsAgentInactiveOnNAK(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IsAgentInactiveOnNAK", new object[0], callback, asyncState);
		}
		
		public bool EndIsAgentInactiveOnNAK(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
            // Completes BeginIsAgentInactiveOnNAK after EndInvoke rethrows any failure.
            return ((bool)(results[0]));
		}
		
		public void IsAgentInactiveOnNAKAsync() {
			this.IsAgentInactiveOnNAKAsync(null);
		}
		
		/// <summary>
		/// Caches the completion delegate and starts the parameterless query.
		/// </summary>
		public void IsAgentInactiveOnNAKAsync(object userState) {
			if ((this.IsAgentInactiveOnNAKOperationCompleted == null)) {
				this.IsAgentInactiveOnNAKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAgentInactiveOnNAKOperationCompleted);
			}
			this.InvokeAsync("IsAgentInactiveOnNAK", new object[0], this.IsAgentInactiveOnNAKOperationCompleted, userState);
		}
		
		/// <summary>
		/// Delivers the flag inside IsAgentInactiveOnNAKCompletedEventArgs when a handler exists.
		/// </summary>
		private void OnIsAgentInactiveOnNAKOperationCompleted(object arg) {
			if ((this.IsAgentInactiveOnNAKCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IsAgentInactiveOnNAKCompleted(this, new IsAgentInactiveOnNAKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends two flags and expects no return value.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://localhost/UIRequestHandler.wsdl", ResponseNamespace="http://localhost/UIRequestHandler.wsdl")]
		public void SetAgentActive(bool active, bool nak) {
			// The flags are sent positionally as active then nak; swapping them in the array would
			// swap their meaning on the service side.
			this.Invoke("SetAgentActive", new object[] {
						active,
						nak});
		}
		
		/// <summary>
		/// Begin form carries the same two flags in the same order.
		/// </summary>
		public System.IAsyncResult BeginSetAgentActive(bool active, bool nak, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetAgentActive", new object[] {
						active,
						nak}, callback, asyncState);
		}
		
		/// <summary>
		/// Observes completion and any error of the SetAgentActive call.
		/// </summary>
		public void EndSetAgentActive(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Forwards both flags with a null user state.
		/// </summary>
		public void SetAgentActiveAsync(bool active, bool nak) {
			this.SetAgentActiveAsync(active, nak, null);
		}
	}
