/*
 * Builds the rule sequences that convert a family product's mixture into the derived product's
 * mixture and invert it back. Conversion runs a conversion rule with no ingredient factors, a
 * normalization rule given 0.8, a dynamic step that adds a fixed amount of ingredient "9010", and
 * a normalization rule given 1.0. Inversion reverses this: it first removes that fixed amount,
 * then runs the inversion rule and normalizes with 1.0. The add and remove callbacks share
 * BINDERCONCENTRATION, so a conversion followed by an inversion takes back exactly what was added.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)] // Needed to prevent the class to appear in Interoplitbb creation
    public class Topcoat2KBT90_ConversionHandler
        : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Amount added to "9010" during conversion and subtracted during inversion; changing it
        /// shifts both directions together.
        /// </summary>
        const double BINDERCONCENTRATION = 0.2;
        #region Constructor Methods

        public
            Topcoat2KBT90_ConversionHandler(
            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct)
            :
            base(
                familyProduct,
                derivedProduct,
                "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 05, 13), "Jan Smit: Initial version rule");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Rules are yielded lazily in this order, and the binder step sits between the two
        /// normalizations.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Do conversions
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct, new JALRILIX.Common.IIngredientConversionFactor[0]);

            // Normalize after conversion
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 0.8);

            //Toevoegen binder
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddBinder);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }


        /// <summary>
        /// The binder is removed first, while the mixture still holds the amount that conversion
        /// added, and only then is the inversion rule applied.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertAddBinder);
            yield return new InversionRule(context, FamilyProduct, DerivedProduct, new JALRILIX.Common.IIngredientConversionFactor[0]);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }
        #endregion
        #region private methods

        /// <summary>
        /// Extract takes every "9010" out of the mixture and reports the removed amount; it is put
        /// back as a single toner raised by 0.2, so 0.05 becomes 0.25. Always returns true.
        /// </summary>
        private bool AddBinder(ref Mixture mixture, RuleContext context)
        {
            double binderamount;
            mixture = mixture.Extract("9010", out binderamount);
            mixture = mixture + new Toner((Product)DerivedProduct, "9010", (binderamount + BINDERCONCENTRATION));
            return true;
        }

        private bool InvertAddBinder(ref Mixture mixture, RuleContext context)
        {
            double binderamount;
            mixture = mixture.Extract("9010", out binderamount);
            // Extract has already removed the ingredient, so when 0.001 or less would remain it
            // stays out entirely: 0.25 comes back as 0.05, while 0.2005 leaves no "9010".
            if (binderamount - BINDERCONCENTRATION > 0.001)
            {
            mixture = mixture + new Toner((Product)DerivedProduct, "9010", (binderamount - BINDERCONCENTRATION));
            }
            return true;
        }

        #endregion
    }
}
