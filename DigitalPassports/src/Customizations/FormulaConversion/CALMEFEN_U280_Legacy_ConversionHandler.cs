/*
 * Defines the U280 legacy profile, which converts only family formulas that contain
 * low-concentrated toners and blocks every other direction. Conversion yields a fixed sequence of
 * rules: two checks that throw ConversionNotPossibleException on unsuitable mixtures, a rule that
 * stores the B610 concentration in the shared RuleContext, removal of several toners, factor-based
 * conversion using the four factors built in the constructor, and then two converter rules.
 * Inversion yields a single rule that always throws, and the compatibility delegate rejects every
 * recipe.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// A legacy formula conversion implementation for the U280 profile
    /// </summary>
    [ComVisible(false)]
    public class CALMEFEN_U280_Legacy_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Pairs of source and target toner codes, each with a factor; the list is built once per
        /// handler and copied to a new array each time the conversion rules are created.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _lcConversionFactors;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="CALMEFEN_U280_Legacy_ConversionHandler"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public CALMEFEN_U280_Legacy_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Legacy")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 2, 27), "CalmeFen280 rule to support HC and LC toners.");
            _lcConversionFactors = new List<IIngredientConversionFactor>()
                {
                    new IngredientConversionFactor("B617", "U160", 6.6829998779000001),
                    new IngredientConversionFactor("B624", "U239", 6.2840002441000004),
                    new IngredientConversionFactor("B640", "U437", 6.1449999999999996),
                    new IngredientConversionFactor("B645", "U455", 7.3559997559000003),
                };
        }

        #endregion

        #region Convert
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The two blocking checks are yielded first, ahead of every rule that alters the
            // mixture, so an unsuitable formula is rejected before anything changes it.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, new ApplyConversionRule(BlockHighandLowConcentratedFamilyMixture));
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, new ApplyConversionRule(BlockAllAcceptLowConcentratedFamilyMixture));
            yield return new StoreB610ConcentrationInContextRule(context, FamilyProduct, DerivedProduct);
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "B606", "B607", "B608", "EXR");
            // ToArray hands the rule its own snapshot of the factor list.
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct, _lcConversionFactors.ToArray());
            yield return new CALMEFEN_U280_ConverterRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            // Throws rather than returning, which ends the whole conversion. A mixture that passes
            // is left unchanged, and false is returned.
            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture))
            {
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            }

            return false;
        }

        private static bool BlockAllAcceptLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            // Rejects any mixture that has no low-concentrated toner, so a formula made only of
            // high-concentrated toners cannot pass this profile.
            if (!DalvitiaBTLV650Rules.ContainsLowConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This profile will only process low-concentrated formulae to high concentrated formulae.");
            }

            return false;
        }
        #endregion
        #region Invert
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, new ApplyConversionRule(BlockBackConversion));
        }

        private static bool BlockBackConversion(ref Mixture mix, RuleContext context)
        {
            // Throws unconditionally, so every attempt to invert a formula with this profile
            // fails.
            throw new ConversionNotPossibleException("Back conversion for this profile is not supported.");
        }
        #endregion
        #region Compatibility

        /// <summary>
        /// Gets the logic to determine compatibility of this handler with a specified recipe.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // Returns false for every recipe, including one with no coats, so compatibility checks
            // made through this delegate never succeed.
            return (recipe) =>
                       {
                           return false;
                       };
        }

        #endregion
    }
}
