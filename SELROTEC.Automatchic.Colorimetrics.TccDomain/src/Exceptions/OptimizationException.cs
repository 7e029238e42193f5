/*
 * Exception that the optimizer facades throw when a concentration optimization fails.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain.Exceptions
{
    public class OptimizationException : ApplicationException
    {
        public OptimizationException(string message, Exception innerException = null) : base(string.Format(message), innerException)
        {
        }   
    }
}
