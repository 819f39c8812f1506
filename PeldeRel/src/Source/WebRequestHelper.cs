using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Threading;

using log4net;

using PeldeRel.Resources;
using PeldeRel.Source.AsyncHelpers;
using PeldeRel.Source.Utils;
using Connected.Shared.Utils.Net;

namespace PeldeRel.Source {
    /// <summary>
    /// Helper for web requests to handle reloading
    /// </summary>
    internal class WebRequestHelper {

        /// <summary>
        /// delay prior to retry in milliseconds
        /// </summary>
        private const int SleepMSec = 1000;

        /// <summary>
        /// The retry count.
        /// </summary>
        private const int RetryCount = 3;

        /// <summary>
        /// The logger.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(WebRequestHelper));

        /// <summary>
        /// Delegate for async waits
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="asyncRequest"></param>
        private delegate void AsyncWaitDelegate<T>(WebClientAsyncRequest<T> asyncRequest) where T : System.EventArgs;

        /// <summary>
        /// Prevents a default instance of the <see cref="WebRequestHelper" /> class from being created.
        /// </summary>
        private WebRequestHelper() { }

        /// <summary>
        /// Serializes the object.
        /// </summary>
        /// <param name="obj">The OBJ.</param>
        /// <returns></returns>
        public static MemoryStream ObjectSerializer(object obj) {
            // The returned stream is already disposed by the using block; callers that need its
            // bytes rely on MemoryStream.ToArray, which still works after disposal.
            using (MemoryStream stream = new MemoryStream()) {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
                serializer.WriteObject(stream, obj);
                return stream;
            }
        }

        /// <summary>
        /// CreateGetWebRequest with retries, handles reloading
        /// </summary>
        public static T CreateGetWebRequest<T>(string url, bool authRequired = true) {
            // Stays null when every attempt fails, so DeserializeData returns default(T) instead
            // of throwing.
            byte[] result = null;

            // we may attempt multiple times (should we have to reload), so don't proceed if we shouldn't reload
            bool reloading; int attemptCount = 0;
            // The loop repeats only while a WebException says to retry; any other exception ends
            // it after one attempt.
            do {
                // initialize reload state
                reloading = false;

                // create timed webclient
                using (WebClient proxy = new TimedWebClient(60000)) {

                    // add header info
                    AddProtocolVersionHeader(proxy);
                    // Auth is added per attempt because each retry builds a fresh WebClient with
                    // empty headers.
                    AuthUtil.AddAuthHeader(proxy, url, authRequired);

                    try {
                        // increment attempts made for first request
                        attemptCount++;

                        // download data to byte array
                        result = proxy.DownloadData(url);

                        // if successful, we technically could return, but using a break here is cleaner
                        break;
                    }
                    catch (WebException webException) {
                        // log details
                        HandleWebException(url, webException);

                        // determine if we should reload
                        reloading = ShouldRetryRequest(webException, attemptCount, true);
                    }
                    catch (System.Exception ex) {
                        // Non-web failures are logged and swallowed, leaving result null and the
                        // method returning default(T).
                        Log.Error("WebRequest has failed for the url" + url, ex);
                    }
                }

                // sleep a second before reload
                if (reloading) {
                    // The one-second pause runs between attempts only, never after the final one.
                    Thread.Sleep(SleepMSec);
                }

            } while (reloading);

            // An empty or missing body yields default(T), so reference-typed callers must handle
            // null.
            return DeserializeData<T>(result);
        }

