/*
 * Converts a formula by running ConversionRule, then adding binder toner W002 at a tenth of the
 * mixture's total, then normalizing to 1.0. Inversion runs in reverse: it removes W002 first, then
 * applies InversionRule, then normalizes again. The binder is added after the base conversion and
 * before normalization, so it is sized from the converted totals and included in the rescaling.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class TallabexWBPlus_ConversionHandler : FormulaConversionHandlerBase
    {
        #region Settings

        private const double BinderConcentration = 0.1;

        #endregion

        #region Public members

        public TallabexWBPlus_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            // The handler name passed to the base is empty, unlike suffixed handlers.
            Version = new LogicalVersion("1.0.0.0", new DateTime(2021, 03, 04), "Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // add a binder to the formula
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddBinder);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // remove the binder from the formula
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "W002");
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        #endregion

        #region Private functions

        private bool AddBinder(ref Mixture mixture, RuleContext context)
        {
            // Example: toners summing to 0.8 get W002 at 0.08 before the following
            // NormalizationRule rescales.
            var totalConcentration = mixture.Sum() * BinderConcentration;
            // Reassigning through the ref parameter is what passes the extended mixture on to
            // later rules.
            mixture = mixture + new Toner(DerivedProduct, "W002", totalConcentration);

            return true;
        }

        #endregion

        #region Conversion rules

        public override Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMMGBPrimerConversionHandler.Convert;
        }

        #endregion
    }
}
