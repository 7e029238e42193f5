/*
 * Defines a conversion profile for a basecoat family. It first rejects formulas that mix high- and
 * low-concentrated toners or that contain no low-concentrated toner. It then removes a fixed set
 * of toners, maps four toner codes to replacements by fixed factors, and adds two further
 * converter rules. Both blocking checks are yielded before any rule that changes the mixture. Back
 * conversion always throws, and the compatibility predicate accepts no recipe.
 */
using System;
using System.Collections.Generic;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class UBASEBasecoatMM_Legacy_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Source-to-target toner mappings, built once in the constructor and copied into a new
        /// array each time the conversion rules are enumerated.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _lcConversionFactors;

        public UBASEBasecoatMM_Legacy_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Legacy")
        {
            base.Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 2, 27), "Implementation to support conversion from HC toners to LC toners");


            // Each entry pairs a source toner code with a target code and a factor, and passes a
            // false flag through unchanged; only these four pairs reach the ConversionRule below.
            _lcConversionFactors = new List<IIngredientConversionFactor>(new IngredientConversionFactor[]{
            new IngredientConversionFactor("B617", "U160", 6.68299987794232, false),
            new IngredientConversionFactor("B624", "U239", 6.28400024412572, false),
            new IngredientConversionFactor("B640", "U437", 6.145, false),
            new IngredientConversionFactor("B645", "U455", 7.35599975585938, false)
        });
        }
        /// <summary>
        /// Iterator method, so every enumeration builds fresh rule objects while all of them share
        /// the same factor list.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule ( context, this.FamilyProduct, this.DerivedProduct, BlockHighandLowConcentratedFamilyMixture);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, BlockAllAcceptLowConcentratedFamilyMixture);
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "F100","B606","B607","B608","EXR");
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct, _lcConversionFactors.ToArray());
            yield return new UBASEBasecoatMM_ConverterRule (context, this.FamilyProduct, this.DerivedProduct);
            yield return new DalvitiaBTLV650_F100_ConverterRule (context, this.FamilyProduct, this.DerivedProduct);
        }
        /// <summary>
        /// Throws when the mixture holds both high- and low-concentrated toners; otherwise it
        /// returns false and leaves the mixture untouched.
        /// </summary>
        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {

            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture) == true)
            {
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            }
            
            return false;
        }

        /// <summary>
        /// Throws unless at least one low-concentrated toner is present, so a formula with only
        /// high-concentrated toners stops here.
        /// </summary>
        private static bool BlockAllAcceptLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (!DalvitiaBTLV650Rules.ContainsLowConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This profile will only process low-concentrated formulae to high concentrated formulae.");
            }
            return false;
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, BlockBackConversion);
        }

        /// <summary>
        /// Runs as the only inversion rule and throws unconditionally, so every back conversion
        /// through this profile fails.
        /// </summary>
        private static bool BlockBackConversion(ref Mixture mix, RuleContext context)
        {
            throw new ConversionNotPossibleException("Back conversion for this profile is not supported.");
        }

        /// <summary>
        /// The predicate never reads its argument, so it is false for every recipe, null included.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return recipe => false;
        }
    }
}