        /// <summary>
        /// CreatePostWebRequest with retries, handles reloading
        /// </summary>
        public static T CreatePostWebRequest<T>(string url, MemoryStream stream, System.TimeSpan timeout, bool authRequired = true, bool safeToRetry = true) {
            byte[] result = null;
            // Copied once up front so every retry uploads the same bytes.
            byte[] data = stream.ToArray();

            // we may attempt multiple times (should we have to reload), so don't proceed if we shouldn't reload
            bool reloading; int attemptCount = 0;
            // Same retry shape as the GET path, except timeouts retry only when safeToRetry is
            // set.
            do {
                // initialize reload state
                reloading = false;
                
                // create timed webclient
                using (WebClient proxy = new TimedWebClient((int)timeout.TotalMilliseconds)) {
                    
                    // set up content headers
                    proxy.Headers["Content-type"] = "application/json";

                    // add header info
                    AddProtocolVersionHeader(proxy);
                    // Headers are rebuilt on each attempt because the WebClient is recreated.
                    AuthUtil.AddAuthHeader(proxy, url, authRequired);

                    try {
                        // increment attempts made for first request
                        attemptCount++;

                        // execute POST
                        result = proxy.UploadData(url, "POST", data);

                        // if successful, we technically could return, but using a break here is cleaner
                        break;
                    }
                    catch (WebException webException) {
                        // log details
                        HandleWebException(url, webException);

                        // determine if we should reload
                        reloading = ShouldRetryRequest(webException, attemptCount, safeToRetry);
                    }
                    catch (System.Exception ex) {
                        // Unexpected errors end the loop and the caller receives default(T).
                        Log.Error("WebRequest has failed for the url" + url, ex);
                    }
                }

                // sleep a second before reload
                if (reloading) {
                    Thread.Sleep(SleepMSec);
                }

            } while (reloading);

            // Returns default(T) when no attempt produced a body.
            return DeserializeData<T>(result);           
        }

       /// <summary>
        /// 
        /// Creates a Web Request With a provisioned timeout that can be recovered from.  Calls a provided UI Delegate.
        /// 
        /// </summary>
        /// <param name="asyncRequest"></param>
        /// <param name="authRequired">whether an authentication header is required</param>
        public static void CreatePostWebRequestAsync<T>(WebClientAsyncRequest<AsyncEventArgsGeneric<T>> asyncRequest, bool authRequired = true) 
            where T : new() {

            // we may attempt multiple times (should we have to reload), so don't proceed if we shouldn't reload
            bool reloading; 
            // Retries here cover only exceptions thrown while starting the upload; failures
            // reported later arrive in the completion handler, which restarts this method itself.
            do {
                // initialize reload state
                reloading = false;

                // create timed webclient
                using (WebClient proxy = new TimedWebClient(60000)) {

                    // set up content headers
                    proxy.Headers["Content-type"] = "application/json";
                    
                    // add header info
                    AddProtocolVersionHeader(proxy);
                    // The request object is reused across retries, so its Url and AuthRequired
                    // drive every attempt.
                    AuthUtil.AddAuthHeader(proxy, asyncRequest.Url, authRequired);

                    // completion event handler
                    proxy.UploadDataCompleted += PostRequestCompletedEventHandler<T>;

                    // AttemptNumber lives on the request rather than a local, so it keeps counting
                    // across restarts from the completion and timeout handlers.
                    try {
                        // increment attempts made for first request
                        asyncRequest.AttemptNumber++;
                        lock (asyncRequest) {
                            asyncRequest.AwaitedProxy = proxy;
                        }

                        // execute async POST
                        proxy.UploadDataAsync(new System.Uri(asyncRequest.Url), "POST", asyncRequest.Payload, asyncRequest);

                        // wait for completion - start asynchronously so that caller can proceed
                        AsyncWaitDelegate<AsyncEventArgsGeneric<T>> asyncWaitDelegate = WaitForAsyncResult<T>;
                        // The timeout wait runs on a thread-pool thread so this call returns at
                        // once; the thread then blocks for up to the request timeout.
                        asyncWaitDelegate.BeginInvoke(asyncRequest, null, null);
                        
                        // if successful, we technically could return, but using a break here is cleaner
                        break;
                    }
                    catch (WebException webException) {
                        // log details
                        HandleWebException(asyncRequest.Url, webException);

                        // determine if we should reload
                        reloading = ShouldRetryRequest(webException, asyncRequest.AttemptNumber, asyncRequest.SafeToRetryAfterTimeout);
                    }
                    catch (System.Exception ex) {
                        Log.Error("WebRequest has failed for the url" + asyncRequest.Url, ex);
                    }
                }

                // sleep a second before reload
                if (reloading) {
                    Thread.Sleep(SleepMSec);
                }

            } while (reloading);
        }

