/*
 * Shared constants: rounding to four decimals, and a color-only factor 20% above the
 * ready-to-spray factor.
 */
namespace SELROTEC.TCC.VA.Settings.Configuration
{
    public class GlobalSettings
    {
            public const int RoundingDecimal = 4;

            public const double ReadyToSprayFactor = 1.0;

            public const double ColorOnlyFactor = 1.2;
    }
}
