/*
 * Declares a serializable ApplicationException subtype that adds no state; each constructor only
 * passes its arguments to the matching base constructor.
 */
using System;

namespace Quataza.Common
{
    /// <summary>
    /// Serialization constructor, so the exception can cross remoting boundaries.
    /// </summary>
    [Serializable]
    public class CriticalApplicationException : ApplicationException
    {
        public CriticalApplicationException()
        {

        }

        public CriticalApplicationException(string message)
            : base(message)
        {
        }

        public CriticalApplicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Binary deserialization calls this constructor to rebuild the exception from its stored
        /// data.
        /// </summary>
        public CriticalApplicationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
