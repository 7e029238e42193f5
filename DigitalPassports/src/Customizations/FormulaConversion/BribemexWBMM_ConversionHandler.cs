/*
 * Supplies the ordered rule sequences that convert a recipe from the family product to the derived
 * product and back, plus a primer converter and a compatibility test. Conversion yields a
 * conversion step and then a normalization, and inversion yields an inversion step and then a
 * normalization. Primer conversion is handed to a shared static Convert method. The compatibility
 * test checks the base coat and second coat separately, and both must pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class BribemexWBMM_ConversionHandler : FormulaConversionHandlerBase
    {
        public BribemexWBMM_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Sam Example: Initial version rule");
        }

        /// <summary>
        /// Rules come from an iterator, so each one is built only when the caller enumerates to it,
        /// and callers get them in the listed order.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);

            //1.) Normalize
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            //1.) Inversion
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);

            //2.) Normalize
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMMGreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// A missing Basecoat or Secondcoat becomes a null mixture through the null-conditional
        /// call, and a null mixture counts as compatible, so a recipe with neither coat passes.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            var basecoatMixture = recipe.Basecoat?.ToFractal(this.DerivedProduct);
            var secondcoatMixture = recipe.Secondcoat?.ToFractal(this.DerivedProduct);

            // Because of &&, a failing base coat returns false without checking the second coat,
            // although both mixtures have already been built.
            return IsCompatibleMixture(basecoatMixture)
                && IsCompatibleMixture(secondcoatMixture);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null) return true;

            // The mixture is rejected when the Any check over its ingredients with codes 9001 and
            // 9002 returns true.
            Boolean exclude = mixture.Ingredients.Any("9001", "9002");

            if (exclude) return false;

            return true;
        }
    }

}
