/*
 * Defines a parameterless ApplicationException whose fixed message says that at most one gloss
 * corrector is allowed.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions
{
    public class TooManyGlossCorrectorsException : ApplicationException
    {
        public TooManyGlossCorrectorsException()
            : base(String.Format("The maximum number of gloss correctors can be only one."))
        {
        }
    }
}
