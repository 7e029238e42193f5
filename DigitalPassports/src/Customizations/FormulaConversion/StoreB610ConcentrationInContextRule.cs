namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;
    using FractalMixture = SELROTEC.DDC.Fractal.Mixture;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This rule stores the B610 ingredient concentration in the rule context. it can be used by subsequent rules
    /// to make decisions based on the ingredient concentration.
    /// </summary>
    [ComVisible(false)]
    public class StoreB610ConcentrationInContextRule : ConversionRuleBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ruleContext">The rule context.</param>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public StoreB610ConcentrationInContextRule(
            RuleContext ruleContext,
            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct)
            : base(ruleContext, familyProduct, derivedProduct)
        {
        }

        /// <summary>
        /// Applies the rules.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <returns>true if the mixture is modified. false if otherwise.</returns>
        public override bool Apply(ref FractalMixture mixture)
        {
            // An absent B610 is stored as 0.0, so later rules always find an entry and cannot tell
            // a missing ingredient from a zero concentration.
            double b610Concentration = mixture.Ingredients.Contains("B610") ? mixture["B610"] : 0.0;
            // Later rules read this value back by the same "B610" key, so both places must use the
            // same spelling.
            base.RuleContext.AddContextEntry("B610", b610Concentration);

            return true;
        }
    }
}
