/*
 * Turns a clear-coat product line name into a multiplier for the volume estimate. The multiplier
 * is worked out once in the constructor and exposed read-only through ProductFactor. The string is
 * matched to a ClearCoatProductLineEnum name, and the switch picks the factor.
 */
using SELROTEC.TCC.VA.Settings.Enumerations.ProductLine;

namespace SELROTEC.TCC.VA.Core.Model.ProductLine
{
    public class ClearCoatProductLine
    {
        private const double DefaultFactor = 1;
        private const double AutowaveMmFactor = 1.1;
        private const double BribemexFactor = 0.9;

        public ClearCoatProductLine(string productLine)
        {
            // Only an exact, case-sensitive member name is parsed. Null, empty or unknown text
            // falls to None, and so to factor 1. A numeric string such as "1" also falls to None,
            // because Enum.IsDefined with a string checks names only.
            var primerProductLineEnum = string.IsNullOrEmpty(productLine)
                                            ? ClearCoatProductLineEnum.None
                                            : System.Enum.IsDefined(typeof(ClearCoatProductLineEnum), productLine)
                                                  ? (ClearCoatProductLineEnum)System.Enum.Parse(typeof(ClearCoatProductLineEnum), productLine)
                                                  : ClearCoatProductLineEnum.None;

            ProductFactor = DetermineProductLineFactor(primerProductLineEnum);
        }

        /// <summary>
        /// Fixed after construction; VaPresenter hands it to each builder as the clear-coat factor.
        /// </summary>
        public double ProductFactor { get; private set; }

        /// <summary>
        /// AutowaveMm raises the estimate by 10% and Bribemex lowers it by 10%; any other value
        /// leaves it unchanged.
        /// </summary>
        private static double DetermineProductLineFactor(ClearCoatProductLineEnum primerProductLineEnum)
        {
            switch (primerProductLineEnum)
            {
                case ClearCoatProductLineEnum.AutowaveMm:
                    return AutowaveMmFactor;

                case ClearCoatProductLineEnum.Bribemex:
                    return BribemexFactor;

                default:
                    return DefaultFactor;
            }
        }
    }
}
