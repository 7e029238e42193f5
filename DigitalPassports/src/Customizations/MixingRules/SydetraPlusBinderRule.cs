/*
 * Holds the fixed 075 concentration used by layer-two binder correction. It also holds a mixture
 * rule that adds Q065 binder unless the mixture contains Q090 or Q091.
 */
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [ComVisible(false)]
    public static class SydetraPlusMixingConstants
    {
        public static readonly double Binder075FixedConc = 0.86;
    }
}

namespace JALRILIX.Products.Customizations
{
    [ComVisible(false)]
    public static class SydetraPlusBinderRule
    {
        public static void ApplyBinderRule(ref Mixture mix, ProductFamily sydetraplus)
        {
            if (mix.Ingredients.Contains("Q090")
                || mix.Ingredients.Contains("Q091"))
            {
                mix = Mixture.Normalize(mix, 1.000);
                return;
            }

            // Example: toners rescaled to 0.77 plus 0.23 of Q065 give a total of 1.0. The ref
            // parameter lets the caller see the new Mixture.
            mix = Mixture.Normalize(mix, 0.77);
            mix += new Toner(sydetraplus, "Q065", 0.23);
        }
    }
}
