using System;
using System.Windows.Threading;
using PeldeRel.Source.AsyncHelpers;
using System.Net;
using System.Text.RegularExpressions;
using PeldeRel.Source.SOAP.Protocol;
using System.Web.Services.Protocols;
using PeldeRel.Source;
using System.ComponentModel;
using PeldeRel;

    public partial class UIRequestHandler
    {
        /// <summary>
        /// An override implementation so we could exam every response and save the received cookies
        /// When new process is started and run the application it supply a "state-less" nature.
        /// Anytime the process re-starts it will create a new "server-side" session. 
        /// This is not the behavior and the started process need to continue previously started protocol batches
        /// A measure could be to read receive this cookie and re-supply it (by-passing .Net)
        /// This was the reason for this override
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The cast below assumes the service is reached over HTTP. Any other response type
            // makes it throw.
            WebResponse returnWebResponse = base.GetWebResponse(request);
            HttpWebResponse httpWebResponse = (HttpWebResponse)returnWebResponse;
            string setCookie = httpWebResponse.GetResponseHeader("Set-Cookie"); // reading the cookies we received
            // Cookies are stored only when the status is not 500. The response itself is returned
            // unchanged in every case.
            if (httpWebResponse.StatusCode != HttpStatusCode.InternalServerError)
            {
                // The container is created lazily on the first response that carries a usable
                // status, and the same container is then reused for every following request.
                if (null == this.CookieContainer)
                {
                    this.CookieContainer = new CookieContainer();
                }
                // Each match skips leading whitespace, takes a name up to the first '=', a value up to the next ';' or ',', then
                // skips attributes to the following ','. So "sid=abc; path=/, lang=en; path=/"
                // yields sid=abc and lang=en. An attribute containing a comma, such as an expires
                // date, ends the skip early, and its remainder is read as the next match.
                string pattern = @"\s*(?<name>[^=]+)=(?<val>[^;,]+)[^,]*,?";
                MatchCollection mc = Regex.Matches(setCookie, pattern);
                foreach (Match m in mc)
                {
                    string cookieName = m.Groups["name"].ToString();
                    // A name that is reserved ('$') or holds a separator or whitespace stops the
                    // whole loop, not just this match, so any cookies later in the header are not
                    // stored either.
                    if (cookieName.StartsWith("$") || cookieName.Contains("=") || cookieName.Contains(";") || cookieName.Contains(",") || cookieName.Contains(" ") || cookieName.Contains("\n") || cookieName.Contains("\t")) break;
                    string cookieVal = m.Groups["val"].ToString();
                    // Each stored cookie is rebound to path "/" and host "localhost", whatever
                    // attributes the server sent, so it is resent on every later call to the local
                    // service.
                    Cookie cookieSend = new Cookie(cookieName, cookieVal, "/", "localhost");
                    this.CookieContainer.Add(cookieSend);                       // supply the cookie for the next request
                }
            }
            return returnWebResponse;
        } // protected override WebResponse GetWebResponse(WebRequest request)

        /// <summary>
        /// Mutual code factory for the async completed event handlers
        /// </summary>
        private static void AgentSoapAsyncCompletedEventHandler<T>(
            T resultData,
            AsyncCompletedEventArgs e,
            string loggingContext)
        {
            // Extract the UserState object given to us in the async call args
            var sender = e.UserState as SoapClientAsyncResponse<AsyncEventArgsGeneric<T>>;

            try
            {
                // Sanity checks
                if (e.Error != null)
                {
                    Log.Error(String.Format("Failed to complete {0} asynchroniusly (A)", loggingContext), e.Error);
                    if ((sender != null) && (sender.AsyncCompletedUIEventHandler != null))
                    {
                        var eventArgs =
                            new AsyncEventArgsGeneric<T>
                            {
                                Cancled = e.Cancelled,
                                Error = e.Error,
                                ResultData = default(T)
                            };

                        // Invoke runs synchronously on the dispatcher's thread, so the UI handler
                        // has finished before this method returns. The sender argument given to it
                        // is always null.
                        sender.EventDispatcher.Invoke(sender.AsyncCompletedUIEventHandler, new object[] { null, eventArgs });
                    }
                    return;
                }

                AsyncEventArgsGeneric<T> currArgs;
                // A cancelled call carries default(T) and no error, even when resultData holds a
                // value.
                if (!e.Cancelled)
                {
                    currArgs =
                        new AsyncEventArgsGeneric<T>
                        {
                            Cancled = false,
                            Error = null,
                            ResultData = resultData,
                        };
                }
                else
                {
                    currArgs =
                        new AsyncEventArgsGeneric<T>
                        {
                            Cancled = e.Cancelled,
                            Error = null,
                            ResultData = default(T)
                        };
                }

                Log.Debug(String.Format("Completeed {0} asynchroniusly", loggingContext));
                // Unlike the error paths, this call does not check sender or its handler for null.
                // A missing one throws, and that exception is reported through the catch block
                // below.
                sender.EventDispatcher.Invoke(sender.AsyncCompletedUIEventHandler, new object[] { null, currArgs });
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("Failed to complete {0} asynchroniusly (B)", loggingContext), ex);
                // The handler is invoked again from here, so an exception thrown by the UI handler
                // itself is delivered to it a second time, now as Error.
                if ((sender != null) && (sender.AsyncCompletedUIEventHandler != null))
                {
                    var failedArgs =
                        new AsyncEventArgsGeneric<T>
                        {
                            Cancled = e.Cancelled,
                            Error = ex,
                            ResultData = default(T)
                        };

                    sender.EventDispatcher.Invoke(sender.AsyncCompletedUIEventHandler, new object[] { null, failedArgs });
                }
            }
        } // AgentSoapAsyncCompletedEventHandler<T>


        /// <summary>
        /// Log this event
        /// </summary>
        public static void ValidateTechIdAndPasswordEventHandler(object sender, ValidateTechIdAndPasswordCompletedEventArgs e)
        {
            Log.Debug("ValidateTechIdAndPasswordEventHandler entering");

            // The status stays Pending unless the call completed without error or cancellation and
            // the result does not report failure.
            var deviceStatus = Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.Pending;

            // Parse the results
            if ((e.Error == null) && (!e.Cancelled))
            {
                AuthenticationResultType authResult = AuthenticationResultType.CreateFromSoapInt(e.Result);
                if (authResult.Failed())
                {
                    // This sets the same value as the default. It keeps the failure mapping
                    // explicit beside the success branch.
                    deviceStatus = Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.Pending;
                }
                else
                {
                    deviceStatus = Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.Active;
                }
            }

            // The original e is passed on, so error and cancel flags reach the UI unchanged, while
            // the result becomes a DeviceStatus instead of the raw SOAP integer.
            AgentSoapAsyncCompletedEventHandler(deviceStatus, e, "ValidateTechIdAndPassword");
            Log.Debug("ValidateTechIdAndPasswordEventHandler exiting");
        } // ValidateTechIdAndPasswordEventHandler(object sender, ValidateTechIdAndPasswordCompletedEventArgs e)

        public UIRequestHandler()
        {
            // The agent service is reached on the local machine only. This host also has to match
            // the "localhost" domain given to stored cookies, or they would not be resent.
            this.Url = "http://localhost:16386/";
        }

