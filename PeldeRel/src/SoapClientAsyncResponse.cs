using System;
using System.Windows.Threading;

namespace PeldeRel
{
    /// <summary>
    /// Encapsulates the information necessary to
    /// provide call back asynchronious
    /// response.
    /// </summary>
    /// <typeparam name="T">Type sent to the event handler (event args)</typeparam>
    class SoapClientAsyncResponse<T>
        where T : EventArgs
    {
        /// <summary>
        /// Provides the dispatcher that needs to be 
        /// bussy by the response handler of the async response.
        /// </summary>
        public Dispatcher EventDispatcher { get; set; }

        /// <summary>
        /// Provides the link (UI thread code) to be
        /// execerised by the provided dispatcher.
        /// </summary>
        public EventHandler<T> AsyncCompletedUIEventHandler { get; set; }
    }
}
