using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Forward-only conversion of low concentrated formulas; only recipes routed to it directly use
    /// it, because it reports no formula as compatible.
    /// </summary>
    [ComVisible(false)]
    public class CALMEFEN_U350_Legacy_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Pairs each source toner with its target and factor, for example B617 to U160 with factor
        /// 6.683.
        /// </summary>
        private readonly List<IIngredientConversionFactor> _lcConversionFactors;

        public CALMEFEN_U350_Legacy_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Legacy")
        {
            //Going with ReleaseDate of DDC
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 02, 27), "Implementation to support conversion from HC toners to LC toners (old).");

            _lcConversionFactors = new List<IIngredientConversionFactor>()
            {
                new IngredientConversionFactor("B617", "U160", 6.6829998779),
                new IngredientConversionFactor("B624", "U239", 6.2840002441),
                new IngredientConversionFactor("B640", "U437", 6.145),
                new IngredientConversionFactor("B645", "U455", 7.3559997559)
            };
        }

        #region IFormulaConversionHandler Members

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The two block rules throw on failure and otherwise return false; the later rules
            // still run, so false does not stop the rule list here.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockHighandLowConcentratedFamilyMixture);
            // Runs after the mixed-concentration check, so a formula reaching it has only low or
            // only high concentrated toners, and the high-only case is rejected.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockAllAcceptLowConcentratedFamilyMixture);
            //Set B610 in context as last rule will update B290
            yield return new StoreB610ConcentrationInContextRule(context, FamilyProduct, DerivedProduct);
            //Remove F100; B606; B607; B608; EXR
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "B606", "B607", "B608", "EXR");

            //Convert B617->U160; B624->U239; B640->U437; B645->U455 etc
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, _lcConversionFactors.ToArray());

            //Convert concentration, B290 etc
            yield return new CALMEFEN_U350_ConverterRule(context, FamilyProduct, DerivedProduct);

            //Always convert F100
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }

        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture))
            {
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            }
            //Continue processing
            return false;
        }

        private static bool BlockAllAcceptLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (!DalvitiaBTLV650Rules.ContainsLowConcentrated(mixture))
            {
                throw new ConversionNotPossibleException("This profile will only process low-concentrated formulae to high concentrated formulae.");
            }
            //Continue processing
            return false;
        }
        #endregion

        #region IInversionHandler Members

        /// <summary>
        /// This is a type of COMP RAD, so DBC is not defined
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Any attempt to convert back throws immediately.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockBackConversion);
        }

        /// <summary>
        /// This is a type of COMP RAD, so DBC is not defined
        /// </summary>
        private static bool BlockBackConversion(ref Mixture mix, RuleContext context)
        {
            throw new ConversionNotPossibleException("Back conversion for this profile is not supported.");
        }
        #endregion

        #region IProductConversionHandler Members

        /// <summary>
        /// This handler is not compatible with any formula… only alias conversion recipes will use this handler.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // Always false, so automatic selection never picks this handler.
            return recipe => false;
        }
        #endregion
    }
}
