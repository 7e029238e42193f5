/*
 * Supplies default subset names for one formulation: assigning a context that is an ICPPProduct
 * sets each default to its candidate name only if the product has a subset by that name, otherwise
 * the default keeps its value, which starts as null.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    internal sealed class ECO_901HGFormulationSettings : _902BCHGFamilyFormulationSettings
    {
        private object context = null;

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                // Any value is stored, but only an ICPPProduct triggers the subset checks, so a
                // non-product context leaves both defaults unchanged.
                ICPPProduct prod = value as ICPPProduct;
                if (prod != null)
                {
                    if (prod.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (prod.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }
        private string guess_defaultSubsetKM = "P901";
        private string guess_defaultSubsetSSM = "P901 SE";

        private string defaultSubsetKM = null;
        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }
        private string defaultSubsetSSM = null;
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }
        public override string BinderIngredient
        {
            // Returns an empty string rather than null.
            get { return ""; }
        }
    }
}
