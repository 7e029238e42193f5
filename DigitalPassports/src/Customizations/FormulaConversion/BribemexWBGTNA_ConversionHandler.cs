/*
 * Sets up conversion for the base WBGTNA product. Conversion runs a ConversionRule and then a
 * NormalizationRule, and inversion runs an InversionRule and then the same normalization. Primer
 * codes go to AutowaveMM20NAGreyshadeConversionHandler.Convert. The compatibility rule rejects
 * recipes whose coats include 9001 or 9002.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisibleAttribute(false)]
    public class BribemexWBGTNA_ConversionHandler : FormulaConversionHandlerBase
    {
        public BribemexWBGTNA_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Alex Doe: Initial version rule");
        }

        /// <summary>
        /// Because this is an iterator, each enumeration builds fresh rule instances, and
        /// normalization always follows the conversion rule.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMM20NAGreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Each coat that is present is turned into a Mixture for the derived product, and both
        /// coats must pass, so 9001 or 9002 in a single coat rejects the whole recipe.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            var mixBasecoat = recipe.Basecoat != null ? recipe.Basecoat.ToFractal(DerivedProduct) : null;
            var mixSecondcoat = recipe.Secondcoat != null ? recipe.Secondcoat.ToFractal(DerivedProduct) : null;

            return IsCompatibleMixture(mixBasecoat) && IsCompatibleMixture(mixSecondcoat);
        }

        /// <summary>
        /// A missing coat counts as compatible, which is the reverse of the EasyDose handler's
        /// check.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
                return true;

            if (mixture.Ingredients.Any(new[] { "9001", "9002" }))
                return false;

            return true;
        }
    }
}
