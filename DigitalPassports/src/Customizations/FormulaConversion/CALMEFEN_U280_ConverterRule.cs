/*
 * Adjusts a mixture by passing the remaining share to Mixture.Normalize, then adds toner U99 at
 * 0.11 and toner U280 at a share chosen from the context value B610.
 */
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    #region Class Definitions

    [System.Runtime.InteropServices.ComVisible(false)]
    public class CALMEFEN_U280_ConverterRule : ConversionRuleBase
    {
        #region Constructor(s)

        public CALMEFEN_U280_ConverterRule( RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base( ruleContext, familyProduct, derivedProduct)
        {
        }

        #endregion

        public override bool Apply( ref Mixture mixture)
        {            
            double B610 = 0.00;
            object contextvalue;

            if (RuleContext.TryGetContextValue("B610", out contextvalue))
            {
                // The stored value must be a boxed double for this unboxing cast to succeed.
                B610 = (double)contextvalue;
            }

            // If B610 is missing from the context, it stays 0 and U280 gets 0.54.
            double u280 = (B610 >= 0.5775) ? 0.46 : 0.54;

            // The share passed on is 1 - (0.11 + 0.46) = 0.43, or 1 - (0.11 + 0.54) = 0.35.
            mixture = Mixture.Normalize( mixture, 1.0 - ( 0.11 + u280 ));
            mixture += new Toner( DerivedProduct, "U99", 0.11);
            mixture += new Toner( DerivedProduct, "U280", u280);     
            
            return true;
        }
    }

    #endregion
}
