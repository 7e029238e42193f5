/*
 * Conversion rule that hands the mixture to the shared binder logic in SydetraPlusBinderRule,
 * along with the family product given at construction.
 */
#region

using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

#endregion

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class SydetraPlusAddBinderRule : ConversionRuleBase
    {
        #region Constructors and Destructors

        public SydetraPlusAddBinderRule(RuleContext context, JALRILIX.Common.Entities.ProductFamily familyProduct, JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(context, familyProduct, derivedProduct)
        {
        }

        #endregion

        #region Public Methods

        public override bool Apply(ref SELROTEC.DDC.Fractal.Mixture mix)
        {
            // The mixture goes by reference, so the helper can replace it and not only modify it.
            SydetraPlusBinderRule.ApplyBinderRule(ref mix, FamilyProduct);

            // Reports success whatever the helper changed.
            return true;
        }

        #endregion
    }
}
