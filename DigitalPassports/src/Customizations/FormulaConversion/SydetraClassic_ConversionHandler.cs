using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace  JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Converts formulas between the family product and this derived product. Conversion drops Q065
    /// before converting, and inversion rebuilds the super concentrate from the Z191 amount that
    /// was removed.
    /// </summary>
    [ComVisible(false)]
    public class SydetraClassic_ConversionHandler : FormulaConversionHandlerBase
    {
        public SydetraClassic_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Q065 is taken out first so that ConversionRule never sees it.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "Q065");
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            // Normalization runs last, so the steps before it may leave any total weight.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);// Normalize to 1 kg
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // First we need to remove the previous super concentrates
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "Z191");

            yield return new InversionRule(context, FamilyProduct, DerivedProduct);         // Then we inverse

            // Just in case we might have lost that super concentrate in the invert rule putting it back. Note that the super concentrate
            // Z191 has been applied to this DDC rather than the base DDC, so we need to remove the super concentrates and then apply
            // them directly....
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddQ191OrQ190BasedOnZ191Rule);

            yield return new SydetraPlusAddBinderRule(context, FamilyProduct, DerivedProduct); // We add the binder if needed

            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);// Normalize to 1 kg
        }

        /// <summary>
        /// Reads the amounts that RemoveTonerRule stored in the context. It only works if that rule
        /// ran earlier in the same chain with the same context.
        /// </summary>
        public bool AddQ191OrQ190BasedOnZ191Rule(ref Mixture mix, RuleContext context)
        {
            object key;
            // If no amounts were stored, it returns false and the mixture is left alone.
            if (!context.TryGetContextValue("RemoveTonerRule", out key))
                return false;

            // If the stored value is missing Z191, or is not this dictionary type, nothing is
            // added but the result is still true.
            var data = key as Dictionary<string, double>;
            if (data != null)
            {
                double amount;
                if (data.TryGetValue("Z191", out amount))
                {
                    // Only amounts strictly above 0.25 use Q191. For example, 0.25 gives Q190 and
                    // 0.26 gives Q191.
                    string tonerRef = (amount > 0.25) ? "Q191" : "Q190";

                    // The factor lookup ignores case. The toner is built on FamilyProduct, but its
                    // factor comes from DerivedProduct.
                    var rule = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.SourceIngredient.Equals(tonerRef, StringComparison.OrdinalIgnoreCase));
                    if (rule == null)
                        throw new ConversionFactorNotFoundException(tonerRef);

                    // Example: Z191 = 0.4 with a factor of 2 adds 0.8 of Q191.
                    mix += new Toner(FamilyProduct, tonerRef, amount * rule.Factor);
                }
            }
            return true;
        }
    }
}
