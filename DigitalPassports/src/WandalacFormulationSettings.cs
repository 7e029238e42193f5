/*
 * Formulation settings for Wandalac. Setting Context to a product that contains the subset named
 * by guess_defaultSubsetKM makes that name the DefaultSubsetKM, and BinderIngredient returns the
 * same key as Wandalac's binder toner.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;

    internal sealed class WandalacFormulationSettings : WandalacFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        private string guess_defaultSubsetKM = "WLAC WLAC LEAD FREE";

        public override object Context
        {
            get { return context; }
            // The value is stored before the type check, so Context returns whatever was assigned,
            // even if it is not a product. A non-product, or a product without the subset, leaves
            // defaultSubsetKM at its previous value.
            set
            {
                context = value;

                ICPPProduct product = value as ICPPProduct;

                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                }
            }
        }

        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            // This matches Wandalac.Toners._1000, the key registered as the Binder ingredient.
            get { return "1000"; }
        }
    }
}
