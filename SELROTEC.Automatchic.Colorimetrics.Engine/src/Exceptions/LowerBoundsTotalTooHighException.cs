/*
 * Reports that the lower bounds sum above 100; the constructor takes a fraction and prints it
 * times 100, so 1.5 reads as 150.
 */
using System;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions
{
    public class LowerBoundsTotalTooHighException : ApplicationException
    {
        public LowerBoundsTotalTooHighException(double total) : base(String.Format("The total of the lower bounds is {0}, is greater than 100. ", total*100))
        {
        }
    }
}
