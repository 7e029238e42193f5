/*
 * Defines an ApplicationException that carries its message through string.Format, used for example
 * by the remove-additives filter.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions
{
    public class OptimizationException : ApplicationException
    {
        public OptimizationException(string message)
            : base(string.Format(message))
        {
        }
    }
}
