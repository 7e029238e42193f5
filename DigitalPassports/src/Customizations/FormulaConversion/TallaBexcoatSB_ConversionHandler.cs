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
    public class TallaBexcoatSB_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="familyProduct">family product for conversion</param>
        /// <param name="derivedProduct">derived product for conversion</param>
        public TallaBexcoatSB_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 06, 3), "Initial version rule");
        }

        
       
        /// <summary>
        /// Creates all rules that are related to conversion into a Basecoat_SB product. 
        /// Toner Q065 is removed before conversion and normalization.
        /// </summary>
        /// <param name="context">rule context</param>
        /// <returns>list of conversion rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The toner has to be taken out before conversion so that the converted and normalized
            // formula contains no Q065.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "Q065");
            // Conversion works on the formula with the toner already taken out, and normalizing to
            // 1 follows it.
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        /// <summary>
        /// Creates all rules that are related to inversion of a Basecoat_SB product. 
        /// After inversion and normalization toner Q065 is added again.
        /// </summary>
        /// <param name="context">rule context</param>
        /// <returns>list of inversion rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            // Normalizing to 0.77 leaves room for the 0.23 share of Q065 added next, so the sum
            // comes back to 1 (0.77 + 0.23 = 1.0).
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 0.77);
            // Must run after normalization; added earlier, the toner would be rescaled along with
            // the other components and would no longer be 0.23.
            yield return new AddTonerRule(context, FamilyProduct, DerivedProduct, new SELROTEC.DDC.Fractal.Toner(FamilyProduct, "Q065", 0.23));
           
        }
        

    }
    
}
