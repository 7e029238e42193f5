using System;
using System.Collections.Generic;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Implementation of formula conversion rules (conversion/inversion).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TallabexMAXBC_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="familyProduct">family product for conversion</param>
        /// <param name="derivedProduct">derived product for conversion</param>
        public TallabexMAXBC_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            // The version string and date are stored with the rule set; change them whenever the
            // rules below change.
            Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 8, 20), "Initial version rule");
        }



        /// <summary>
        /// Creates all rules that are related to conversion into a Basecoat_MAX_BC product. 
        /// </summary>
        /// <param name="context">rule context</param>
        /// <returns>list of conversion rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Nothing is removed before conversion here, so every component of the family formula
            // goes into the conversion.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        /// <summary>
        /// Creates all rules that are related to inversion of a Basecoat_MAX_BC product. 
        /// </summary>
        /// <param name="context">rule context</param>
        /// <returns>list of inversion rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            // The target is 1.0 because inversion adds no toner back, unlike the SB handler, which
            // normalizes to 0.77 and adds Q065.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);

        }
        /// <summary>
        /// Gets primer conversion rule.
        /// </summary>
        /// <returns>primer conversion rule</returns>
        public override Func<string, string> GetPrimerConversionRule()
        {
            // Primer codes are mapped with the existing converter of the other handler, so a
            // change there also changes primer codes for this product.
            return SydetraPlus_GBPrimerConversionHandler.Convert;
        }


    }

}
