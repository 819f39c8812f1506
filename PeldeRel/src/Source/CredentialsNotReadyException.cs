using System;
using System.Runtime.Serialization;

namespace PeldeRel.Source
{
    /// <summary>
    /// Serializable must stay paired with the protected serialization constructor below; this class
    /// adds no fields, so the base Exception carries all serialized state.
    /// </summary>
    [Serializable]
    // For guidelines regarding the creation of new exception types or for the code analysis rule from where this originated  see:
    // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconerrorraisinghandlingguidelines.asp
    // and
    // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconnewexceptiontypedesignguidelines.asp
    public class CredentialsNotReadyException : Exception
    {
        /// <summary>
        /// Leaves the message to the base Exception default.
        /// </summary>
        public CredentialsNotReadyException()
        {
        }

        public CredentialsNotReadyException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the underlying failure available through InnerException.
        /// </summary>
        public CredentialsNotReadyException(string message, Exception inner) : base(message, inner)
        {
        }

        ///<summary>
        ///Initializes a new instance of the CredentialsNotReadyException class with serialized data.
        ///</summary>
        ///<param name="info">
        ///The object that holds the serialized object data.
        ///</param>
        ///<param name="context">
        ///The contextual information about the source or destination.
        ///</param>
        protected CredentialsNotReadyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
