/*
 * Exception types for instrument failures, each passing an integer error code and message to the
 * AutomatchicException base; the reason enum is cast to that code, and MacbethException derives
 * from the instrument exception.
 */
using System;
using SELROTEC.Automatchic.Common.Exception;

namespace SELROTEC.Instruments
{
    public class InstrumentException : AutomatchicException
    {
        public InstrumentException(int errorCode, String msg)
            : base(errorCode, msg)
        {
        }

        /// <summary>
        /// Casts the reason to its int value, so SpecifiedError reaches the base as error code 1.
        /// </summary>
        public InstrumentException(InstrumentExceptionReason reason, String msg)
            : base((int)reason, msg)
        {
        }
    }

    /// <summary>
    /// Reason of an instrument failure, passed on as the error code.
    /// </summary>
    public enum InstrumentExceptionReason
    {
        SpecifiedError = 1
    }

    public class MacbethException : InstrumentException 
    {
        public MacbethException(int errorCode, String msg) : base(errorCode, msg) { }
    }
}
