/*
 * Declares an exception type that derives from Exception and adds no state of its own; each
 * constructor passes its arguments straight to the base class.
 */
using System;

namespace SELROTEC.Automatchic.DCPP
{
    public class DcppInitializationException : Exception
    {
        public DcppInitializationException()
        {
        }

        public DcppInitializationException(string message) : base(message)
        {
        }

        public DcppInitializationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor: the base Exception restores the message and inner exception
        /// from the stored data.
        /// </summary>
        protected DcppInitializationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
