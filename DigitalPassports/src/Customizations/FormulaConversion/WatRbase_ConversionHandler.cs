/*
 * Supplies the rules a formula conversion engine runs for this product pair: conversion runs a
 * ConversionRule and then a NormalizationRule, and inversion runs an InversionRule and then the
 * same normalization. Both rule sets are yielded lazily and built from the caller's RuleContext.
 * Primer formulas go through the Autowave converter. A recipe is accepted only when neither of its
 * coats contains S803 or S504.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class WatRbase_ConversionHandler : FormulaConversionHandlerBase
    {
        public WatRbase_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 4, 1), @"Jane Smith: Initial version rule");
        }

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

        /// <summary>
        /// The returned delegate maps one formula string to another, reusing the static Convert
        /// method of the Autowave handler.
        /// </summary>
        public override Func<string, string> GetPrimerConversionRule()
        {
            // Primer is always Autowave
            return AutowaveMM20GreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Each coat is turned into a Mixture for DerivedProduct, and a coat missing from the
        /// recipe becomes null through the ?. operator. Both coats must pass.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            var lowerMixture = recipe.Basecoat?.ToFractal(DerivedProduct);
            var upperMixture = recipe.Secondcoat?.ToFractal(DerivedProduct);

            var lowerCompatible = IsCompatibleMixture(lowerMixture);
            var upperCompatible = IsCompatibleMixture(upperMixture);

            return lowerCompatible && upperCompatible;
        }

        /// <summary>
        /// A null mixture passes. Any S803 or S504 fails, so a basecoat holding S504 rejects the
        /// whole recipe even when the second coat has neither.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            // Mixture may be null
            if (mixture == null)
            {
                return true;
            }

            if (mixture.Ingredients.Any("S803", "S504"))
            {
                return false;
            }

            return true;
        }
    }
}
