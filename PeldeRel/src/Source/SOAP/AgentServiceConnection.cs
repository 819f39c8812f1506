using log4net;
using System;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Web.Services.Protocols;

namespace PeldeRel.Source.SOAP
{
  /// <summary>
  /// Handles SOAP communication with the Agent
  /// </summary>
  public class AgentServiceConnection : IDisposable
  {
    /// <summary>
    /// Number of retries before the UI starts displaying a "waiting for svc" spinner
    /// </summary>
    private const int RetriesBeforeSpin = 2;

    /// <summary>
    /// Number of retries for UI-to-Agent SOAP connections attempts
    /// </summary>
    private const int RetriesBeforeQuit = 120;

    /// <summary>
    /// Milliseconds to sleep between retries, if Agent service unavailable
    /// </summary>
    private const int SleepMSec = 1000;

    /// <summary>
    /// The UI will send a keep alive request every 10 minutes.
    /// </summary>
    private const int KeepAliveInterval = 600000;  //10 minutes
    private static readonly ILog Log = LogManager.GetLogger(typeof(AgentServiceConnection));
    /// <summary>
    /// Shared by every instance, so the spinner count below is guarded by one lock across
    /// connections even though the count itself is per instance.
    /// </summary>
    private static readonly object WaitingSpinnerLock = new Object();

    public UIRequestHandler ServiceStub;
    /// <summary>
    /// Counts callers currently waiting; the spinner starts on the 0 to 1 step and stops on the 1
    /// to 0 step.
    /// </summary>
    private int _waitingSpinnerCount;
    private Thread _keepAliveThread;


    /// <summary>
    /// Constructor
    /// </summary>
    public AgentServiceConnection()
    {
      // DefaultCredentials sends the logged-on user's identity; the cookie container keeps session
      // cookies between calls on this stub.
      ServiceStub = new UIRequestHandler()
      {
        CookieContainer = new CookieContainer(),
        PreAuthenticate = true,
        AllowAutoRedirect = true,
        Credentials = CredentialCache.DefaultCredentials
      };
    }

    /// <summary>
    /// Kill the keep alive thread
    /// </summary>
    public void KillKeepAlive()
    {
      // Null when LaunchKeepAliveThread was never called, so killing is a no-op then.
      if (_keepAliveThread != null)
      {
        _keepAliveThread.Abort();
      }
    }

    /// <summary>
    /// From: IDisposable
    /// Clean up any resources being used.
    /// </summary>
    public void Dispose()
    {
      ServiceStub.Dispose();
    }

