/*
 * Yields the ordered rule lists that convert a family mixture to CALMEFEN U500 and invert it back.
 * Conversion first refuses mixtures that combine high- and low-concentration toners. It then
 * records the B610 share in the rule context, removes F100, B606, B607, B608 and EXR, converts the
 * remaining toners, and adds U99 and U500 from the stored share. Inversion strips F100, U99 and
 * U500, maps the rest back, restores the family binder and normalizes to 1. Both lists end with
 * the F100 converter rule.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Standard conversion to CALMEFEN U500: the legacy handler's rules without its low-concentration
    /// mapping (the product's own factors are used), and back conversion like the U280/U350 standard handlers.
    /// </summary>
    [ComVisible(false)]
    public class CALMEFEN_U500_Standard_ConversionHandler : FormulaConversionHandlerBase
    {
        public CALMEFEN_U500_Standard_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Standard")
        {
            // Version metadata attached to this handler through the base Version property.
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 02, 27), "Updated conversion handler to convert all formulea.");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Runs first, so a forbidden toner combination stops conversion before any rule
            // changes the mixture.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockHighandLowConcentratedFamilyMixture);
            // Placed before RemoveTonerRule and ConversionRule, so the B610 share is read from the
            // unconverted family mixture and is available to CALMEFEN_U500_ConverterRule later.
            yield return new StoreB610ConcentrationInContextRule(context, FamilyProduct, DerivedProduct);
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "B606", "B607", "B608", "EXR");
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            // Scales the toners and adds U99 and U500 by the stored B610 share.
            yield return new CALMEFEN_U500_ConverterRule(context, FamilyProduct, DerivedProduct);
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Throws ConversionNotPossibleException when the combination check reports both kinds of
        /// toner; otherwise it returns true and leaves the mixture untouched.
        /// </summary>
        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture))
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            return true;
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // U99 and U500 are the toners the conversion adds, so they are removed before
            // InversionRule maps the remaining toners back.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "U99", "U500");
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            // Adds the binder back after inversion, so the normalization that follows includes the
            // binder share.
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // Every recipe counts as compatible; a mixture that cannot be converted is stopped by
            // the first conversion rule instead.
            return recipe => true;
        }
    }
}
