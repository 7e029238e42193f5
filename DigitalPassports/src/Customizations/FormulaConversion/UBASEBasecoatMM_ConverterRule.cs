/*
 * Converts a formula by normalizing the incoming mixture with 0.5, then adding a 0.5 UBASE toner
 * from the derived product; the result replaces the caller's mixture through the ref parameter.
 */
using System;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UBASEBasecoatMM_ConverterRule : ConversionRuleBase
    {
        #region Constructor
        public UBASEBasecoatMM_ConverterRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(ruleContext, familyProduct, derivedProduct)
        {
        }
        #endregion

        #region Overridden Functions
        public override bool Apply(ref SELROTEC.DDC.Fractal.Mixture mixture)
        {
            // Normalizing first means the toner added below is not rescaled by this call.
            mixture = Mixture.Normalize(mixture, 0.5);

            // Uses DerivedProduct rather than the family product as the toner's source.
            mixture = mixture + new Toner((Product)DerivedProduct, "UBASE", 0.5);
            return true;
        }
        #endregion
    }
}
