/*
 * Turns a base coat product line name into the factor that scales an estimate. The name is parsed
 * once in the constructor, and only the resulting ProductFactor is kept.
 */
using SELROTEC.TCC.VA.Settings.Enumerations.ProductLine;

namespace SELROTEC.TCC.VA.Core.Model.ProductLine
{
    public class BaseCoatProductLine
    {
        private const double DefaultFactor = 1;
        private const double AutowaveMmFactor = 1.1;
        private const double BribemexFactor = 0.9;

        public BaseCoatProductLine(string productLine)
        {
            // Null, empty or unknown names give None and so a factor of 1. The name must match an
            // enum member exactly, so a differently cased name also gives None.
            var primerProductLineEnum = string.IsNullOrEmpty(productLine)
                                            ? BaseCoatProductLineEnum.None
                                            : System.Enum.IsDefined(typeof(BaseCoatProductLineEnum), productLine)
                                                  ? (BaseCoatProductLineEnum)System.Enum.Parse(typeof(BaseCoatProductLineEnum), productLine)
                                                  : BaseCoatProductLineEnum.None;

            ProductFactor = DetermineProductLineFactor(primerProductLineEnum);
        }

        public double ProductFactor { get; private set; }

        /// <summary>
        /// AutowaveMm gives 1.1 and Bribemex gives 0.9; every other value gives 1, which leaves the
        /// estimate unchanged.
        /// </summary>
        private static double DetermineProductLineFactor(BaseCoatProductLineEnum primerProductLineEnum)
        {
            switch (primerProductLineEnum)
            {
                case BaseCoatProductLineEnum.AutowaveMm:
                    return AutowaveMmFactor;

                case BaseCoatProductLineEnum.Bribemex:
                    return BribemexFactor;

                default:
                    return DefaultFactor;
            }
        }
    }
}