#if false
        // These events repeat the ones declared in UIRequestHandler.Events.cs, and the backing fields their
        // accessors name exist nowhere; left out of the build like the event-only pieces.
        public event KeepAliveCompletedEventHandler KeepAliveCompleted
        {
            // Each public event only forwards to its private backing delegate. Subscribers added
            // here are raised wherever that field is invoked.
            add { bo += value; }
            remove { bo -= value; }
        }

        public event RegisterCompletedEventHandler RegisterCompleted
        {
            add { bp += value; }
            remove { bp -= value; }
        }

        public event IsAnyProtocolActivityInProgressCompletedEventHandler IsAnyProtocolActivityInProgressCompleted
        {
            add { bq += value; }
            remove { bq -= value; }
        }

        public event GetTransferTypeCompletedEventHandler GetTransferTypeCompleted
        {
            add { br += value; }
            remove { br -= value; }
        }

        public event IsRegisteredCompletedEventHandler IsRegisteredCompleted
        {
            add { bs += value; }
            remove { bs -= value; }
        }

        public event GoodByeCompletedEventHandler GoodByeCompleted
        {
            add { bt += value; }
            remove { bt -= value; }
        }

        public event GetProductCodeCompletedEventHandler GetProductCodeCompleted
        {
            add { bu += value; }
            remove { bu -= value; }
        }

        public event IsWelcomeNeededCompletedEventHandler IsWelcomeNeededCompleted
        {
            add { bv += value; }
            remove { bv -= value; }
        }

        public event GetMessagesCompletedEventHandler GetMessagesCompleted
        {
            add { bw += value; }
            remove { bw -= value; }
        }

        public event GetPermissionSettingsCompletedEventHandler GetPermissionSettingsCompleted
        {
            add { bx += value; }
            remove { bx -= value; }
        }

        public event SetPermissionSettingsCompletedEventHandler SetPermissionSettingsCompleted
        {
            add { bz += value; }
            remove { bz -= value; }
        }

        public event GetRegisterInstallSettingsCompletedEventHandler GetRegisterInstallSettingsCompleted
        {
            add { ca += value; }
            remove { ca -= value; }
        }

        public event SetRegisterInstallSettingsCompletedEventHandler SetRegisterInstallSettingsCompleted
        {
            add { cb += value; }
            remove { cb -= value; }
        }

        public event GetEMOSettingsCompletedEventHandler GetEMOSettingsCompleted
        {
            add { cc += value; }
            remove { cc -= value; }
        }

        public event SetNotesIDPasswordCompletedEventHandler SetNotesIDPasswordCompleted
        {
            add { cd += value; }
            remove { cd -= value; }
        }

        public event GetNotesUserIDCompletedEventHandler GetNotesUserIDCompleted
        {
            add { ce += value; }
            remove { ce -= value; }
        }

        public event Is64BitOutlookClientInstalledCompletedEventHandler Is64BitOutlookClientInstalledCompleted
        {
            add { cf += value; }
            remove { cf -= value; }
        }

        public event SetOutlookPasswordCompletedEventHandler SetOutlookPasswordCompleted
        {
            add { cg += value; }
            remove { cg -= value; }
        }

        public event ValidateNotesIDPasswordCompletedEventHandler ValidateNotesIDPasswordCompleted
        {
            add { ch += value; }
            remove { ch -= value; }
        }

        public event ValidateOutlookPasswordCompletedEventHandler ValidateOutlookPasswordCompleted
        {
            add { ci += value; }
            remove { ci -= value; }
        }

        public event GetEMOOutlookPSTpasswordsCompletedEventHandler GetEMOOutlookPSTpasswordsCompleted
        {
            add { cj += value; }
            remove { cj -= value; }
        }

        public event IsSyncRequiredCompletedEventHandler IsSyncRequiredCompleted
        {
            add { ck += value; }
            remove { ck -= value; }
        }
#endif
    } // UIRequestHandler
