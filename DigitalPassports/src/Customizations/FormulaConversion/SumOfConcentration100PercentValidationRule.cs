/*
 * Checks that a mixture's summed concentrations equal 1 (100%) within a small tolerance, and
 * aborts the conversion with an exception when they don't.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using SELROTEC.DDC.Fractal;

    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;

    [ComVisible(false)]
    public class SumOfConcentration100PercentValidationRule : ConversionRuleBase
    {
        public SumOfConcentration100PercentValidationRule(
            RuleContext ruleContext, 

            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct)
            : base(ruleContext, familyProduct, derivedProduct)
        {
        }

        public override bool Apply(ref Mixture mixture)
        {
            var actualSum = mixture.Sum();
            
            // The tolerance is an absolute difference, so a sum of 0.99999 passes because the
            // difference is not greater than 0.00001, while 0.99998 fails.
            if (Math.Abs(actualSum - 1d) > 0.00001)
            {
                // Both values are printed to four decimals, so a failing sum like 0.99998 can
                // appear as 1.0000.
                throw new ConversionNotPossibleException(
                    String.Format("Sum of concentrations was not 100% (1 in fractions). Expected={0:F4} Actual={1:F4}", 1, actualSum));
            }
                
            // This rule never returns false: failure is signalled only by the exception above.
            return true;
        }               
    }
}
