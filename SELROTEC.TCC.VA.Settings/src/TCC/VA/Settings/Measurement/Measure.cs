/*
 * Converts a volume given in liters to another unit. It multiplies by a fixed factor per unit,
 * then rounds to six decimals with midpoints away from zero. Liter, and any value that matches no
 * case, comes back unchanged and unrounded. It also turns a unit name into the enum, with null
 * read as Liter.
 */
using System;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Settings.Measurement
{
    public sealed class Measure
    {
        private const int Digits = 6;
        private const double OunceFactor = 33.81406;
        private const double GallonFactor = 0.264172;
        private const double PintFactor = 2.11338;
        private const double QuartFactor = 1.05669;
        private const double MilliliterFactor = 1000;

        /// <summary>
        /// Example: 0.5 liters as Ounce gives 0.5 × 33.81406 = 16.90703, already within six
        /// decimals. 2 liters as Milliliter gives 2000.
        /// </summary>
        public static double In(double valueInLiter, UnitOfMeasure unitOfMeasure)
        {
            switch (unitOfMeasure)
            {
                case UnitOfMeasure.Gallon: return InGallon(valueInLiter);
                case UnitOfMeasure.Ounce: return InOunce(valueInLiter);
                case UnitOfMeasure.Milliliter: return InMilliliter(valueInLiter);
                case UnitOfMeasure.Quart: return InQuart(valueInLiter);
                case UnitOfMeasure.Pint: return InPint(valueInLiter);
                default: return valueInLiter;
            }
        }

        private static double InQuart(double valueInLiter)
        {
            return Round(valueInLiter * QuartFactor);
        }

        private static double InPint(double valueInLiter)
        {
            return Round(valueInLiter * PintFactor);
        }

        private static double InMilliliter(double valueInLiter)
        {
            return Round(valueInLiter * MilliliterFactor);
        }

        private static double InOunce(double valueInLiter)
        {
            return Round(valueInLiter * OunceFactor);
        }

        private static double InGallon(double valueInLiter)
        {
            return Round(valueInLiter * GallonFactor);
        }

        /// <summary>
        /// Rounding away from zero sends a midpoint such as 0.0000005 to 0.000001, not down to the
        /// even digit.
        /// </summary>
        private static double Round(double value)
        {
            return Math.Round(value, Digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Enum.Parse matches names case-sensitively and throws ArgumentException for an unknown
        /// name. A numeric string such as "9" parses without any check that a member exists.
        /// </summary>
        public static UnitOfMeasure GetUnitOfMeasure(string value)
        {
            return value == null ? UnitOfMeasure.Liter : (UnitOfMeasure)Enum.Parse(typeof(UnitOfMeasure), value);

        }
    }
}
