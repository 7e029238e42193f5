/*
 * Chooses default subset names when a context is assigned. Setting Context to an ICPPProduct
 * checks two fixed candidate names and adopts each one the product actually has. The getters
 * report those choices, which stay null until a match is found.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    sealed class _902HGFormulationSettings : _902BCHGFamilyFormulationSettings
    {
        object context;
        string defaultSubsetKM;
        string defaultSubsetSSM;

        private string guess_defaultSubsetKM = "P901";
        private string guess_defaultSubsetSSM = "P901 SE";


        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                // The context is stored even when it is not an ICPPProduct; in that case both
                // defaults keep their current values.
                context = value;
                var product = value as ICPPProduct;
                if (product != null)
                {
                    // A candidate is adopted only when the lookup returns non-null. A later
                    // context that lacks the subset leaves an earlier choice in place.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;

                }
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                // Returns an empty string rather than null.
                return "";
            }
        }
    }
}
