/*
 * Event data for an asynchronous operation, reporting whether it was cancelled and, optionally,
 * the exception it ended with.
 */
using System;

namespace PeldeRel.Source.AsyncHelpers
{
    public class AsyncEventArgs : EventArgs
    {
        public AsyncEventArgs(bool cancled, Exception error = null)
        {
            Error = error;
            Cancled = cancled;
        }

        public Exception Error { get; set; }
        public bool Cancled { get; set; }
    }
}
