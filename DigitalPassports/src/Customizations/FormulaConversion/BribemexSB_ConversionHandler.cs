/*
 * Defines the rule sequences that turn a family-product mixture into a derived-product mixture and
 * back, plus the primer shade mapping. Conversion strips toner Q065, applies the generic
 * ConversionRule and normalizes with 1. Inversion strips toner "04" and inverts. A dynamic rule
 * then re-adds that amount as Q191 or Q190, scaled by a derived-product conversion factor, before
 * a binder rule and a final normalization. The dynamic rule reads the context entry keyed
 * "RemoveTonerRule" and expects it to hold removed toner amounts, which is why it follows the
 * removal step.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;

    #endregion Using Directives

    #region Classes

    /// <summary>Class <c>BribemexSB_ConversionHandler</c> implements a 'family product'
    /// to 'derived Product' conversion.</summary>
    [ComVisible(false)]
    public class BribemexSB_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BribemexSB_ConversionHandler" /> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public BribemexSB_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Initial version rule");
        }

        #region IFormulaConversionHandler implementation

        /// <summary>
        /// Creates the conversion rules.
        /// </summary>
        /// <param name="context">The context.</param>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Rules are yielded lazily in this order, so each enumeration builds fresh rule
            // instances that all share the given context.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, new string[] { "Q065" });
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        /// <summary>
        /// Creates the inversion rules.
        /// </summary>
        /// <param name="context">The context.</param>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, new string[] { "04" });
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // Passes the method below as the rule's callback; it takes the mixture by ref so it
            // can replace it with a new one.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddQ191OrQ190BasedOn04Rule);
            yield return new SydetraPlusAddBinderRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        #endregion IFormulaConversionHandler implementation

        /// <summary>
        /// Returns false only when the context has no "RemoveTonerRule" entry. If the entry is not
        /// a Dictionary&lt;string, double&gt;, or has no "04" key, it returns true and leaves mix
        /// unchanged.
        /// </summary>
        public bool AddQ191OrQ190BasedOn04Rule(ref Mixture mix, RuleContext context)
        {
            object customValue;
            if (!context.TryGetContextValue("RemoveTonerRule", out customValue))
            {
                return false;
            }

            var removedToners = customValue as Dictionary<string, double>;
            double tonerAmount;
            if (removedToners != null && removedToners.TryGetValue("04", out tonerAmount))
            {
                // The threshold is strict: 0.3 picks Q191, while exactly 0.25 or less picks Q190.
                var tonerName = tonerAmount > 0.25 ? "Q191" : "Q190";
                // Looks up the factor by source ingredient, ignoring case. With no match, the
                // whole inversion stops with an exception rather than silently dropping the toner.
                var conversionFactor = this.DerivedProduct.ConversionFactors.FirstOrDefault(c => c.SourceIngredient.Equals(tonerName, StringComparison.OrdinalIgnoreCase));
                if (conversionFactor == null)
                {
                    throw new ConversionFactorNotFoundException(tonerName);
                }

                // Adds the removed amount times the factor. For example, 0.3 of "04" with a factor
                // of 2 adds 0.6 of Q191, created as a toner of the family product.
                mix = mix + new Toner(FamilyProduct, tonerName, ((double)tonerAmount) * conversionFactor.Factor);
            }

            return true;
        }

        /// <summary>
        /// Gets the primer conversion rule.
        /// </summary>
        public override Func<string, string> GetPrimerConversionRule()
        {
            // Returns the other handler's static Convert method as a delegate, so primer shades
            // map exactly as that handler maps them.
            return SydetraPlus_GreyShadePrimerConversionHandler.Convert;
        }
    }

    #endregion Classes
}
