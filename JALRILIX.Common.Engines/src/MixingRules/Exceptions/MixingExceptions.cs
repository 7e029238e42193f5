using System;

namespace JALRILIX.Common.Engines.MixingRules.Exceptions
{
    /// <summary>
    /// Thrown by a mixing engine when an argument error occurs during its execution; the original exception is the inner exception.
    /// </summary>
    public class DcppMixingArgumentException : ArgumentException
    {
        public DcppMixingArgumentException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Thrown when the input of a mixing engine is not valid.
    /// </summary>
    public class InputValidationException : Exception
    {
        public InputValidationException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Thrown when a toner list update engine cannot process its input.
    /// </summary>
    public class TonerListUpdateEngineException : Exception
    {
        public TonerListUpdateEngineException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Thrown when a binder correction (or toner sorting) engine cannot process its input.
    /// </summary>
    public class BinderCorrectionEngineException : Exception
    {
        public BinderCorrectionEngineException(string message) : base(message)
        {
        }
    }
}
