/*
 * Event data for a credential prompt. The raiser may set the window heading, the confirm-button
 * text and whether to show the keep-logged-in option. The handler writes back the credentials, the
 * cancel flag and the keep-logged-in choice.
 */
using System;
using PeldeRel.Source.Model;

namespace PeldeRel.Source
{
    public class CredentialEventArgs : EventArgs
    {
        /// <summary>
        /// Each display setting left null stays unset. These three can only be given here, because
        /// their setters are private.
        /// </summary>
        public CredentialEventArgs(string windowHeading = null, string positiveActionButtonContent = null,
            bool? showKeepLoggedIn = null)
        {
            WindowHeading = windowHeading;
            PositiveActionButtonContent = positiveActionButtonContent;
            ShowKeepLoggedIn = showKeepLoggedIn;
        }

        public Credentials Credentials { get; set; }
        public bool Cancled { get; set; }
        public string WindowHeading { get; private set; }
        public string PositiveActionButtonContent { get; private set; }
        public bool? ShowKeepLoggedIn { get; private set; }
        public bool KeepLoggedIn { get; set; }
    }
}
