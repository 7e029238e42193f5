/*
 * Base for the conversion steps: it stores the shared RuleContext and both products for
 * subclasses, and requires Apply, which may replace the mixture through its ref parameter and
 * returns a success flag.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines.FormulaConversion.Rules
{
    public abstract class ConversionRuleBase : IRule
    {
        protected ConversionRuleBase(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
        {
            RuleContext = ruleContext;

            FamilyProduct = familyProduct;
            DerivedProduct = derivedProduct;
        }

        protected RuleContext RuleContext { get; }

        protected ProductFamily FamilyProduct { get; }

        protected ZENBEZAProduct DerivedProduct { get; }

        public abstract bool Apply(ref Mixture mix);
    }
}
