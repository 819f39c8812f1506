/*
 * Client-side calls to a SOAP service covering session upkeep, registration, status queries,
 * settings and credentials, built on the request plumbing of SoapHttpClientProtocol. Each
 * operation has a blocking method that packs its arguments into an object array and calls Invoke.
 * Most operations also offer a Begin/End pair for the IAsyncResult pattern and an ...Async pair
 * that reports through a ...Completed event. The operation name passed as a string must equal the
 * name of the blocking method that carries SoapRpcMethod, because the base class looks that method
 * up to learn the wire format for all three styles. Return values come back as element 0 of the
 * result array and are cast to the declared type, while the ...Async methods reuse one lazily
 * built callback field per operation across every call on the instance.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

public partial class UIRequestHandler : SoapHttpClientProtocol
{
    public event GetAgentUpgradeSummaryCompletedEventHandler GetAgentUpgradeSummaryCompleted;

    public event GetAccountActionStatusCompletedEventHandler GetAccountActionStatusCompleted;

    #region KeepAlive
    /// <summary>
    /// RPC style makes the operation name the wrapper element of the request and response; Invoke,
    /// BeginInvoke and InvokeAsync all read this attribute from this method, so changing it changes
    /// the wire format of every calling style for KeepAlive.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    public void KeepAlive()
    {
        // With no parameters an empty array is sent; the call blocks until the reply arrives, and
        // a SOAP fault surfaces here as a SoapException rather than as a return value.
        this.Invoke("KeepAlive", new object[0]);
    }

    /// <summary>
    /// Returns at once; the callback runs when the reply arrives, and asyncState comes back to it
    /// through IAsyncResult.AsyncState.
    /// </summary>
    public IAsyncResult BeginKeepAlive(AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("KeepAlive", new object[0], callback, asyncState);
    }

    public void EndKeepAlive(IAsyncResult asyncResult)
    {
        // EndInvoke must receive the IAsyncResult returned by BeginKeepAlive; it waits if the call
        // is still running and throws here any error the call raised.
        this.EndInvoke(asyncResult);
    }

    public void KeepAliveAsync()
    {
        // Passing null as the user state is allowed, but the same state value identifies the call
        // to CancelAsync, so overlapping calls need distinct non-null states.
        this.KeepAliveAsync(null);
    }

    public void KeepAliveAsync(object userState)
    {
        // The delegate is created on first use and kept in the field, so later calls reuse it; two
        // threads racing here may each build one, which is harmless because both wrap the same
        // method.
        if (this.KeepAliveOperationCompleted == null)
            this.KeepAliveOperationCompleted = new SendOrPostCallback(this.OnKeepAliveOperationCompleted);
        // InvokeAsync captures the caller's synchronization context, so
        // OnKeepAliveOperationCompleted, and with it the KeepAliveCompleted event, runs back on
        // that context, for example a UI thread.
        this.InvokeAsync("KeepAlive", new object[0], this.KeepAliveOperationCompleted, userState);
    }

    private void OnKeepAliveOperationCompleted(object arg)
    {
        // With no subscriber the outcome is dropped, including any Error, so a failed
        // KeepAliveAsync goes unnoticed unless a handler is attached before the call completes.
        if (this.KeepAliveCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // The operation returns nothing, so only Error, Cancelled and UserState are forwarded;
            // handlers must check Error before treating the call as successful.
            this.KeepAliveCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region Register
    /// <summary>
    /// Same RPC contract as the other operations; Register takes no arguments and returns nothing.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    public void Register()
    {
        // The string must match this method's name exactly; a misspelt or renamed target makes the
        // base class fail to find the method metadata before any request is sent.
        this.Invoke("Register", new object[0]);
    }

    public IAsyncResult BeginRegister(AsyncCallback callback, object asyncState)
    {
        // Pair each BeginRegister with exactly one EndRegister on the returned IAsyncResult so
        // errors are observed.
        return this.BeginInvoke("Register", new object[0], callback, asyncState);
    }

    public void EndRegister(IAsyncResult asyncResult)
    {
        // Rethrows any exception from the request, since a void call has no other way to report
        // failure.
        this.EndInvoke(asyncResult);
    }

    public void RegisterAsync()
    {
        // Convenience overload with a null user state.
        this.RegisterAsync(null);
    }

    public void RegisterAsync(object userState)
    {
        // Reuses the cached completion delegate after its first creation, as in the other ...Async
        // methods.
        if (this.RegisterOperationCompleted == null)
            this.RegisterOperationCompleted = new SendOrPostCallback(this.OnRegisterOperationCompleted);
        this.InvokeAsync("Register", new object[0], this.RegisterOperationCompleted, userState);
    }

    private void OnRegisterOperationCompleted(object arg)
    {
        // The completion args reach this method as a plain object; the cast below relies on the
        // base class always passing InvokeCompletedEventArgs.
        if (this.RegisterCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Forwards only status fields because Register returns nothing.
            this.RegisterCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region IsAnyProtocolActivityInProgress
    /// <summary>
    /// The return value travels in an element named param-1; the name here must match what the
    /// service sends for the result to deserialize.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("param-1")]
    public bool IsAnyProtocolActivityInProgress()
    {
        // Invoke returns the output values in order, so a single-return operation yields a
        // one-element array.
        object[] results = this.Invoke("IsAnyProtocolActivityInProgress", new object[0]);
        // Unboxing to bool throws NullReferenceException if element 0 is null and
        // InvalidCastException if it holds another type.
        return (bool)results[0];
    }

    public IAsyncResult BeginIsAnyProtocolActivityInProgress(AsyncCallback callback, object asyncState)
    {
        // Same request as the blocking call, but the boolean is only available from
        // EndIsAnyProtocolActivityInProgress.
        return this.BeginInvoke("IsAnyProtocolActivityInProgress", new object[0], callback, asyncState);
    }

    public bool EndIsAnyProtocolActivityInProgress(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same unboxing rule as the blocking call: element 0 must be a boxed bool.
        return (bool)results[0];
    }

    public void IsAnyProtocolActivityInProgressAsync()
    {
        // Delegates with a null user state to the overload below.
        this.IsAnyProtocolActivityInProgressAsync(null);
    }

    public void IsAnyProtocolActivityInProgressAsync(object userState)
    {
        if (this.IsAnyProtocolActivityInProgressOperationCompleted == null)
            this.IsAnyProtocolActivityInProgressOperationCompleted = new SendOrPostCallback(this.OnIsAnyProtocolActivityInProgressOperationCompleted);
        // The result is not returned here; it reaches subscribers through
        // IsAnyProtocolActivityInProgressCompleted.
        this.InvokeAsync("IsAnyProtocolActivityInProgress", new object[0], this.IsAnyProtocolActivityInProgressOperationCompleted, userState);
    }

    private void OnIsAnyProtocolActivityInProgressOperationCompleted(object arg)
    {
        if (this.IsAnyProtocolActivityInProgressCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Unlike void operations, the whole Results array is handed to a typed args object, so
            // handlers read the boolean from it after checking Error.
            this.IsAnyProtocolActivityInProgressCompleted(this, new IsAnyProtocolActivityInProgressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GetTransferType
    /// <summary>
    /// Result element is named param-1, as with the boolean queries.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("param-1")]
    public SOAPLOGINTYPE GetTransferType()
    {
        object[] results = this.Invoke("GetTransferType", new object[0]);
        // The cast throws InvalidCastException if the deserialized value is not a SOAPLOGINTYPE.
        return (SOAPLOGINTYPE)results[0];
    }

    public IAsyncResult BeginGetTransferType(AsyncCallback callback, object asyncState)
    {
        // Starts the request; read the value with EndGetTransferType.
        return this.BeginInvoke("GetTransferType", new object[0], callback, asyncState);
    }

    public SOAPLOGINTYPE EndGetTransferType(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the blocking form, applied to the array from EndInvoke.
        return (SOAPLOGINTYPE)results[0];
    }

    public void GetTransferTypeAsync()
    {
        this.GetTransferTypeAsync(null);
    }

    public void GetTransferTypeAsync(object userState)
    {
        if (this.GetTransferTypeOperationCompleted == null)
            this.GetTransferTypeOperationCompleted = new SendOrPostCallback(this.OnGetTransferTypeOperationCompleted);
        // Completion arrives through GetTransferTypeCompleted on the captured context.
        this.InvokeAsync("GetTransferType", new object[0], this.GetTransferTypeOperationCompleted, userState);
    }

    private void OnGetTransferTypeOperationCompleted(object arg)
    {
        if (this.GetTransferTypeCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Results, including element 0, are passed on in a GetTransferTypeCompletedEventArgs.
            this.GetTransferTypeCompleted(this, new GetTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region IsRegistered
    /// <summary>
    /// Same contract as IsAnyProtocolActivityInProgress: no arguments, one boolean in param-1.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("param-1")]
    public bool IsRegistered()
    {
        object[] results = this.Invoke("IsRegistered", new object[0]);
        // A missing result element makes this unboxing throw rather than return false.
        return (bool)results[0];
    }

    public IAsyncResult BeginIsRegistered(AsyncCallback callback, object asyncState)
    {
        // The IAsyncResult must be passed back to EndIsRegistered, not to another End method,
        // because each one expects its own call's result shape.
        return this.BeginInvoke("IsRegistered", new object[0], callback, asyncState);
    }

    public bool EndIsRegistered(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 is the only output of this operation.
        return (bool)results[0];
    }

    public void IsRegisteredAsync()
    {
        this.IsRegisteredAsync(null);
    }

    public void IsRegisteredAsync(object userState)
    {
        // Lazily caches the completion delegate, shared by every IsRegisteredAsync call on this
        // instance.
        if (this.IsRegisteredOperationCompleted == null)
            this.IsRegisteredOperationCompleted = new SendOrPostCallback(this.OnIsRegisteredOperationCompleted);
        this.InvokeAsync("IsRegistered", new object[0], this.IsRegisteredOperationCompleted, userState);
    }

    private void OnIsRegisteredOperationCompleted(object arg)
    {
        if (this.IsRegisteredCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Handlers receive the raw Results array through IsRegisteredCompletedEventArgs.
            this.IsRegisteredCompleted(this, new IsRegisteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GoodBye
    /// <summary>
    /// GoodBye sends no arguments and expects no result.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    public void GoodBye()
    {
        // Success is signalled only by returning without an exception.
        this.Invoke("GoodBye", new object[0]);
    }

    public IAsyncResult BeginGoodBye(AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("GoodBye", new object[0], callback, asyncState);
    }

    public void EndGoodBye(IAsyncResult asyncResult)
    {
        // Throws here any fault raised by the GoodBye request.
        this.EndInvoke(asyncResult);
    }

    public void GoodByeAsync()
    {
        this.GoodByeAsync(null);
    }

    public void GoodByeAsync(object userState)
    {
        if (this.GoodByeOperationCompleted == null)
            this.GoodByeOperationCompleted = new SendOrPostCallback(this.OnGoodByeOperationCompleted);
        // The user state given here returns unchanged in the completion args.
        this.InvokeAsync("GoodBye", new object[0], this.GoodByeOperationCompleted, userState);
    }

    private void OnGoodByeOperationCompleted(object arg)
    {
        if (this.GoodByeCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Void operation: only status fields reach GoodByeCompleted.
            this.GoodByeCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GetProductCode
    /// <summary>
    /// The integer result arrives in the param-1 element.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("param-1")]
    public int GetProductCode()
    {
        object[] results = this.Invoke("GetProductCode", new object[0]);
        // Unboxing requires the value to be exactly a boxed int; a boxed long or string would
        // throw InvalidCastException.
        return (int)results[0];
    }

    public IAsyncResult BeginGetProductCode(AsyncCallback callback, object asyncState)
    {
        // Completion is reported to the callback; the int is read by EndGetProductCode.
        return this.BeginInvoke("GetProductCode", new object[0], callback, asyncState);
    }

    public int EndGetProductCode(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same exact-type unboxing as the blocking call.
        return (int)results[0];
    }

    public void GetProductCodeAsync()
    {
        this.GetProductCodeAsync(null);
    }

    public void GetProductCodeAsync(object userState)
    {
        if (this.GetProductCodeOperationCompleted == null)
            this.GetProductCodeOperationCompleted = new SendOrPostCallback(this.OnGetProductCodeOperationCompleted);
        // Result is delivered to GetProductCodeCompleted subscribers, not returned.
        this.InvokeAsync("GetProductCode", new object[0], this.GetProductCodeOperationCompleted, userState);
    }

    private void OnGetProductCodeOperationCompleted(object arg)
    {
        if (this.GetProductCodeCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // If no handler is attached, the product code and any error are discarded.
            this.GetProductCodeCompleted(this, new GetProductCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region IsWelcomeNeeded
    /// <summary>
    /// Another no-argument boolean query using param-1 for its result.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("param-1")]
    public bool IsWelcomeNeeded()
    {
        object[] results = this.Invoke("IsWelcomeNeeded", new object[0]);
        // Throws instead of returning false when element 0 is null.
        return (bool)results[0];
    }

    public IAsyncResult BeginIsWelcomeNeeded(AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("IsWelcomeNeeded", new object[0], callback, asyncState);
    }

    public bool EndIsWelcomeNeeded(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // EndInvoke rethrows call errors before the unboxing is reached.
        return (bool)results[0];
    }

    public void IsWelcomeNeededAsync()
    {
        this.IsWelcomeNeededAsync(null);
    }

    public void IsWelcomeNeededAsync(object userState)
    {
        if (this.IsWelcomeNeededOperationCompleted == null)
            this.IsWelcomeNeededOperationCompleted = new SendOrPostCallback(this.OnIsWelcomeNeededOperationCompleted);
        // Runs the request without blocking; the answer arrives through IsWelcomeNeededCompleted.
        this.InvokeAsync("IsWelcomeNeeded", new object[0], this.IsWelcomeNeededOperationCompleted, userState);
    }

    private void OnIsWelcomeNeededOperationCompleted(object arg)
    {
        if (this.IsWelcomeNeededCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Results are forwarded so the handler can read the boolean.
            this.IsWelcomeNeededCompleted(this, new IsWelcomeNeededCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GetMessages
    /// <summary>
    /// The result element is named return here, unlike the param-1 used by the value-typed queries;
    /// it must match the service's response.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("return")]
    public CNSMessages GetMessages()
    {
        object[] results = this.Invoke("GetMessages", new object[0]);
        // A reference-type cast, so a null element 0 comes back as null instead of throwing;
        // callers should test for null.
        return (CNSMessages)results[0];
    }

    public IAsyncResult BeginGetMessages(AsyncCallback callback, object asyncState)
    {
        // Pair with EndGetMessages to obtain the CNSMessages value.
        return this.BeginInvoke("GetMessages", new object[0], callback, asyncState);
    }

    public CNSMessages EndGetMessages(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the blocking form; null passes through.
        return (CNSMessages)results[0];
    }

    public void GetMessagesAsync()
    {
        this.GetMessagesAsync(null);
    }

    public void GetMessagesAsync(object userState)
    {
        if (this.GetMessagesOperationCompleted == null)
            this.GetMessagesOperationCompleted = new SendOrPostCallback(this.OnGetMessagesOperationCompleted);
        // Completion goes to GetMessagesCompleted on the captured context.
        this.InvokeAsync("GetMessages", new object[0], this.GetMessagesOperationCompleted, userState);
    }

    private void OnGetMessagesOperationCompleted(object arg)
    {
        if (this.GetMessagesCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // The full Results array is wrapped for the handler.
            this.GetMessagesCompleted(this, new GetMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GetPermissionSettings
    /// <summary>
    /// Result is read from the return element, as with GetMessages.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("return")]
    public CNSPermissionSettings GetPermissionSettings()
    {
        object[] results = this.Invoke("GetPermissionSettings", new object[0]);
        // Null passes through this cast unchanged.
        return (CNSPermissionSettings)results[0];
    }

    public IAsyncResult BeginGetPermissionSettings(AsyncCallback callback, object asyncState)
    {
        // Read the settings with EndGetPermissionSettings.
        return this.BeginInvoke("GetPermissionSettings", new object[0], callback, asyncState);
    }

    public CNSPermissionSettings EndGetPermissionSettings(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return (CNSPermissionSettings)results[0];
    }

    public void GetPermissionSettingsAsync()
    {
        this.GetPermissionSettingsAsync(null);
    }

    public void GetPermissionSettingsAsync(object userState)
    {
        if (this.GetPermissionSettingsOperationCompleted == null)
            this.GetPermissionSettingsOperationCompleted = new SendOrPostCallback(this.OnGetPermissionSettingsOperationCompleted);
        // Results arrive through GetPermissionSettingsCompleted.
        this.InvokeAsync("GetPermissionSettings", new object[0], this.GetPermissionSettingsOperationCompleted, userState);
    }

    private void OnGetPermissionSettingsOperationCompleted(object arg)
    {
        if (this.GetPermissionSettingsCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Handlers receive the settings in the typed args.
            this.GetPermissionSettingsCompleted(this, new GetPermissionSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region SetPermissionSettings
    /// <summary>
    /// The single argument is serialized under the element name param-1, given on the parameter
    /// below.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    public void SetPermissionSettings([SoapElement("param-1")] CNSPermissionSettings param1)
    {
        // Array order must follow the parameter order of this method, because the serializer pairs
        // array entries with parameters by position.
        this.Invoke("SetPermissionSettings", new object[] { param1 });
    }

    public IAsyncResult BeginSetPermissionSettings(CNSPermissionSettings param1, AsyncCallback callback, object asyncState)
    {
        // The argument comes before the callback and state; only the array affects the request.
        return this.BeginInvoke("SetPermissionSettings", new object[] { param1 }, callback, asyncState);
    }

    public void EndSetPermissionSettings(IAsyncResult asyncResult)
    {
        // No result; this only surfaces errors from the call.
        this.EndInvoke(asyncResult);
    }

    public void SetPermissionSettingsAsync(CNSPermissionSettings param1)
    {
        // Null user state, same as the other parameterless overloads.
        this.SetPermissionSettingsAsync(param1, null);
    }

    public void SetPermissionSettingsAsync(CNSPermissionSettings param1, object userState)
    {
        if (this.SetPermissionSettingsOperationCompleted == null)
            this.SetPermissionSettingsOperationCompleted = new SendOrPostCallback(this.OnSetPermissionSettingsOperationCompleted);
        // The same one-element array is built as in the blocking form.
        this.InvokeAsync("SetPermissionSettings", new object[] { param1 }, this.SetPermissionSettingsOperationCompleted, userState);
    }

    private void OnSetPermissionSettingsOperationCompleted(object arg)
    {
        if (this.SetPermissionSettingsCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Void operation, so only status fields are forwarded.
            this.SetPermissionSettingsCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GetRegisterInstallSettings
    /// <summary>
    /// Result is read from the return element.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("return")]
    public CNSRegisterInstallSettings GetRegisterInstallSettings()
    {
        object[] results = this.Invoke("GetRegisterInstallSettings", new object[0]);
        // Null is returned as null by this reference cast.
        return (CNSRegisterInstallSettings)results[0];
    }

    public IAsyncResult BeginGetRegisterInstallSettings(AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("GetRegisterInstallSettings", new object[0], callback, asyncState);
    }

    public CNSRegisterInstallSettings EndGetRegisterInstallSettings(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same cast on the array from EndInvoke.
        return (CNSRegisterInstallSettings)results[0];
    }

    public void GetRegisterInstallSettingsAsync()
    {
        this.GetRegisterInstallSettingsAsync(null);
    }

    public void GetRegisterInstallSettingsAsync(object userState)
    {
        if (this.GetRegisterInstallSettingsOperationCompleted == null)
            this.GetRegisterInstallSettingsOperationCompleted = new SendOrPostCallback(this.OnGetRegisterInstallSettingsOperationCompleted);
        // Delivers the settings through GetRegisterInstallSettingsCompleted.
        this.InvokeAsync("GetRegisterInstallSettings", new object[0], this.GetRegisterInstallSettingsOperationCompleted, userState);
    }

    private void OnGetRegisterInstallSettingsOperationCompleted(object arg)
    {
        if (this.GetRegisterInstallSettingsCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Results array is handed to the typed args unchanged.
            this.GetRegisterInstallSettingsCompleted(this, new GetRegisterInstallSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region SetRegisterInstallSettings
    /// <summary>
    /// Single argument sent as param-1, mirroring SetPermissionSettings.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    public void SetRegisterInstallSettings([SoapElement("param-1")] CNSRegisterInstallSettings param1)
    {
        // The array holds exactly one entry, matching the one parameter.
        this.Invoke("SetRegisterInstallSettings", new object[] { param1 });
    }

    public IAsyncResult BeginSetRegisterInstallSettings(CNSRegisterInstallSettings param1, AsyncCallback callback, object asyncState)
    {
        // Starts the request; finish it with EndSetRegisterInstallSettings.
        return this.BeginInvoke("SetRegisterInstallSettings", new object[] { param1 }, callback, asyncState);
    }

    public void EndSetRegisterInstallSettings(IAsyncResult asyncResult)
    {
        this.EndInvoke(asyncResult);
    }

    public void SetRegisterInstallSettingsAsync(CNSRegisterInstallSettings param1)
    {
        this.SetRegisterInstallSettingsAsync(param1, null);
    }

    public void SetRegisterInstallSettingsAsync(CNSRegisterInstallSettings param1, object userState)
    {
        if (this.SetRegisterInstallSettingsOperationCompleted == null)
            this.SetRegisterInstallSettingsOperationCompleted = new SendOrPostCallback(this.OnSetRegisterInstallSettingsOperationCompleted);
        // Completion reaches SetRegisterInstallSettingsCompleted with status only.
        this.InvokeAsync("SetRegisterInstallSettings", new object[] { param1 }, this.SetRegisterInstallSettingsOperationCompleted, userState);
    }

    private void OnSetRegisterInstallSettingsOperationCompleted(object arg)
    {
        if (this.SetRegisterInstallSettingsCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Errors are visible only if a handler is attached.
            this.SetRegisterInstallSettingsCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GetEMOSettings
    /// <summary>
    /// Result element is named return.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("return")]
    public CNSEMOSettings GetEMOSettings()
    {
        object[] results = this.Invoke("GetEMOSettings", new object[0]);
        // A null response element yields a null CNSEMOSettings.
        return (CNSEMOSettings)results[0];
    }

    public IAsyncResult BeginGetEMOSettings(AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("GetEMOSettings", new object[0], callback, asyncState);
    }

    public CNSEMOSettings EndGetEMOSettings(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same reference cast after EndInvoke.
        return (CNSEMOSettings)results[0];
    }

    public void GetEMOSettingsAsync()
    {
        this.GetEMOSettingsAsync(null);
    }

    public void GetEMOSettingsAsync(object userState)
    {
        if (this.GetEMOSettingsOperationCompleted == null)
            this.GetEMOSettingsOperationCompleted = new SendOrPostCallback(this.OnGetEMOSettingsOperationCompleted);
        // The settings arrive through GetEMOSettingsCompleted.
        this.InvokeAsync("GetEMOSettings", new object[0], this.GetEMOSettingsOperationCompleted, userState);
    }

    private void OnGetEMOSettingsOperationCompleted(object arg)
    {
        if (this.GetEMOSettingsCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Forwards Results so the handler can read the settings.
            this.GetEMOSettingsCompleted(this, new GetEMOSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region SetNotesIDPassword
    /// <summary>
    /// Two arguments, serialized as param-1 and param-2 in that order.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    public void SetNotesIDPassword([SoapElement("param-1")] string param1, [SoapElement("param-2")] string param2)
    {
        // Swapping the array entries would send each value under the other's element name, since
        // pairing is by position.
        this.Invoke("SetNotesIDPassword", new object[] { param1, param2 });
    }

    public IAsyncResult BeginSetNotesIDPassword(string param1, string param2, AsyncCallback callback, object asyncState)
    {
        // The same two-entry array is built for the asynchronous request.
        return this.BeginInvoke("SetNotesIDPassword", new object[] { param1, param2 }, callback, asyncState);
    }

    public void EndSetNotesIDPassword(IAsyncResult asyncResult)
    {
        this.EndInvoke(asyncResult);
    }

    public void SetNotesIDPasswordAsync(string param1, string param2)
    {
        this.SetNotesIDPasswordAsync(param1, param2, null);
    }

    public void SetNotesIDPasswordAsync(string param1, string param2, object userState)
    {
        if (this.SetNotesIDPasswordOperationCompleted == null)
            this.SetNotesIDPasswordOperationCompleted = new SendOrPostCallback(this.OnSetNotesIDPasswordOperationCompleted);
        // Both strings are captured in the array at call time and sent later; the completion
        // reports status only.
        this.InvokeAsync("SetNotesIDPassword", new object[] { param1, param2 }, this.SetNotesIDPasswordOperationCompleted, userState);
    }

    private void OnSetNotesIDPasswordOperationCompleted(object arg)
    {
        if (this.SetNotesIDPasswordCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Void operation: no results are forwarded.
            this.SetNotesIDPasswordCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region GetNotesUserID
    /// <summary>
    /// Result element is named return and holds a CNSFilePassword.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("return")]
    public CNSFilePassword GetNotesUserID()
    {
        object[] results = this.Invoke("GetNotesUserID", new object[0]);
        // Null comes back as null instead of throwing.
        return (CNSFilePassword)results[0];
    }

    public IAsyncResult BeginGetNotesUserID(AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("GetNotesUserID", new object[0], callback, asyncState);
    }

    public CNSFilePassword EndGetNotesUserID(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same cast after EndInvoke rethrows any error.
        return (CNSFilePassword)results[0];
    }

    public void GetNotesUserIDAsync()
    {
        this.GetNotesUserIDAsync(null);
    }

    public void GetNotesUserIDAsync(object userState)
    {
        if (this.GetNotesUserIDOperationCompleted == null)
            this.GetNotesUserIDOperationCompleted = new SendOrPostCallback(this.OnGetNotesUserIDOperationCompleted);
        // The value arrives through GetNotesUserIDCompleted.
        this.InvokeAsync("GetNotesUserID", new object[0], this.GetNotesUserIDOperationCompleted, userState);
    }

    private void OnGetNotesUserIDOperationCompleted(object arg)
    {
        if (this.GetNotesUserIDCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // Results are wrapped in typed args for the handler.
            this.GetNotesUserIDCompleted(this, new GetNotesUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region Is64BitOutlookClientInstalled
    /// <summary>
    /// Boolean result in param-1, like the other yes/no queries.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    [return: SoapElement("param-1")]
    public bool Is64BitOutlookClientInstalled()
    {
        object[] results = this.Invoke("Is64BitOutlookClientInstalled", new object[0]);
        // Unboxing throws if element 0 is null or not a bool.
        return (bool)results[0];
    }

    public IAsyncResult BeginIs64BitOutlookClientInstalled(AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("Is64BitOutlookClientInstalled", new object[0], callback, asyncState);
    }

    public bool EndIs64BitOutlookClientInstalled(IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // Same unboxing rule after the asynchronous call ends.
        return (bool)results[0];
    }

    public void Is64BitOutlookClientInstalledAsync()
    {
        this.Is64BitOutlookClientInstalledAsync(null);
    }

    public void Is64BitOutlookClientInstalledAsync(object userState)
    {
        if (this.Is64BitOutlookClientInstalledOperationCompleted == null)
            this.Is64BitOutlookClientInstalledOperationCompleted = new SendOrPostCallback(this.OnIs64BitOutlookClientInstalledOperationCompleted);
        // Result is delivered through Is64BitOutlookClientInstalledCompleted.
        this.InvokeAsync("Is64BitOutlookClientInstalled", new object[0], this.Is64BitOutlookClientInstalledOperationCompleted, userState);
    }

    private void OnIs64BitOutlookClientInstalledOperationCompleted(object arg)
    {
        if (this.Is64BitOutlookClientInstalledCompleted != null)
        {
            InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
            // The boolean reaches handlers inside the forwarded Results array.
            this.Is64BitOutlookClientInstalledCompleted(this, new Is64BitOutlookClientInstalledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    #endregion

    #region SetOutlookPassword
    /// <summary>
    /// Three arguments, serialized as param-1 through param-3; only the blocking calling style is
    /// offered for this operation.
    /// </summary>
    [SoapRpcMethod("", RequestNamespace = "http://localhost/UIRequestHandler.wsdl", ResponseNamespace = "http://localhost/UIRequestHandler.wsdl")]
    public void SetOutlookPassword([SoapElement("param-1")] string param1, [SoapElement("param-2")] string param2, [SoapElement("param-3")] bool param3)
    {
        // The bool is boxed into the array, and the three entries must stay in parameter order.
        this.Invoke("SetOutlookPassword", new object[] { param1, param2, param3 });
    }
    #endregion
}