        /// <summary>
        /// Wait for async result by waiting on completion latch.  If completion latch handle is signaled, return.  
        /// Otherwise, prompt for a timeout action.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="asyncRequest"></param>
        private static void WaitForAsyncResult<T>(WebClientAsyncRequest<AsyncEventArgsGeneric<T>> asyncRequest) where T : new() {

            // The latch is set by the completion handler; if it is still unset after Timeout, the
            // timeout path runs even though the upload may finish later.
            bool waitResult = asyncRequest.CompletionLatch.WaitOne(asyncRequest.Timeout);
            if (!waitResult) {
                lock (asyncRequest) {
                    if (asyncRequest.AwaitedProxy == null) {
                        return;
                    }
                    asyncRequest.AwaitedProxy = null;
                }
                // if no reponse in timeout period, attempt timeout processing
                PostRequestTimeoutHandler<T>(asyncRequest);
            }
        }

        /// <summary>
        /// Handles the async result of the web operation, updates the client if there were errors
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sender">sender</param>
        /// <param name="args">async result arguments</param>
        private static void PostRequestCompletedEventHandler<T>(object sender, UploadDataCompletedEventArgs args) where T : new() {
            // Runs on the WebClient completion thread, not the UI thread, which is why the result
            // is marshalled through EventDispatcher.
            Log.Info(string.Format("PostRequestCompletedEventHandler for type({0}) entered", typeof(T)));

            // get async request state
            WebClientAsyncRequest<AsyncEventArgsGeneric<T>> asyncRequest = args.UserState as WebClientAsyncRequest<AsyncEventArgsGeneric<T>>;

            // check for missing result
            if (asyncRequest == null) {
                // Without the request state there is no latch to set and no handler to call, so
                // the caller is never notified.
                Log.Error(string.Format("Async result was null for {0}", typeof(T)), args.Error);
                return;
            }

            lock (asyncRequest) {
                if (!ReferenceEquals(asyncRequest.AwaitedProxy, sender)) {
                    Log.Info(string.Format("Ignoring reply for type({0}) that arrived after its wait ended", typeof(T)));
                    return;
                }
                asyncRequest.AwaitedProxy = null;
            }

            // signal completion
            asyncRequest.CompletionLatch.Set();

            // process result            
            AsyncEventArgsGeneric<T> eventArgs;
            try {

                // Reload the data if possible.
                if (args.Error != null) {
                    // On error, a retry is tried first; only when no retry happens does the caller
                    // get the error.
                    Log.Error(string.Format("Failed to complete get async result for {0} (A)", typeof(T)), args.Error);
                    
                    // Check for valid reload operation, and reload if one is available.
                    WebException asyncWebException = args.Error as WebException;
                    if (asyncWebException != null) {
                        // determine if we should reload
                        bool reloading = ShouldRetryRequest(asyncWebException, asyncRequest.AttemptNumber, asyncRequest.SafeToRetryAfterTimeout);
                        if (reloading) {
                            // reload
                            Thread.Sleep(SleepMSec);
                            try {
                                // A restart reuses this request, so its latch is already set from
                                // this attempt.
                                CreatePostWebRequestAsync(asyncRequest, asyncRequest.AuthRequired);
                            }
                            catch (System.Exception reloadEx) {
                                Log.Error(string.Format("Failed to re-invoke async request for type({0})", typeof(T)), reloadEx);
                            }
                            // inovke can't cancel the reload
                            return;
                        }
                    }
                }

                // clear artifacts from previous responses, deserialize result
                eventArgs = new AsyncEventArgsGeneric<T> {
                    ResultData = DeserializeData<T>(args.Result),
                    Cancled = args.Cancelled,
                    Error = args.Error
                };
            }
            catch (System.Exception ex) {
                // Covers deserialization failures too: the caller gets default(T) with the
                // exception as Error.
                Log.Error(string.Format("Failed to complete get async result for {0} (B)", typeof(T)), ex);

                eventArgs = new AsyncEventArgsGeneric<T> {
                    ResultData = default(T),
                    Cancled = args.Cancelled,
                    Error = ex
                };
            }

            // invoke handler
            if (asyncRequest.AsyncCompletedUIEventHandler != null) {
                // Invoke blocks this thread until the UI handler finishes.
                asyncRequest.EventDispatcher.Invoke(asyncRequest.AsyncCompletedUIEventHandler, new object[] { null, eventArgs });
            }

            Log.Info(string.Format("AsyncCompletedEventHandler for type({0}) exited", typeof(T)));
        }

