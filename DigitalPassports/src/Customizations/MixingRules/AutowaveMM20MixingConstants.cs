/*
 * Holds the toner names, thresholds and fixed concentrations that the MM20 mixing engines use for
 * binder, LP-ADD and EasyDose corrections. EasyDose pairs each regular toner with its EasyDose
 * replacement and the factor used to scale its concentration.
 */
using System.Collections.Generic;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class AutowaveMM20MixingConstants
    {
        /// <summary>
        /// Binder corrections whose computed concentration is at or below this value are not added
        /// to the mix.
        /// </summary>
        public const double Delta = 0.0001;
        public const string Binder666 = "666";
        public const string EasyDoseProfileName = "EasyDose";
        /// <summary>
        /// The LP-ADD amount is the 338NS concentration times this factor, so 0.4 of 338NS gives
        /// 0.02.
        /// </summary>
        public const double LPADDConcentration = 0.05;
        /// <summary>
        /// An EasyDose swap happens only when the regular toner is below this fraction of the total
        /// concentration (1%).
        /// </summary>
        public const double EasyDoseLimit = 0.01;
        public const string Disorienter700 = "700";
        /// <summary>
        /// In layer two, 600 (0.05) and 700 (0.04) together take 0.09, so the other toners are
        /// scaled to 0.91.
        /// </summary>
        public const double LayerTwo600 = 0.05;
        public const double LayerTwo700 = 0.04;
        /// <summary>
        /// The binder engine compares these names with upper-cased toner names, so entries must
        /// stay upper-case.
        /// </summary>
        public static readonly IEnumerable<string> Binder666TonersFor338 = new List<string>()
        {
            "338NA",
            "338NB",
            "338ND"
        };

        public static readonly IEnumerable<string> BinderLpAddTonersFor338NS = new List<string>()
        {
            "338NS"
        };

        /// <summary>
        /// Example: 0.005 of toner 744 is replaced by 0.05 of toner 1001.
        /// </summary>
        public static readonly List<EasyDose> EasyDoseToners = new List<EasyDose>
        {
            new EasyDose("744", "1001", 10),
            new EasyDose("342", "1002", 10),
        };
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class EasyDose
    {
        public string RegularToner { get; }
        public string EasyDoseToner { get; }
        public double Factor { get; }

        public EasyDose(string regularToner, string easyDoseToner, double factor)
        {
            RegularToner = regularToner;
            EasyDoseToner = easyDoseToner;
            Factor = factor;
        }
    }
}
