/*
 * Builds the Smooth rule set for converting a formula between the family product and a derived
 * product, and supplies a recipe compatibility test. Conversion yields a family check and then a
 * dynamic rule. That rule refuses three toners, takes out GK46-2103, runs the standard
 * ConversionRule, scales the rest to 0.35 and adds GK45-2201 at 0.65. Inversion undoes this around
 * InversionRule, accepting GK45-2201 only near 0.65, and then yields the family check. The
 * compatibility rule requires each present coat, read as a derived-product mixture, to hold
 * GK45-2201 at 0.65.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{

    /// <summary>
    /// Smooth specific conversion rules.
    /// </summary>
    [ComVisible(false)]
    public class Zalneno595_Smooth : FormulaConversionHandlerBase
    {
        #region Private Fields
        /// <summary>
        /// Tolerance used only by IsCompatibleMixture; back conversion checks against the looser
        /// 0.001.
        /// </summary>
        private const double delta = 0.00001;

        #endregion Private Fields

        #region Public Constructors

        public Zalneno595_Smooth(
            ProductFamily familyProduct, ZENBEZAProduct derivedProduct) :
            base(familyProduct, derivedProduct, "Smooth")
        {
            // Records the rule version; the base receives "Smooth" as the handler name.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 06, 07),
                "Jane Doe: Initial version rule");
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Override to allow the custom rules for the conversions from family to derived product.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Yielded lazily in this order, so the family check precedes the mixture change on
            // conversion, while on inversion it follows it.
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);

            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ConvertMixture);
        }

        /// <summary>
        /// Override to allow the custom rules for the back conversions from derived to family product.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateAndConvertToFamily);

           yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }
        
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Returns true on every path that does not throw; mixture is passed by ref, so the caller
        /// receives the rebuilt instance.
        /// </summary>
        private bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            {
                string[] restrictedCopiers = new string[] { "GK39-2301", "GK46-2304", "GK46-2403" };
                // A formula holding any of these toners is refused outright rather than adjusted.
                if (mixture.Ingredients.Any(restrictedCopiers))
                {
                    throw new ConversionNotPossibleException(string.Format("Toners GK39_2301 , GK46_2304 or GK46_2403 should not be present in a formula for conversion from {0} to {1}.", this.FamilyProduct, this.DerivedProduct));
                }

                // Removes GK46-2103
                mixture = mixture.Extract("GK46-2103");

                // The standard conversion runs after GK46-2103 is taken out, so it only maps the
                // remaining toners.
                new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

                // Scale to 35%
                mixture = Mixture.Normalize(mixture, 0.35);

                // Add GK45-2201
                mixture = mixture + new Toner(this.DerivedProduct, "GK45-2201", 0.65);
            }

            return true;
        }

        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            // A missing GK45-2201 counts as 0, which skips both checks below and leaves the
            // mixture unchanged.
            double gk452201 = 0;
            if (mixture.Ingredients.Contains("GK45-2201"))
            { gk452201 = mixture["GK45-2201"]; }

            // Amounts at or below 0.001 count as absent; otherwise the amount must lie within
            // 0.001 of 0.65. For example, 0.6505 passes and 0.70 throws.
            if (gk452201 > 0.001 && Math.Abs(gk452201 - 0.65) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK45_2201 should be present in a formula with 0.65 but was {0} in formula for back conversion from {1} to {2}.", gk452201, this.DerivedProduct, this.FamilyProduct));
            }

            // Only formulas that carry GK45-2201 are rewritten; the rest return true untouched.
            if (gk452201 > 0.001)
            {
                
                // Removes 65%
                mixture = mixture.Extract("GK45-2201");

                  new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

                // Scale to 35%
                  mixture = Mixture.Normalize(mixture, 0.35);

                  // Add GK46-2103
                  mixture = mixture + new Toner(this.FamilyProduct, "GK46-2103", 0.65);
            }
            return true;
        }

        /// <summary>
        /// Hands the engine a delegate bound to this instance, so the test uses this handler's
        /// DerivedProduct.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// A missing coat counts as compatible, so a recipe with neither coat passes.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            Mixture basecoatMix = null;
            Mixture topcoatMix = null;

            if (recipe.Basecoat != null)
            {
                basecoatMix = recipe.Basecoat.ToFractal(this.DerivedProduct);
            }

            if (recipe.Secondcoat != null)
            {
                topcoatMix = recipe.Secondcoat.ToFractal(this.DerivedProduct);
            }

            // Both coats must pass; && skips the second test when the first one fails.
            return this.IsCompatibleMixture(basecoatMix) && this.IsCompatibleMixture(topcoatMix);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            double gk452201 = 0;
            // A mixture without GK45-2201 keeps 0 and fails the test below, since |0 - 0.65|
            // exceeds delta.
            if (mixture.Ingredients.Contains("GK45-2201"))
            { gk452201 = mixture["GK45-2201"]; }

            // This is stricter than back conversion. For example, 0.65005 fails here although
            // inversion would accept it.
            if (Math.Abs(gk452201 - 0.65) < delta)
            {
                return true;
            }

            return false;
        }

        #endregion Private Methods
    }
}
