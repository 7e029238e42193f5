/*
 * Defines an ApplicationException for engine errors, carrying a plain message.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions
{
    public class EngineException : ApplicationException
    {
        public EngineException(string message) : base(message)
        {
        }
    }
}
