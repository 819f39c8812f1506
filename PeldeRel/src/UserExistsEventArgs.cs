/*
 * Async completion data that adds whether the queried user exists to the cancel flag and optional
 * error.
 */
using System;
using PeldeRel.Source.AsyncHelpers;

namespace PeldeRel
{
    public class UserExistsEventArgs : AsyncEventArgs
    {
        public UserExistsEventArgs(bool userExists, bool cancled, Exception error = null) : base(cancled, error)
        {
            UserExists = userExists;
        }

        public bool UserExists { get; set; }
    }
}
