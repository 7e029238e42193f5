/*
 * Gives the GM44 product its formulation settings: the four binder and filter flags return false,
 * BinderIngredient is empty and MaxBinderConcentration is 1.0. Assigning Context sets
 * DefaultSubsetKM to the fixed subset name only when the value is an ICPPProduct whose GetSubset
 * finds it.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;

    internal sealed class GM44FormulationSettings : GM40_41FamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "High Gloss subset";

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get => context;
            set
            {
                context = value;

                if (value is ICPPProduct product)
                {
                    // A failed lookup keeps the earlier DefaultSubsetKM, so reassigning Context
                    // never clears it.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                }
            }
        }

        public override bool EffectBinderhandling => false;

        public override bool FilterHiding => false;

        public override bool AddBinder => false;

        public override bool RemoveBinder => false;

        public override double? MaxBinderConcentration => 1.0d;

        public override string DefaultSubsetKM => defaultSubsetKM;

        public override string DefaultSubsetSSM => defaultSubsetSSM;

        public override string BinderIngredient => "";
    }
}
