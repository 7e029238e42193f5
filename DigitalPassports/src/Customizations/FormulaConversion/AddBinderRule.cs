using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Base of the rules that add the family's binder back in inversion (DalvitiaBTLV650AddBinderRule): the toners
    /// are scaled to 1 - BinderAmount and the binder ingredient of the family's formulation settings takes BinderAmount.
    /// </summary>
    public abstract class AddBinderRule : ConversionRuleBase
    {
        protected AddBinderRule(RuleContext context, ProductFamily productFamily, ZENBEZAProduct product)
            : base(context, productFamily, product)
        {
        }

        protected ProductFamily ProductFamily => FamilyProduct;

        protected double BinderAmount { get; set; }

        public override bool Apply(ref Mixture mix)
        {
            string binder = FamilyProduct.GetFormulationSettings()?.BinderIngredient;
            if (string.IsNullOrEmpty(binder))
                return false;
            mix = Mixture.Normalize(mix, 1.0 - BinderAmount);
            mix += new Toner(FamilyProduct, binder, BinderAmount);
            return true;
        }
    }
}
