/*
 * Builds the ordered rule sequences that convert a family formula into a derived-product formula
 * and back again. Conversion rejects second-coat recipes, removes ingredient "2000", converts,
 * normalizes with 0.8 and adds 0.2 of derived toner "3000". Inversion mirrors this: it rejects
 * second coats, removes "3000", inverts, puts family "2000" back through AddBinder, then
 * normalizes with 1.0. AddBinder depends on the entry stored in the rule context under
 * "RemoveTonerRule".
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    public class BasecoatRetailHV_ConversionHandler : FormulaConversionHandlerBase
    {
        public BasecoatRetailHV_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new JALRILIX.Common.Engines.LogicalVersion("1.0.0.0", new System.DateTime(2015, 5, 13) /* date on which this Version was Checked in and Published */, "Alex Sample: Initial version rule");
        }

        public override System.Collections.Generic.IEnumerable<JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase> CreateConversionRules(JALRILIX.Common.Engines.FormulaConversion.RuleContext context)
        {
            // Yielded first, so a second-coat recipe throws before any rule alters the mixture.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ConversionAllowedCheck);

            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "2000");

            //apply conversion
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);

            // The 0.8 here and the 0.2 toner share added next sum to 1.0, so changing one means
            // changing the other.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 0.8);

            yield return new AddTonerRule(context, this.FamilyProduct, this.DerivedProduct, new Toner((Product)this.DerivedProduct, "3000", 0.2));
        }

        public override System.Collections.Generic.IEnumerable<JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase> CreateInversionRules(JALRILIX.Common.Engines.FormulaConversion.RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ConversionAllowedCheck);

            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "3000");

            //apply inversion
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);

            // Must come after RemoveTonerRule, whose context entry it reads, and before the final
            // normalization.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddBinder);

            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1.0);
        }

        /// <summary>
        /// Never returns false: it either throws or allows the rule sequence to continue.
        /// </summary>
        private bool ConversionAllowedCheck(ref Mixture mixture, RuleContext context)
        {
            if (context.RecipeHasSecondcoat)
            {
                throw new ConversionNotPossibleException("No conversion or backconversion for multi-layer / tri-coat formulas allowed with this product.");
            }
            return true;
        }

        private bool AddBinder(ref Mixture mixture, RuleContext context)
        {
            object configuration;
            // Returning false leaves the mixture untouched.
            if (!context.TryGetContextValue("RemoveTonerRule", out configuration))
            {
                // RemoveTonerRule has not been executed, so the configuration is not available ...
                return false;
            }

            var removedToner = configuration as Dictionary<string, double>;
            double binderPercentageBeforeConversion = 0.2;
            // If the entry is a dictionary without "3000", the 0 written by TryGetValue is reset
            // to 0.2. If the entry is not a dictionary at all, the initial 0.2 stays.
            if (null != removedToner &&
                removedToner.TryGetValue("3000", out binderPercentageBeforeConversion) == false)
            {
                binderPercentageBeforeConversion = 0.2;
            }

            // Example: with a share of 0.2 the mixture is normalized to 0.8, which leaves room for
            // the 0.2 of family ingredient "2000" added on the next line.
            mixture = Mixture.Normalize(mixture, 1.0 - binderPercentageBeforeConversion);      
            mixture += new Toner((Product)this.FamilyProduct, "2000", binderPercentageBeforeConversion);

            return true;
        }

    }
}