        /// <summary>
        /// 
        /// Handles the web request timeout by prompting the user to retry if it is safe to retry.
        /// 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="asyncRequest"></param>
        private static void PostRequestTimeoutHandler<T>(WebClientAsyncRequest<AsyncEventArgsGeneric<T>> asyncRequest) where T : new() {
            Log.Info(string.Format("PostRequestTimeoutHandler for type({0}) entered", typeof(T)));

            // determine if we should reload
            bool reloading = asyncRequest.SafeToRetryAfterTimeout && PromptForNetworkError();
            if (reloading){
                //User has requested retry... Sleep then reload.
                Thread.Sleep(SleepMSec);
                try {
                    // A new waiter starts on a fresh thread; a late reply to the earlier attempt is
                    // ignored.
                    CreatePostWebRequestAsync(asyncRequest, asyncRequest.AuthRequired);
                }catch (System.Exception ex){
                    Log.Error(string.Format("Failed to re-invoke async request for type({0})", typeof(T)), ex);
                }
            } else {
                Log.Error(string.Format("Timed out waiting for async result for {0}", typeof(T)));
                AsyncEventArgsGeneric<T> timeoutEventArgs = new AsyncEventArgsGeneric<T> {
                    ResultData = default(T),
                    Cancled = false,
                    Error = new System.TimeoutException()
                };

                if (asyncRequest.AsyncCompletedUIEventHandler != null) {
                    // Result is default(T) with a TimeoutException so the UI can tell a timeout
                    // from a server error.
                    asyncRequest.EventDispatcher.Invoke(asyncRequest.AsyncCompletedUIEventHandler, new object[] { null, timeoutEventArgs });
                }                
            }

            Log.Info(string.Format("AsyncCompletedEventHandler for type({0}) exited", typeof(T)));
        }

        /// <summary>
        /// 
        /// Adds the protocol version header to all outgoing requests
        /// to communicate the version of the software we are using to
        /// communicate with the server.
        /// 
        /// </summary>
        /// <param name="proxy"></param>
        private static void AddProtocolVersionHeader(WebClient proxy) {

            // Sent on every request path in this class.
            proxy.Headers["x-cb-protocol-version"] = "1.0";
        }

        /// <summary>
        /// Deserializes http results to object instance
        /// </summary>
        private static T DeserializeData<T>(byte[] data) {
            T obj = default(T);

            // Null or zero-length input skips the serializer, whose behaviour on empty input is
            // never exercised.
            if (data != null && data.Length > 0) {
                using (MemoryStream stream = new MemoryStream(data)) {
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                    obj = (T)serializer.ReadObject(stream);
                }
            }

            return obj;
        }

