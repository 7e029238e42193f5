/*
 * Fixes the binder amount for the inherited add-binder rule at construction time, choosing it from
 * the product family's binding code.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    public class DalvitiaBTLV650AddBinderRule : AddBinderRule
    {
        public DalvitiaBTLV650AddBinderRule(RuleContext context, ProductFamily productFamily, ZENBEZAProduct product)
            : base(context, productFamily, product)
        {
            string binderCode = ProductFamily.BindingCode;

            // Only 31223 and 32559 get 0.77; every other code, including the two listed above,
            // gets 0.85. Equals here is ordinal and case-sensitive, and a null code throws.
            if (binderCode.Equals("31024"))
                BinderAmount = 0.85; // 31024: BTL-M 25
            else if (binderCode.Equals("31026"))
                BinderAmount = 0.85; // 31026: BTL-M 50 
            else if (binderCode.Equals("31223"))
                BinderAmount = 0.77; // 31223: BTL-M S
            else if (binderCode.Equals("32559"))
                BinderAmount = 0.77; // 32559: BTL-M Micro
            else
                BinderAmount = 0.85; // default value
        }
    }
}
