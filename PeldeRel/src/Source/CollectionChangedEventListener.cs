/*
 * Adapts a plain collection-changed handler to the weak event listener interface. The constructor
 * rejects a null source or handler and stores both, and ReceiveWeakEvent forwards every delivered
 * event to that handler.
 */
using System;
using System.Collections.Specialized;
using System.Windows;

namespace PeldeRel.Source
{
    internal class CollectionChangedEventListener : IWeakEventListener
    {
        private readonly NotifyCollectionChangedEventHandler handler;

        private readonly INotifyCollectionChanged source;

        public CollectionChangedEventListener(INotifyCollectionChanged source, NotifyCollectionChangedEventHandler handler)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (handler == null)
                throw new ArgumentNullException("handler");

            this.source = source;
            this.handler = handler;
        }

        public INotifyCollectionChanged Source
        {
            get { return source; }
        }

        public NotifyCollectionChangedEventHandler Handler
        {
            get { return handler; }
        }

        #region IWeakEventListener Members

        /// <summary>
        /// Casts the arguments to NotifyCollectionChangedEventArgs, so this listener should only be
        /// registered for collection-changed events; other argument types throw
        /// InvalidCastException. Returning true tells the calling manager the event was handled.
        /// </summary>
        public bool ReceiveWeakEvent(Type managerType, Object sender, EventArgs e)
        {
            handler(sender, (NotifyCollectionChangedEventArgs)e);
            return true;
        }

        #endregion
    }
}