        /// <summary>
        /// Handle WebExceptions
        /// </summary>
        /// <param name="url">Url of the request</param>
        /// <param name="ex">WebException</param>
        private static void HandleWebException(string url, WebException ex) {
            // No response means a transport failure such as DNS, connection or timeout, so there
            // is no status to log.
            if (ex.Response == null) {
                Log.Error(string.Format("WebException has occurred while accessing {0}", url), ex);
                return;
            }
            HttpWebResponse response = ex.Response as HttpWebResponse;

            WebErrorInfo info = null;
            if(response != null) {
                // Only 401 and 403 bodies are parsed, to look for a credentials error code.
                if(response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized) {
                    try {
                        using(Stream stream = response.GetResponseStream()) {
                            if(stream != null) {
                                info = WebErrorInfo.DeserializeErrorInfo(stream);
                            }
                        }
                    }catch(System.Exception ex2) {
                        Log.Warn(string.Format("Could not parse response body for {0}, details will not be logged", url), ex2);
                    }
                    if(info != null && string.Equals("InvalidCredentials", info.ErrorCode, System.StringComparison.InvariantCultureIgnoreCase) ) {
                        Log.Warn("Removing credentials from cache due to an InvalidCredential error response.");
                        // Cached credentials are cleared so later requests do not keep sending
                        // rejected ones.
                        ApplicationContext.Instance.RemoveCredentials();
                    }
                }
            }
            // The casts assume an HTTP response; any other WebResponse type would throw
            // InvalidCastException here.
            Log.Error(string.Format("WebException has occurred while accessing {0}: Status Code={1}, Status Description={2}, ErrorInfo:{3}",
                url, ((HttpWebResponse)ex.Response).StatusCode, ((HttpWebResponse)ex.Response).StatusDescription, info));
        }

        /// <summary>
        /// Determine if we should retry
        /// </summary>
        /// <param name="ex">The exception.</param>
        /// <param name="attemptNumber">Count of retry attempts.</param>
        /// <param name="safeToRetryAfterTimeout">whether or not it's safe to retry after a timeout</param>
        /// <returns>
        /// true if the request failed in a way that indicates retry is needed, false otherwise
        /// </returns>
        /// <comment> 
        /// The bool for whether or not it is safe to retry a request must be specified EXPLICITLY when
        /// the caller decides to make and async request, if the caller does not want to retry, the retries
        /// will just not happen.
        /// </comment>
        private static bool ShouldRetryRequest(WebException ex, int attemptNumber, bool safeToRetryAfterTimeout) {

            // Timeouts skip the attempt counter and ask the user every time, and only when the
            // request is safe to repeat.
            if (ex.Status == WebExceptionStatus.Timeout){
                //This was a timeout, we want to have a longer, less complex retry cycle.
                return safeToRetryAfterTimeout && PromptForNetworkError();
            }

            // after retry count has been reached, see if the web server is up
            bool isFinalRetryAttempt = attemptNumber % WebRequestHelper.RetryCount == 0;

            // maybe no web exception
            if (ex.Response == null) {
                // prompt retry? if user says no, don't retry
                return !isFinalRetryAttempt || PromptForNetworkError();
            }

            HttpWebResponse response = ex.Response as HttpWebResponse;
            if (response != null) {
                switch (response.StatusCode) {
                    // 402 leaves the switch and falls through to no retry.
                    case HttpStatusCode.PaymentRequired:
                    break;

                    // no retry - issue on the client
                    case HttpStatusCode.BadRequest:
                    // These client-side errors would fail the same way again, so they never retry.
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    return false;

                    // retry on internal server error and service unavailable
                    case HttpStatusCode.InternalServerError:
                    // Server faults retry silently twice per cycle, then ask the user.
                    case HttpStatusCode.ServiceUnavailable:
                    // prompt retry? if user says no, don't retry
					return !isFinalRetryAttempt || PromptForServerError();
                }
            }

            // Any other status, and any response that is not HTTP, is not retried.
            return false;
        }

        /// <summary>
        /// Handle errors due to connection issues.
        /// </summary>
        /// <returns>True is operation supports retry, false otherwise</returns>
        private static bool PromptForNetworkError() {
            // Blocks the calling thread until the user answers; true means retry.
            bool retry = AgentApplicationContext.Instance.PromptUserForRetry(Resources.Resources.ConnectionError, Resources.Resources.Error_Retry_NetworkOutage);
            return retry;
        }

        /// <summary>
        /// Handle errors due to server issues.
        /// </summary>
        /// <returns>True is operation supports retry, false otherwise</returns>
        private static bool PromptForServerError() {
            // Same prompt as for network errors, but with the service-outage message.
            return AgentApplicationContext.Instance.PromptUserForRetry(Resources.Resources.ConnectionError, Resources.Resources.Error_Retry_ServiceOutage);
        }
    }
}
