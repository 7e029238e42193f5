/*
 * Rule whose constructor gathers the family product's binder ingredients. The 251_35V handler uses
 * it during inversion, after InversionRule and before the final normalization.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class DalvitiaBTLV650AddBinderRule : ConversionRuleBase
    {
        private readonly IEnumerable<string> _effectIngredientsFamily;
        public DalvitiaBTLV650AddBinderRule(RuleContext context, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(context, familyProduct, derivedProduct)
        {
            // GetIngredients runs once here. Select(f => f) is a deferred identity projection over
            // its result.
            _effectIngredientsFamily = FamilyProduct.GetIngredients(true, IngredientType.Binder).Select(f => f);
        }
    }
}
