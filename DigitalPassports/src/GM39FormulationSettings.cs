/*
 * Supplies formulation settings for a GM40_41 family product. Binder adding, removal and effect
 * handling and filter hiding all return false. DefaultSubsetKM is filled from the Context setter
 * only when the assigned product holds a subset of the fixed name in guess_defaultSubsetKM.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;

    internal sealed class GM39FormulationSettings : GM40_41FamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "GM39 High Gloss subset";

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get => context;
            set
            {
                context = value;

                // Any other value still becomes Context but leaves DefaultSubsetKM at its previous
                // value, which is null until a match.
                if (value is ICPPProduct product)
                {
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
