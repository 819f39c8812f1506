/*
 * Forwards an application context's credential events (requested, added, removed) to the window's
 * UI thread. Each event is marshalled with Dispatcher.Invoke to a virtual handler. The base
 * handlers and the base AppContext do nothing, so subclasses must override them.
 */
#region APIs

using System;
using System.Windows;
using System.Windows.Threading;
using PeldeRel.Presentation.Controls;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using log4net;

#endregion

namespace PeldeRel.Controls
{
    public class LorronoWindowCachedCredentials : LorronoWindow
    {
        /// <summary>
        /// Subclasses must call this after overriding AppContext; with the base getter it returns
        /// null, and subscribing through it throws NullReferenceException.
        /// </summary>
        protected void InitializeCachingEventHandlers()
        {
            // Caching Event Handler
            AppContext.RequestingCredentialsEvent += ContextRequestingCredentialsEvent;
            AppContext.CredentialsAddedEvent += AppContextCredentialsAddedEvent;
            AppContext.CredentialsRemovedEvent += AppContextCredentialsRemovedEvent;
        }

        #region Event Handlers

        private void AppContextCredentialsRemovedEvent(object sender, CredentialsRemovedEventArgs e)
        {
            // Dispatcher.Invoke is synchronous: the thread that raised the event waits until the
            // handler finishes on the UI thread.
            Dispatcher.Invoke(new Action<CredentialsRemovedEventArgs>(RemoveCredentialsHandler),
                new object[] {e});
        }

        private void AppContextCredentialsAddedEvent(object sender, CredentialsAddedEventArgs e)
        {
            // Only the Credentials object from the event arguments is passed on to the handler.
            Dispatcher.Invoke(new Action<Credentials>(UserLoggedInEventHandler), new object[] {e.Credentials});
        }

        private void ContextRequestingCredentialsEvent(object sender, CredentialEventArgs e)
        {
            Dispatcher.Invoke(DispatcherPriority.Normal, new Action<CredentialEventArgs>(RetrieveCredentialsHandler),
                e);
        }

        #endregion

        #region Protected Methods

        protected virtual void RemoveCredentialsHandler(CredentialsRemovedEventArgs e)
        {
        }

        protected virtual void UserLoggedInEventHandler(Credentials credentials)
        {
        }

        protected virtual void RetrieveCredentialsHandler(CredentialEventArgs e)
        {
        }

        protected virtual ApplicationContext AppContext
        {
            // The base returns null, so a subclass must return a real context before
            // InitializeCachingEventHandlers is called.
            get { return null; }
        }

        #endregion
    }
}