    /// <summary>
    /// Method for making SOAP calls from the UI to the middleware service with 
    /// automatic reconnect functionality.  Keeps trying every second until the retry limit is reached
    /// </summary>
    /// <returns></returns>
    /// <typeparam name="T"></typeparam>
    /// <param name="callback">custom delegate for accessing the web service stub instance</param>
    /// <param name="returnExceptions">Whether or not to return exceptions to the caller.  If false, the service will shutdown without an exception being returned 
    ///  to the caller  (used by Sync (FSFeed)requests that don't have a reply)</param>
    /// <param name="autoRetry">Whether or not to automatically retry when we get an exception obtaining connection</param>
    /// The custom delegate is invoked and passed the result valie T and requestHandler (the instance of the SOAP call)
    public SoapOperationResult<T> ExecuteSoapCall<T>(AgentServiceDelegate<T> callback, bool returnExceptions = false, bool autoRetry = true)
    {
      // A null callback is treated as fatal: the whole app is stopped, not just this call failed.
      if (callback == null)
      {
        Log.Error("Invalid parameter, callback can't be null");
        ShutdownApp("ExecuteSoapCall");
        return new SoapOperationResult<T>(SoapOperationResultCode.Failure, default(T));
      }

      // Attempts are counted from 1, so with RetriesBeforeQuit = 120 and SleepMSec = 1000 the loop
      // waits about two minutes before giving up.
      int retryCount = 1;
      bool isSpinnerDisplayed = false;

      try
      {
        // With autoRetry false only the first attempt runs; a WebException then falls through to
        // the shutdown after the loop.
        while (retryCount <= RetriesBeforeQuit && (autoRetry || retryCount == 1))
        {
          try
          {
            Log.Debug(string.Format("Executing SOAP method {0} attempt #{1}", callback.Method, retryCount));
            var returnValue = callback();
            Log.Debug(string.Format("Completed SOAP method {0} attempt #{1}", callback.Method, retryCount));
            return new SoapOperationResult<T>(SoapOperationResultCode.Success, returnValue);
          }
          catch (SoapException soapEx)
          {
            // some errors have detail, so check for this now
            if (soapEx.Detail != null && soapEx.Detail.InnerXml == "SOAP Authentication Failure")
            {
              Log.Warn("SoapException: Authentication failure, retry attempt # " + retryCount, soapEx);
              // Authentication failures are retried rather than returned; the flag is left for the
              // stub to act on before the next attempt.
              UIRequestHandler.NeedSharedSecret = true;
            }
            else
            {
              // Return an error since the service returned a SOAP error
              if (returnExceptions)
              {
                Log.Error("SoapException: The request reached the server computer, but was not processed successfully", soapEx);
                // Only this path returns a SOAP error to the caller without stopping the app.
                return new SoapOperationResult<T>(SoapOperationResultCode.SoapFailure, default(T));
              }
              Log.Error("SoapException: The request reached the server computer, but was not processed successfully", soapEx);
              ShutdownApp("ExecuteSoapCall got SoapFailure, returnExceptions=false.", soapEx);
              return new SoapOperationResult<T>(SoapOperationResultCode.SoapFailure, default(T));
            }
          }
          // something wrong with the communication path
          catch (WebException webEx)
          {
            // Web exceptions covers:  ProtocolViolationException, WebException (broken network connection), and UriFormatException.  The UI can't handle
            // any of these except WebException which means the service is down (or in the process of coming back up).  If we don't catch these
            // exceptions, soap connection attempts will continue forever.
            // 
            Log.Warn("WebException: The agent service is down or connection refused.", webEx);
            // The spinner appears from the third attempt on (RetriesBeforeSpin = 2), and only once
            // per call; the finally block removes it.
            if (!isSpinnerDisplayed && (retryCount > RetriesBeforeSpin))
            {
              DisplayWaitingSpinner();
              isSpinnerDisplayed = true;
            }
          }
          catch (InvalidOperationException ex)
          {
            // Caught before the general handler since InvalidOperationException is more specific;
            // both stop the app.
            Log.Error("InvalidOperationException: Internal problem attempting SOAP call, shutting down.", ex);
            ShutdownApp("ExecuteSoapCall got InvalidOperationException.", ex);
            return new SoapOperationResult<T>(SoapOperationResultCode.Failure, default(T));
          }
          catch (Exception e)
          {
            Log.Error(string.Format("Exception: Exception executing SOAP method: {0}", callback.Method), e);
            ShutdownApp("ExecuteSoapCall got an unexpected Exception.", e);
            return new SoapOperationResult<T>(SoapOperationResultCode.Failure, default(T));
          }

          // prepare for next attempt
          Thread.Sleep(SleepMSec);
          // Reached only after an authentication failure or a WebException; every other outcome
          // has already returned.
          retryCount++;
        }

        Log.Error("Failed to reach the agent after multiple attempts.");
        // The retry budget is spent, so the app stops even though a Failure result is also
        // returned.
        ShutdownApp("ExecuteSoapCall couldn't reach SOAP service.");
        return new SoapOperationResult<T>(SoapOperationResultCode.Failure, default(T));
      }
      finally
      {
        // Runs on every exit, including returns from inside the catch blocks, so each displayed
        // spinner is matched by one removal.
        if (isSpinnerDisplayed)
        {
          RemoveWaitingSpinner();
        }
      }
    }

    private void DisplayWaitingSpinner()
    {
      lock (WaitingSpinnerLock)
      {
        if (_waitingSpinnerCount == 0)
        {
          AgentApplicationContext.Instance.StartWaiting();
        }
        _waitingSpinnerCount++;
      }
    }

    private void RemoveWaitingSpinner()
    {
      lock (WaitingSpinnerLock)
      {
        // Must only run after a matching DisplayWaitingSpinner, otherwise the count goes negative
        // and the spinner never stops.
        _waitingSpinnerCount--;
        if (_waitingSpinnerCount == 0)
        {
          AgentApplicationContext.Instance.StopWaiting();
        }
      }
    }

    private void ShutdownApp(string reason, Exception ex = null)
    {
      Log.Error("Shutting down app: " + reason, ex);
      AgentApplicationContext.Instance.Stop();
    }

    /// <summary>
    /// Sends a keep alive message to the service on a separate thread.  If there is no connection up, it will be restored.
    /// This thread is needed because we don't have access to the main Agent thread.  Using a call to the Agent (SetState) would reset m_timeArray in the agent.  Since the
    /// UI always checks the UI only when a new request is made, if no request is initiated for a while (e.g. inactivity), the agent and UI will disconnect. So, a heartbeat is
    /// needed between them.
    /// </summary>
    public void LaunchKeepAliveThread()
    {
      _keepAliveThread = new Thread(() =>
      {
        try
        {
          while (true)
          {
            Log.Debug("Sending keep alive request.");
            // Any exception here other than an abort ends the loop for good; no further
            // keep-alives are sent after that.
            ServiceStub.KeepAlive();
            Thread.Sleep(KeepAliveInterval);
          }
        }
        catch (ThreadAbortException)
        {
          Log.Info("Shutting down KeepAlive thread.");
        }
        catch (Exception e)
        {
          Log.Error(e);
        }
      });

      // Background so the thread does not keep the process alive on exit.
      _keepAliveThread.IsBackground = true;
      _keepAliveThread.Start();
    }
  }

}
