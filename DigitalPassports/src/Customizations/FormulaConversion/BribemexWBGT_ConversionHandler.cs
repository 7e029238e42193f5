/*
 * Builds the rules for converting a recipe from the family product to the derived product and
 * back, and decides whether a recipe qualifies for this conversion. The conversion set yields a
 * ConversionRule and then a NormalizationRule. The inversion set yields an InversionRule and then
 * a NormalizationRule. Primer conversion is handed to
 * AutowaveMM20GreyshadeConversionHandler.Convert. A recipe is compatible unless a coat, once
 * turned into a derived-product mixture, contains toner 9001 or 9002.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Products.Customizations;
using JALRILIX.Products.Customizations.FormulaConversion;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion {
    [ComVisible(false)]
    public class BribemexWBGT_ConversionHandler : FormulaConversionHandlerBase {

        /// <summary>
        /// The empty string passed to the base sets the variant that this plain handler registers
        /// under.
        /// </summary>
        public BribemexWBGT_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : 
            base(familyProduct, derivedProduct, "") {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Pieter Vos: Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context) {
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context) {
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }


        public override Func<string, string> GetPrimerConversionRule() {
            return AutowaveMM20GreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule() {
            return IsCompatible;
        }

        /// <summary>
        /// Both coats must pass. A missing coat is null after the null-conditional call.
        /// </summary>
        private bool IsCompatible(IRecipe recipe) {
            var basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
            var secondcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture) {
            // An absent coat does not block conversion, so a recipe with only a basecoat is judged
            // on that coat alone.
            if (mixture == null) return true;

            // Toners 9001 and 9002 belong to the EasyDose variant, so their presence rules out
            // this plain handler.
            if (mixture.Ingredients.Any(new[] { "9001", "9002" }))
                return false;

            return true;
        }
    }
}
