/*
 * Defines an ApplicationException carrying a plain message for a correction that cannot be made.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions
{
    public class NoCorrectionPossibleException : ApplicationException
    {
        public NoCorrectionPossibleException(string message) : base(message)
        {
        }
    }
}
