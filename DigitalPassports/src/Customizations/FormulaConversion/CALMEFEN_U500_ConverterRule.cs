/*
 * Rewrites a mixture during formula conversion: reads the B610 context value (0 when absent),
 * picks a U500 amount from it, normalizes the existing mixture to 0.84 minus that amount, then
 * adds a 0.16 U99 toner and the chosen U500 toner, both built from the derived product.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class CALMEFEN_U500_ConverterRule : ConversionRuleBase
    {
        public CALMEFEN_U500_ConverterRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(ruleContext, familyProduct, derivedProduct)
        {
        }

        public override bool Apply(ref Mixture mixture)
        {
            var b610 = 0.0;
            object contextValue;

            if (RuleContext.TryGetContextValue("B610", out contextValue))
            {
                b610 = (double)contextValue;
            }

            // At or above 0.5775, U500 is 0.44, so Normalize gets 0.40; below it, U500 is 0.54 and
            // Normalize gets 0.30.
            var u500 = b610 >= 0.5775 ? 0.44 : 0.54;

            mixture = Mixture.Normalize(mixture, 0.84 - u500);
            mixture = mixture + new Toner((SELROTEC.DDC.Fractal.Product)DerivedProduct, "U99", 0.16);
            mixture = mixture + new Toner((SELROTEC.DDC.Fractal.Product)DerivedProduct, "U500", u500);
            return true;
        }
    }
}
