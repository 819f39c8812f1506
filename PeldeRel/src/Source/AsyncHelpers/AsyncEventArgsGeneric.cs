namespace PeldeRel.Source.AsyncHelpers
{
    /// <summary>
    /// Result of an async operation with its data; read ResultData only when not cancelled and
    /// Error is null.
    /// </summary>
    public class AsyncEventArgsGeneric<T> : AsyncEventArgs
    {
        public AsyncEventArgsGeneric() : base(false)
        {
        }

        public T ResultData { get; set; }
    }
}
