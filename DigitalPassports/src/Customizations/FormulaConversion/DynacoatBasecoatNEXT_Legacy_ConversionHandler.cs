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
    /// Converts recipes that contain Legacy Effect toners.
    /// </summary>
    [ComVisible(false)]
    public class DynacoatBasecoatNEXT_Legacy_ConversionHandler : FormulaConversionHandlerBase
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public DynacoatBasecoatNEXT_Legacy_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Legacy")
        {
            // The version description is informational; the conversion rules do not read it.
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 10, 25), "Conversion rule to support HC and LC toners.");
        }
        #endregion

        #region FormulaConversionHandlerBase Overrides
        /// <summary>
        /// Creates a collection of rules to follow for this conversion.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            //- Remove Q065
            yield return
                new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "Q065");

            //- Reject formulae without Legacy Effect toners
            yield return
                new DynamicRule(context, FamilyProduct, DerivedProduct, CheckEffectToners);

            //Normal conversion factors with LC
            yield return
                new ConversionRule(context, FamilyProduct, DerivedProduct, _lcConversionFactors.ToArray());
        
            // Runs after the factor rule, so the factor-scaled amounts are rescaled to a total of
            // 1.0. For example, 0.5 of Q811M becomes about 0.532 of D-M104 before normalization
            // brings the sum back to 1.0.
            yield return
                new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        /// <summary>
        /// Must stay in step with the source codes in _lcConversionFactors, since a formula is let
        /// through on these names and then converted with those factors.
        /// </summary>
        private static readonly string[] LegacyEffectTonersFamily = new string[]
        {
            "Q198", // Red Effect Transparent Dry Clear
            "Q811M", // Magenta Effect Pigment Toner
            "Q811P", // Pink Effect Pigment Toner
            "Q811R", // Red Effect Pigment Toner
            "Q911H", // Red Effect Transparent Darkener
            "Q911M", // Magenta Effect Transparent Darkener
            "Q914C", // Turquoise Effect Transparent Darkener
            "Q914F", // Red Effect Transparent Deep
            "Q922F", // Red Effect Illumiscent Repair Putty
            "Q922M", // Magenta Effect Illumiscent Repair Putty
            "Q923H", // Red Effect Iridescent Repair Putty Tint
            "Q925M", // Magenta Effect Iridescent Repair Putty
            "Q941F", // Red Effect Iridescent Dark Transparent Tint
            "Q941H", // Red Effect Iridescent Transparent Dark Tint Tint
            "Q941M", // Magenta Effect Iridescent Transparent Dark Tint
            "Q943M", // Magenta Effect Iridescent Deep Transparent
            "Q952N", // Rose Copper Effect Medium Optilock J2 Tint
            "Q954S", // Sunset Copper Effect Medium Optilock J2 Tint
            "Q964H", // Red Effect Iridescent Jewel Topcoat Tint E4
            "Q964R", // Candy Red Effect Iridescent Jewel Topcoat E4 Tint
            "Q975S" // Sunset Green Effect Jewel Topcoat Cryspal Iridecent E4 Tint
        };

        /// <summary>
        /// Method that rejects formulae without Legacy Effect toners.
        /// </summary>
        private static Boolean CheckEffectToners(ref Mixture mix, RuleContext context)
        {
            // Matching is by exact toner name, so a single Legacy Effect toner anywhere in the
            // mixture is enough to let the formula through.
            Boolean found = mix.Any(toner => LegacyEffectTonersFamily.Contains(toner.Name));

            //- Cancel out processing the current formula.
            if (found == false)
            {
                // Throwing rather than returning false stops the whole formula, so the factor and
                // normalization rules after this one never run on a formula without Legacy Effect
                // toners.
                throw new ConversionNotPossibleException("Conversion without Legacy Effect Toners is not supported with this profile.");
            }

            // Reached only when at least one listed toner is present; the method has no path that
            // returns false.
            return true;
        }

        /// <summary>
        /// Creates a collection of rules to follow for this back-conversion.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // The only inversion rule, so back-conversion always fails for this profile.
            yield return
                new DynamicRule(context, FamilyProduct, DerivedProduct, BlockBackConversion);
        }

        /// <summary>
        /// Method that contains logic for disabling back conversion for this profile.
        /// </summary>
        private static Boolean BlockBackConversion(ref Mixture mix, RuleContext context)
        {
            // Always throws, whatever the mixture holds.
            throw new ConversionNotPossibleException("Back conversion for this profile is not supported.");
        }

        public override Func<String, String> GetPrimerConversionRule()
        {
            // Primer names are converted the same way as in the Standard profile.
            return SydetraPlusEGSPrimerConversionHandler.Convert;
        }

        public override Func<IRecipe, Boolean> GetIsCompatibleRule()
        {
            // Every recipe is reported as incompatible under this profile, whatever it contains.
            return recipe => false;
        }

        /// <summary>
        /// List that contains Legacy conversion factors.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _lcConversionFactors = new List<IIngredientConversionFactor>
        {
            new IngredientConversionFactor("Q198", "D-P100", 1,              false), //4x -> DRK EFF ILLUSRY FRMLR TNT CLR
            new IngredientConversionFactor("Q811M", "D-M104", 1.063823787,   false), // LC Magenta effect pigment toner
            new IngredientConversionFactor("Q811P", "D-M100", 1.063823787,   false), // LC Pink effect pigment toner
            new IngredientConversionFactor("Q811R", "D-M000", 1.063823787,   false), // LC Red effect pigment toner
            new IngredientConversionFactor("Q911H", "D-P104", 1.000000000,   false), //9x -> DRK EFF ILLUSRY FRMLR TNT E CNDYRD
            new IngredientConversionFactor("Q911M", "D-P112", 1.000000000,   false), //9x -> DRK EFF ILLUSRY FRMLR TNT E MAGNTA
            new IngredientConversionFactor("Q914C", "D-P116", 1.000000000,   false), //9x -> DRK EFF ILLUSRY FRMLR TNT E TRQWOT
            new IngredientConversionFactor("Q914F", "D-P108", 1.000000000,   false), // LC DRK EFF ILLUSRY FRMLR TNT E RED
            new IngredientConversionFactor("Q922F", "D-P230", 1.000000000,   false),
            new IngredientConversionFactor("Q922M", "D-P234", 1.000000000,   false),
            new IngredientConversionFactor("Q923H", "D-P238", 1.000000000,   false),
            new IngredientConversionFactor("Q925M", "D-P270", 1.000000000,   false),
            new IngredientConversionFactor("Q941F", "D-P450", 1.000000000,   false), //4x -> DRK EFF 1.7 TNT RED TONER
            new IngredientConversionFactor("Q941H", "D-P458", 1.000000000,   false), //4x -> DRK EFF 1.7 PLS TNT CNDYRD TNR
            new IngredientConversionFactor("Q941M", "D-P454", 1.000000000,   false), //4x -> DRK EFF 1.7 TNT MAGNTA TONER
            new IngredientConversionFactor("Q943M", "D-P430", 1.000000000,   false), // Magenta Effect Iridescent Deep Transparent
            new IngredientConversionFactor("Q952N", "D-P560", 1.000000000,   false),
            new IngredientConversionFactor("Q954S", "D-P540", 1.000000000,   false),
            new IngredientConversionFactor("Q964H", "D-P650", 1.000000000,   false),
            new IngredientConversionFactor("Q964R", "D-P654", 1.000000000,   false),
            new IngredientConversionFactor("Q975S", "D-P760", 1.000000000,   false),
        };
        #endregion
    }
}
