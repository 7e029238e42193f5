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
	/// Class of conversion handler OEM DALDARA Sealer QB to LorraLin SE
	/// </summary>
	[ComVisible(false)]
	public class LorralinSE_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="familyProduct"></param>
        /// <param name="derivedProduct"></param>
        public LorralinSE_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            // Set the version for this rule
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 6, 3), "Initial version rule");
        }

        /// <summary>
        /// Create conversion OEM DALDARA Sealer QB to LorraLin SE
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
        /// Create conversion LorraLin SE to OEM DALDARA Sealer QB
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
            // Hands primer conversion to SydetraPlusQBConversionHandler.Convert, so which codes
            // carry over for this family depends entirely on that method.
            return new Func<string, string>(SydetraPlusQBConversionHandler.Convert);
        }           
    }           
}
