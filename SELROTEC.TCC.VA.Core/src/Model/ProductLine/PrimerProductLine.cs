/*
 * Maps a primer product line name to the factor the builders apply to the primer part of the
 * estimate. It parses the string into PrimerProductLineEnum once, in the constructor, and stores
 * the switch result in ProductFactor.
 */
using SELROTEC.TCC.VA.Settings.Enumerations.ProductLine;

namespace SELROTEC.TCC.VA.Core.Model.ProductLine
{
    public class PrimerProductLine
    {
        private const double DefaultFactor = 1;
        private const double AutowaveMmFactor = 1.1;
        private const double BribemexFactor = 0.9;

        public PrimerProductLine(string productLine)
        {
            // Falls back to None for null, empty or any text that is not an exact member name.
            // Digits like "2" are rejected too, since IsDefined on a string matches names only.
            // None leads to factor 1.
            var primerProductLineEnum = string.IsNullOrEmpty(productLine)
                                            ? PrimerProductLineEnum.None
                                            : System.Enum.IsDefined(typeof(PrimerProductLineEnum), productLine)
                                                  ? (PrimerProductLineEnum)System.Enum.Parse(typeof(PrimerProductLineEnum), productLine)
                                                  : PrimerProductLineEnum.None;

            ProductFactor = DetermineProductLineFactor(primerProductLineEnum);
        }

        /// <summary>
        /// Never changes after construction; VaPresenter reads it as the primer factor for the
        /// builder.
        /// </summary>
        public double ProductFactor { get; private set; }

        /// <summary>
        /// AutowaveMm gives 1.1 and Bribemex gives 0.9; every other value gives 1, which leaves the
        /// estimate unchanged.
        /// </summary>
        private static double DetermineProductLineFactor(PrimerProductLineEnum primerProductLineEnum)
        {
            switch (primerProductLineEnum)
            {
                case PrimerProductLineEnum.AutowaveMm:
                    return AutowaveMmFactor;

                case PrimerProductLineEnum.Bribemex:
                    return BribemexFactor;

                default:
                    return DefaultFactor;
            }
        }
    }
}
