/*
 * Reports that the upper bounds sum below 100; the total is a fraction printed times 100, so 0.75
 * appears as 75.
 */
using System;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions
{
    public class UpperBoundsTotalTooLowException : ApplicationException
    {
        public UpperBoundsTotalTooLowException(double total) : base(String.Format("The total of the upper bounds is {0}, is less than 100. ", total*100))
        {
        }
    }
}
