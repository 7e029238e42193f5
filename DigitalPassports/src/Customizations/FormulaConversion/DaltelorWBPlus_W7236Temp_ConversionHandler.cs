/*
 * Converts only formulas that contain ingredient 355, mapping it to W7236 with a factor of 0.910.
 * Conversion first runs a check that throws when 355 is missing, then applies the custom factor,
 * adds binder toner W1002 at 10% of the mixture sum, and normalizes. Inversion removes W1002,
 * applies the same factor in reverse, and normalizes. The handler also supplies a compatibility
 * predicate that accepts a recipe when its basecoat or secondcoat holds toner W7236.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;
using System.Collections.Generic;
using SELROTEC.DDC.Fractal;
using System.Linq;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class DaltelorWBPlus_W7236Temp_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// The binder equals this fraction of the mixture sum taken before the binder is added, so
        /// a sum of 50 adds 5 of W1002.
        /// </summary>
        private const double BinderConcentration = 0.10;  // 10%
        public DaltelorWBPlus_W7236Temp_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "W1236 to W7236")
        {
            this.Version = new Common.Engines.LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Alex Vermeer: Initial version rule");
        }
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The check comes first so that a formula without 355 fails before any rule changes
            // the mixture.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, CheckConversionAllowed);
            yield return new CustomConversionRule(this.FamilyProduct, this.DerivedProduct, context, 
                new IngredientConversionFactor("355", "W7236", 0.910, true));
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddBinder);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "W1002");
            yield return new CustomInversionRule(context, this.FamilyProduct, this.DerivedProduct, 
                new IngredientConversionFactor("355", "W7236", 0.910, true));
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }
        /// <summary>
        /// This method can only be used to check if a mixture can be used as a PrimingRecipe or a ReferenceRecipe
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // Hands back the private IsCompatible method as the delegate.
            return IsCompatible;
        }

        /// <summary>
        /// Basecoat is read without a null check, so every recipe passed in must have one.
        /// Secondcoat may be null and is then skipped. Toner names are compared with exact,
        /// case-sensitive equality.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            //Check basecoat
            if (recipe.Basecoat.Toners.Any(c => c.Name.Equals("W7236")))
                return true;

            //Check secondcoat
            if (recipe.Secondcoat != null)
            {
                if (recipe.Secondcoat.Toners.Any(c => c.Name.Equals("W7236")))
                    return true;
            }
            return false;
        }

        private bool CheckConversionAllowed(ref Mixture mixture, RuleContext context)
        {
            // Only the presence of 355 matters here; the mixture is not changed.
            if (!mixture.Ingredients.Contains("355"))
            {
                // Throwing ends the whole conversion, rather than returning false from this rule.
                throw new ConversionNotPossibleException("ConversionHandler DaltelorWBPlus W7236 temp is allowed to convert formulae that contain 355 only.");
            }
            return true;
        }

        private bool AddBinder(ref Mixture mixture, RuleContext context)
        {
            // The weight is taken from the sum before W1002 is added, as in the handler without
            // the W7236 mapping.
            var mixtureWeight = mixture.Sum() * BinderConcentration;
            mixture = mixture + new Toner(this.DerivedProduct, "W1002", mixtureWeight);
            return true;
        }
    }
}
