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

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class CALMEFEN_U500_Legacy_ConversionHandler : FormulaConversionHandlerBase
    {
        #region Constructor

        private readonly List<IIngredientConversionFactor> _lcConversionFactors;
        public CALMEFEN_U500_Legacy_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Legacy")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 02, 27), "Implementation to support conversion from HC toners to LC toners (old).");

            // Define low concentration toners mapping. B617->U160, B624->U239, B640->U437, B645->U455.
            _lcConversionFactors = new List<IIngredientConversionFactor>
            {
                new IngredientConversionFactor("B617", "U160", 6.6829998779, false),
                new IngredientConversionFactor("B624", "U239", 6.2840002441, false),
                new IngredientConversionFactor("B640", "U437", 6.1450000, false),
                new IngredientConversionFactor("B645", "U455", 7.3559997559, false)
            };
        }

        #endregion

        #region Conversion Rules

        /// <summary>
        /// The B610 value is stored and the dry and carrier toners removed before the mapping is
        /// applied. The two blocking rules run first so that refused formulas stop before any
        /// change is made.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            #region Dynamic Rules

            //Throw an error when the mixture contains High and Low concentrated toner
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockHighandLowConcentratedFamilyMixture);

            //Throw an error when the mixture contains no Low concentrated toner
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockAllAcceptLowConcentratedFamilyMixture);
            #endregion

            //Store original formula's B610 concentration in Context
            yield return new StoreB610ConcentrationInContextRule(context, FamilyProduct, DerivedProduct);

            //Remove dry and carrier toners
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "B606", "B607", "B608", "EXR");

            //Convert HC to LC toners
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, _lcConversionFactors.ToArray());

            //Convert the low concentration toners.
            yield return new CALMEFEN_U500_ConverterRule(context, FamilyProduct, DerivedProduct);

            //Removes F100 and convert it into B606 if home factor is not specified
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Block the mixtures containing high and low concentrated toners.
        /// </summary>
        /// <param name="mixture">Mixture to test for.</param>
        /// <param name="context">Rule context.</param>
        /// <returns>True or False if Mixture is blocked.</returns>
        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture))
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            // This returns false, unlike the U350 handler's version of the same check. A formula
            // with mixed toners throws before this line.
            return false;
        }

        /// <summary>
        /// Allow low concentrated formulas to convert
        /// </summary>
        /// <param name="mixture">Original mixture.</param>
        /// <param name="context">Rule context.</param>
        /// <returns>True or False if Mixture is blocked.</returns>
        private static bool BlockAllAcceptLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            // Only formulas that contain a low-concentrated toner get past this rule. Every other
            // formula throws.
            if (!DalvitiaBTLV650Rules.ContainsLowConcentrated(mixture))
                throw new ConversionNotPossibleException("This profile will only process low-concentrated formulae to high concentrated formulae.");
            return false;
        }
        #endregion

        #region Inversion Rules
        /// <summary>
        /// This handler has no real inversion. Its only rule always throws.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            #region Dynamic Rules
            //Dynamic rule to block back conversions
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockBackConversion);
            #endregion
        }

        /// <summary>
        /// Dynamic rule to disallow back conversions.
        /// </summary>
        /// <param name="mix">Mixture to create.</param>
        /// <param name="context">Rule context.</param>
        /// <returns>True or False if back conversion is blocked.</returns>
        private static bool BlockBackConversion(ref Mixture mix, RuleContext context)
        {
            // This always throws, so the return type is never used.
            throw new ConversionNotPossibleException("Back conversion for this profile is not supported.");
        }
        #endregion

        #region Cannot Convert Rules

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // No recipe is reported as compatible with this handler.
            return recipe => false;
        }
        #endregion
    }
}
