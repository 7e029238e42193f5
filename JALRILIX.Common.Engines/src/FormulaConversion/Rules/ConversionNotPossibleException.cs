/*
 * Carries the reason a conversion was refused, keeping it both in Reason and inside the prefixed
 * exception message.
 */
using System;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    public class ConversionNotPossibleException : Exception
    {
        public string Reason { get; private set; }

        public ConversionNotPossibleException(string reason) : base("Conversion was not possible or allowed because: " + reason)
        {
            Reason = reason;
        }
    }
}
