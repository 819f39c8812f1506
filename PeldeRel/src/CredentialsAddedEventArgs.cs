/*
 * Event data that carries one Credentials object, set once in the constructor and read-only to
 * outside code.
 */
using System;
using PeldeRel.Source.Model;

namespace PeldeRel
{
    public class CredentialsAddedEventArgs : EventArgs
    {
        public CredentialsAddedEventArgs(Credentials credentials)
        {
            Credentials = credentials;
        }

        public Credentials Credentials { get; private set; }
    }
}
