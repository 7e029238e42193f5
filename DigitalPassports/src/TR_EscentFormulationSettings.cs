using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Products;
using System;

namespace JALRILIX.Products
{
    /// <summary>
    /// Product-level settings. Apart from the subset defaults, context and binder ingredient, every
    /// value comes from the family settings.
    /// </summary>
    internal sealed class TR_EscentFormulationSettings : TrinarFamilyFormulationSettings
    {
        /// <summary>
        /// These names are tried when Context is set. They must match subset names exactly as the
        /// product reports them.
        /// </summary>
        string guess_defaultSubsetKM = "TR-E BYK-mac i KM";
        string guess_defaultSubsetSSM = "TR-E BYK-mac i SSM";

        /// <summary>
        /// The product defaults are filled in only as a side effect of assigning Context. Before
        /// that, and for a subset name the product does not have, the default stays null instead of
        /// falling back to the family's "BYK-mac i KM" or "BYK-mac i SSM".
        /// </summary>
        public override Object Context
        {
            get { return context; }
            set
            {
                context = value;
                // A Context that is not an ICPPProduct is still stored, but no default is looked
                // up.
                var product = value as JALRILIX.Common.ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null) { defaultSubsetKM = guess_defaultSubsetKM; }
                    if (product.GetSubset(guess_defaultSubsetSSM) != null) { defaultSubsetSSM = guess_defaultSubsetSSM; }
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
            get { return ""; }
        }
        private object context;

        private string defaultSubsetKM;
        private string defaultSubsetSSM;
    }
}
