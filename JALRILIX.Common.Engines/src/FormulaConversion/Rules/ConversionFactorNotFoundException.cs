using System;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    /// <summary>
    /// This exception is thrown whenever a conversion factor match cannot be found
    /// between a product A and product B.
    /// </summary>
    public class ConversionFactorNotFoundException : Exception
    {
        /// <summary>
        /// The name of the unmatched toner, compared ignoring case.
        /// </summary>
        public string Toner { get; private set; }

        public ConversionFactorNotFoundException(string toner) : base("Conversionfactor for toner " + toner + " was not found.")
        {
            Toner = toner;
        }
    }
}
