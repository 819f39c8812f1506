using System;

namespace PeldeRel.Source
{
    /// <summary>
    /// Raised when the agent reports that the account migration failed. It carries the agent's
    /// account action status, whose error code tells why.
    /// </summary>
    public class MigrationException : Exception
    {
        public MigrationException(CNSAccountActionStatus accountActionStatus, string message) : base(message)
        {
            AccountActionStatus = accountActionStatus;
        }

        /// <summary>
        /// The status read from the agent when the failure was seen; may be null if the agent
        /// returned none.
        /// </summary>
        public CNSAccountActionStatus AccountActionStatus { get; private set; }
    }
}
