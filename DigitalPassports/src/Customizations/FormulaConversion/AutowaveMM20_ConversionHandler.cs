/*
 * Converts recipes for the derived product by running a ConversionRule and then a
 * NormalizationRule, and undoes them by running an InversionRule and then a NormalizationRule. It
 * also supplies two checks to the base handler as delegates. The primer check keeps only some
 * primer names. The recipe check rejects any recipe with a coat that contains ingredient "1001" or
 * "1002".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AutowaveMM20_ConversionHandler : FormulaConversionHandlerBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Passes an empty string as the third base argument and sets the rule version for this
        /// handler.
        /// </summary>
        public AutowaveMM20_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Jordan Example: Initial version rule");
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Rules are yielded lazily, so each one is built only when the caller enumerates it, and
        /// normalization always runs after the main conversion.
        /// </summary>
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

        public override Func<string, string> GetPrimerConversionRule()
        {
            return (s) =>
            {
                // The primer name is returned unchanged when it is null, empty, or starts with
                // "CBP" or "CPCV" in any case, so "cbpX" is kept. Any other name maps to null.
                if (string.IsNullOrEmpty(s) || s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase) || s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase))
                {
                    return s;
                }

                return null;
            };
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        #endregion

        #region Methods

        /// <summary>
        /// A recipe is compatible only when both coats pass. A missing coat is left as null and
        /// counts as a pass.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            var basecoat = recipe.Basecoat == null ? null : recipe.Basecoat.ToFractal(DerivedProduct);
            var secondcoat = recipe.Secondcoat == null ? null : recipe.Secondcoat.ToFractal(DerivedProduct);

            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            // A mixture fails as soon as Any finds ingredient "1001" or "1002" in it.
            if (mixture.Ingredients.Any("1001", "1002"))
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
