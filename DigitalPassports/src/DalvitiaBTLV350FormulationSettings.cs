/*
 * Formulation settings for the derived product, whose default subset names are chosen when Context
 * is set. Each candidate name is kept only if the assigned product returns a non-null subset for
 * it. Until such a product is assigned, or if the product lacks those subsets, both defaults stay
 * null. BinderIngredient returns B05, the code registered as the product's tint base.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    internal sealed class DalvitiaBTLV350FormulationSettings : DalvitiaBTLV350FamilyFormulationSettings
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
                // A value that is not a product is stored but leaves the defaults unchanged. A
                // later assignment can set a default but never clears one, since nothing here
                // resets the defaults to null.
                ICPPProduct product = value as ICPPProduct;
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

        private string guess_defaultSubsetKM = "GGP STD KM";
        private string guess_defaultSubsetSSM = "GGP STD SSM";
        /// <summary>
        /// Starts null, so DefaultSubsetKM returns null until a product holding the candidate
        /// subset is assigned.
        /// </summary>
        private string defaultSubsetKM = null;
        private string defaultSubsetSSM = null;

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
            get { return "B05"; }
        }
   }
}
