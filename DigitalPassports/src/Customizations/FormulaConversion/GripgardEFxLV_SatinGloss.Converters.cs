/*
 * Adds the satin gloss converter B60SG to converted mixtures for three satin gloss handlers, and
 * picks the inversion path by recipe type. SatinGlossConverter.Add is the shared step. The
 * standard and LC handlers first run their Convert method, and the HC handler first applies a
 * ConversionRule with its HC factors. Each then passes the converted mixture through Add.
 */
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// The satin gloss converter B60SG: 0.50 of the formula for an effect recipe, 0.55 otherwise
    /// (the amounts GripGardEfxRules.IsSatinGloss accepts without B60HG or RedAct).
    /// </summary>
    internal static class SatinGlossConverter
    {
        internal static Mixture Add(Mixture mixture, Product derivedProduct, RuleContext context)
        {
            // For example, a solid recipe gets 0.55: the formula is normalized to 0.45 and 0.55 of
            // B60SG is added, a total of 1. An effect recipe splits 0.50 and 0.50.
            var converterAmount = context.RecipeIsEffect ? 0.50 : 0.55;
            return Mixture.Normalize(mixture, 1 - converterAmount) + new Toner(derivedProduct, "B60SG", converterAmount);
        }
    }

    public partial class GripgardEFxLV_SatinGloss_ConversionHandler
    {
        private bool AddConverter(ref Mixture mixture, RuleContext context)
        {
            // The conversion runs before the converter is added, so B60SG itself never passes
            // through Convert.
            Convert(ref mixture);
            mixture = SatinGlossConverter.Add(mixture, DerivedProduct, context);
            return true;
        }

        public bool InvertMixture(ref Mixture mixture, RuleContext context)
        {
            // Effect and solid recipes are inverted by separate methods; the method returns true
            // whichever one runs.
            if (context.RecipeIsEffect)
                InvertEffect(ref mixture);
            else
                InvertSolid(ref mixture);
            return true;
        }
    }

    public partial class GripgardEFxLV_SatinGloss_LC_ConversionHandler
    {
        private bool AddConverter(ref Mixture mixture, RuleContext context)
        {
            // The same conversion-then-converter order as the standard satin gloss handler.
            Convert(ref mixture);
            mixture = SatinGlossConverter.Add(mixture, DerivedProduct, context);
            return true;
        }

        public bool InvertMixture(ref Mixture mixture, RuleContext context)
        {
            // Branches on RecipeIsEffect exactly as the standard handler does.
            if (context.RecipeIsEffect)
                InvertEffect(ref mixture);
            else
                InvertSolid(ref mixture);
            return true;
        }
    }

    public partial class GripgardEFxLV_SatinGloss_HC_ConversionHandler
    {
        private bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            // Converts with _hcConversionFactors before B60SG is added, so the converter amount is
            // not scaled by those factors.
            new ConversionRule(context, FamilyProduct, DerivedProduct, _hcConversionFactors.ToArray()).Apply(ref mixture);
            mixture = SatinGlossConverter.Add(mixture, DerivedProduct, context);
            return true;
        }
    }
}
