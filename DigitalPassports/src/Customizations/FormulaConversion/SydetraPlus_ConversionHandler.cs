using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Class of conversion handler Sydetra Plus to Rim Seal specific
	/// </summary>
	[ComVisible(false)]
	public class SydetraPlus_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="familyProduct"></param>
        /// <param name="derivedProduct"></param>
        public SydetraPlus_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            // Set the version for this rule
            Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Initial version rule");
        }

        /// <summary>
        /// Create conversion Sydetra Plus to Rim Seal
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Ingredient A = Ingredient B; conversion factor = 1
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);

            // Runs after the one-to-one ingredient rule, so it normalizes the converted quantities
            // rather than the source ones.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Create conversion Rim Seal ---> Sydetra Plus
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Inverting yields only the ingredient mapping; the normalization below is applied
            // again in the same direction, not undone.
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);

            // Normalization factor: here we'd need to counter recover normalization factor
            // in order to fully invert the conversion rule
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Get primer conversion rule
        /// </summary>
        /// <returns></returns>
        public override Func<string, string> GetPrimerConversionRule()
        {
            // The returned delegate decides which primer codes carry over; any code it maps to
            // null is dropped from the converted formula.
            return new Func<string, string>(
                (s) =>
                {
                    // Null and empty codes pass through unchanged. Codes starting with CBP or
                    // CPCV, in any letter case, are kept exactly as given, so no grade lookup
                    // happens here.
                    if (string.IsNullOrEmpty(s) || s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase) || s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase))
                        return s;
                    // Every other primer code yields null.
                    return null;
                });
        }
    }           
}
