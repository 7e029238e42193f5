/*
 * Converts between the family and derived product without swapping any toner. Both directions run
 * the family check and a binder check for GK14-2301 with 0.8, then apply a conversion or inversion
 * rule with no ingredient factors, and end with normalization using 1.0. Inversion adds a dynamic
 * step between the binder check and the inversion rule.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class Zalneno682 : FormulaConversionHandlerBase
    {
        public Zalneno682(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14),
                "Sam Example: Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK14-2301", 0.8);
            // An empty factor array is passed, so the rule gets no ingredient-specific factors.
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[] { });
            // Normalization comes last, after the conversion rule has changed the mixture, with
            // 1.0 as its argument.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1.0);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK14-2301", 0.8);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateBeforeConvertToFamily);
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct, new IIngredientConversionFactor[] { });
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1.0);
        }


        /// <summary>
        /// Accepts every mixture: it returns true and leaves the mixture unchanged, so the
        /// inversion chain works as if this step were absent.
        /// </summary>
        bool ValidateBeforeConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            return true;
        }
    }
}
