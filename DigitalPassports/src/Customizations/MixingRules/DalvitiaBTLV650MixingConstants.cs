/*
 * Fractions and toner names the binder correction uses to size and pick added binder toners.
 */
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [ComVisible(false)]
    public static class DalvitiaBTLV650MixingConstants
    {
        /// <summary>
        /// Added binder ends up 23% of the layer before normalizing.
        /// </summary>
        public const double SolidConc = 0.23;
        public static readonly string[] MetallicsExr = { "B681B", "B681D", "B681E" };
        public const double EffectB607Conc = 0.30;
        public const double EffectB607WithExrConc = 0.24;
        public const double EffectExrConc = 0.20;
        public const double SolidB610Threshold = 0.5;
    }
}
