using System;
using System.Net;
using System.Threading;
using System.Windows.Threading;

namespace PeldeRel
{
    /// <summary>
    /// Encapsulates one asynchronous web request: what to send, how long
    /// to wait, and where to deliver the response.
    /// </summary>
    /// <typeparam name="T">Type sent to the event handler (event args)</typeparam>
    class WebClientAsyncRequest<T>
        where T : EventArgs
    {
        private readonly ManualResetEvent _completionLatch = new ManualResetEvent(false);

        /// <summary>
        /// Address the payload is posted to.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Bytes of the request body.
        /// </summary>
        public byte[] Payload { get; set; }

        /// <summary>
        /// Whether an authentication header is added to the request.
        /// </summary>
        public bool AuthRequired { get; set; }

        /// <summary>
        /// Provides the dispatcher that needs to be 
        /// bussy by the response handler of the async response.
        /// </summary>
        public Dispatcher EventDispatcher { get; set; }

        /// <summary>
        /// Whether the request may be sent again after it timed out.
        /// </summary>
        public bool SafeToRetryAfterTimeout { get; set; }

        /// <summary>
        /// How long to wait for the response before the timeout handling runs.
        /// </summary>
        public TimeSpan Timeout { get; set; }

        /// <summary>
        /// Provides the link (UI thread code) to be
        /// execerised by the provided dispatcher.
        /// </summary>
        public EventHandler<T> AsyncCompletedUIEventHandler { get; set; }

        /// <summary>
        /// Number of attempts made so far; it keeps counting across retries.
        /// </summary>
        public int AttemptNumber { get; set; }

        /// <summary>
        /// The client of the attempt still awaiting a reply; null once that reply arrived or its
        /// wait ended. Guarded by a lock on this request.
        /// </summary>
        public WebClient AwaitedProxy { get; set; }

        /// <summary>
        /// Set once a response (or an error) has arrived. It stays set.
        /// </summary>
        public ManualResetEvent CompletionLatch
        {
            get { return _completionLatch; }
        }
    }
}
