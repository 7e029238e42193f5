/*
 * Supplies the formulation settings for Topcoat2KRetail, which registers this class in its
 * constructor. The binder code is 9050, and DefaultSubsetKM becomes "TRET TRET STD" once Context
 * is assigned a product that has a subset of that name. All other settings are inherited from
 * Topcoat2KRetailFamilyFormulationSettings.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{    
    internal sealed class Topcoat2KRetailFormulationSettings : Topcoat2KRetailFamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "TRET TRET STD";
        private object context = null;
        private string defaultSubsetKM = null;
        private string defaultSubsetSSM = null;

        public override object Context
        {
            get { return context; }
            set
            {
                context = value;
                ICPPProduct zenbezaProduct = value as ICPPProduct;
                // A value that is not an ICPPProduct, or that lacks the subset, leaves
                // defaultSubsetKM unchanged, so it stays null until a match is found.
                if (zenbezaProduct != null && zenbezaProduct.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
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
            get { return "9050"; }
        }
    }
}
