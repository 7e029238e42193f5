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
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Converts recipes to Standard-only
    /// </summary>
    [ComVisible(false)]
    public class DynacoatBasecoatNEXT_Standard_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Derived-side codes of the Legacy Effect toners, used only to find them in recipes. It
        /// must stay in step with the target codes of the Legacy profile's factor list, or such
        /// recipes would be reported as compatible here.
        /// </summary>
        private static readonly string[] LegacyEffectTonersDerived = new string[]
        {
            "D-P100", // DRK EFF ILLUSRY FRMLR TNT CLR
            "D-M104", // LC Magenta effect pigment toner
            "D-M100", // LC Pink effect pigment toner
            "D-M000", // LC Red effect pigment toner
            "D-P104", // DRK EFF ILLUSRY FRMLR TNT E CNDYRD
            "D-P112", // DRK EFF ILLUSRY FRMLR TNT E MAGNTA
            "D-P116", // DRK EFF ILLUSRY FRMLR TNT E TRQWOT
            "D-P108", // LC DRK EFF ILLUSRY FRMLR TNT E RED
            "D-P230", 
            "D-P234", 
            "D-P238", 
            "D-P270", 
            "D-P450", // DRK EFF 1.7 TNT RED TONER
            "D-P458", // DRK EFF 1.7 PLS TNT CNDYRD TNR
            "D-P454", // DRK EFF 1.7 TNT MAGNTA TONER
            "D-P430", // Magenta Effect Iridescent Deep Transparent
            "D-P560", 
            "D-P540", 
            "D-P650", 
            "D-P654", 
            "D-P760"
        };

        /// <summary>
        /// Constructor.
        /// </summary>
        public DynacoatBasecoatNEXT_Standard_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Standard")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 10, 25), "Conversion handler to convert all formulae.");
        }

        /// <summary>
        /// Creates a collection of rules to follow for this conversion.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Remove Q065
            yield return
                new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "Q065");

            // Perform a uniform conversion
            yield return
                new ConversionRule(context, FamilyProduct, DerivedProduct);

            // Restores a total of 1.0 after Q065 is removed. For example, a formula of 0.23 Q065
            // and 0.77 other toners gives 0.77, which is then scaled back up to 1.0.
            yield return
                new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        /// <summary>
        /// Creates a collection of rules to follow for this back-conversion.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Regular conversion

            yield return
                new InversionRule(context, FamilyProduct, DerivedProduct);

            // Scales the inverted toners to 0.77 so that, together with the 0.23 of Q065 added
            // next, the back-converted formula totals 1.0. This reverses the removal of Q065 in
            // forward conversion.
            yield return
                new NormalizationRule(context, FamilyProduct, DerivedProduct, 0.77);

            // Append a default toner.
            yield return
                new AddTonerRule(context, FamilyProduct, DerivedProduct, new Toner(FamilyProduct, "Q065", 0.23));
        }

        /// <summary>
        /// Method that contains logic for disabling back conversion for this profile.
        /// </summary>
        private static Boolean BlockBackConversion(ref Mixture mix, RuleContext context)
        {
            // Not referenced by this profile's inversion rules, so back-conversion here goes
            // through InversionRule instead.
            throw new ConversionNotPossibleException("Back conversion for this profile is not supported.");
        }

        public override Func<String, String> GetPrimerConversionRule()
        {
            return SydetraPlusEGSPrimerConversionHandler.Convert;
        }

        public override Func<IRecipe, Boolean> GetIsCompatibleRule()
        {
            // Whether a recipe is compatible depends on its content here, unlike the Legacy
            // profile, where every recipe is reported as incompatible.
            return IsCompatible;
        }

        private Boolean IsCompatible(IRecipe recipe)
        {
            Mixture baseMix = null;
            Mixture topMix = null;

            if (recipe.Basecoat != null)
            {
                // Each coat is converted in terms of the derived product, so it is checked against
                // the derived toner codes.
                baseMix = recipe.Basecoat.ToFractal(DerivedProduct);
            }
            if (recipe.Secondcoat != null)
            {
                topMix = recipe.Secondcoat.ToFractal(DerivedProduct);
            }

            // The recipe is compatible only if both coats are, and a missing coat does not block
            // compatibility.
            return IsCompatibleMixture(baseMix) && IsCompatibleMixture(topMix);
        }

        private Boolean IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                // A missing coat adds no incompatible toner.
                return true;
            }

            // In the Standard handler every recipe that contains Legacy Effect toners is incompatible.
            if (mixture.Ingredients.Any(LegacyEffectTonersDerived))
            {
                // Any single Legacy Effect toner in either coat makes the whole recipe
                // incompatible.
                return false;
            }

            return true;
        }
    }
}
