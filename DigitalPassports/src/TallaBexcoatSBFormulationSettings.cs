using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for a product that uses the WBSB-prefixed default subsets and binder
    /// ingredient 3010. Both subset names begin as null. An assignment of an ICPPProduct to Context
    /// stores each name only when GetSubset finds it. Code that reads the subset properties before
    /// Context is set, or when the product lacks them, receives null.
    /// </summary>
    internal sealed class TallaBexcoatSBFormulationSettings : SydetraPlusFamilyFormulationSettings
    {
        private const string guess_defaultSubsetKM = "WBSB ABP Off White";
        private const string guess_defaultSubsetSSM = "WBSB ABP STD Q190";

        private object context;

        private string defaultSubsetKM;

        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return context;
            }

            set
            {
                // Any object is stored, but only an ICPPProduct updates the subsets. A later
                // product missing a subset keeps the earlier stored name.
                context = value;
                var product = value as ICPPProduct;

                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }

                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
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
            get { return "3010"; }
        }
    }
}
