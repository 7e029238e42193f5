/*
 * Defines the exception for facade errors, which can also record which facade method caused it. It
 * offers the standard message, inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace SELROTEC.Automatchic.Facade
{

    [Serializable]
    public class AutomatchicFacadeException : Exception
    {
        /// <summary>
        /// Método que ocasionou a mensagem
        /// </summary>
        private readonly FacadeMethod _method;

        public AutomatchicFacadeException() : base()
        {

        }

        public AutomatchicFacadeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        public AutomatchicFacadeException(string message, Exception innerException) : base(message, innerException)
        {

        }

        /// <summary>
        /// This is the only constructor that sets the method. With any other constructor, Method
        /// keeps FacadeMethod's default value.
        /// </summary>
        public AutomatchicFacadeException(string message, FacadeMethod facademethod, Exception innerException)
            : base(message, innerException)
        {
            _method = facademethod;
        }

        public AutomatchicFacadeException(string message) : base(message)
        {
        }

        /// <summary>
        /// Read-only. The value is fixed when the exception is constructed.
        /// </summary>
        public FacadeMethod Method
        {
            get { return _method; }
        }
    }
}
