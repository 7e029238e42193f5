/*
 * Defines the rule sequences that convert a family-product mixture into this derived product and
 * invert it back. On conversion, toners B606, B607, B608 and EXR are removed, the formula is
 * converted and normalized to 0.35, and B299 is added at 0.12. B201 is then added at
 * BinderConcentration if it is absent, and a final normalization to 1.0 follows. Inversion removes
 * B201 and B299 before inverting, so neither is carried back to the family product, then adds
 * binder through DalvitiaBTLV650AddBinderRule and normalizes to 1.0.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class DalvitiaBTLV251_35V_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Amount of B201 that AddBlenderB201 adds. The 0.35 share plus B299 at 0.12 plus this 0.53
        /// add up to 1.0.
        /// </summary>
        private const double BinderConcentration = 0.53;

        public DalvitiaBTLV251_35V_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion("1.0.0.0", new System.DateTime(2015, 05, 13), "Pat Doe: Initial version rule");
        }

        //after conversion check:
        public bool AddBlenderB201(ref Mixture mixture, RuleContext context)
        {
            // The Contains check keeps B201 from being added twice when the mixture already holds
            // it; the existing amount is left unchanged.
            if (!mixture.Ingredients.Contains("B201"))
            {
                mixture += new Toner(DerivedProduct, "B201", BinderConcentration);
            }

            // The result is always true, whether or not B201 was added.
            return true;
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B606",  "B607", "B608", "EXR" });
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct); //R1100 -> R1120
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 0.35);
            //WORKAROUND Add B299 instead of binder, in sample it is a vy dry basecoat. Drying can still be adjusted using the B201 
            yield return new AddTonerRule(context, FamilyProduct, DerivedProduct, new Toner(DerivedProduct, "B299", 0.12));
            // Runs after B299 is added and before the final normalization, so B201 is also scaled
            // by that last step.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, new ApplyConversionRule(AddBlenderB201));
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        //before inversion:
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B201", "B299" });
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            // Binder is added only after InversionRule, so it is added to the inverted
            // family-product formula.
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }
    }
}
