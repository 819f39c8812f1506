using System;
using System.Runtime.Caching;

namespace PeldeRel.Source
{
    /// <summary>
    /// Tells event handlers why the cached credentials left the cache (removed, expired or
    /// evicted).
    /// </summary>
    public class CredentialsRemovedEventArgs : EventArgs
    {
        public CredentialsRemovedEventArgs(CacheEntryRemovedReason reason)
        {
            Reason = reason;
        }

        public CacheEntryRemovedReason Reason { get; private set; }
    }
}
