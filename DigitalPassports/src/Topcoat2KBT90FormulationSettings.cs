/*
 * Supplies the formulation settings for Topcoat2KBT90, which registers this class in its
 * constructor. Assigning Context to a product that has a subset named "BT90 TRET STD" makes that
 * name the DefaultSubsetKM; before that, DefaultSubsetKM is null. The class fixes the binder code
 * to 9010. It permits adding binder but not removing it, caps MaxBinderConcentration at 1, and
 * turns EffectBinderhandling and FilterHiding off.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    internal sealed class Topcoat2KBT90FormulationSettings : Topcoat2KRetailFamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "BT90 TRET STD";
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
                // A value that is null, is not an ICPPProduct, or has no such subset leaves
                // defaultSubsetKM as it was, so an earlier match is not cleared.
                if (zenbezaProduct != null && zenbezaProduct.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get { return false; }
        }

        public override bool FilterHiding
        {
            get { return false; }
        }

        public override bool AddBinder
        {
            get { return true; }
        }

        public override bool RemoveBinder
        {
            get { return false; }
        }

        public override double? MaxBinderConcentration
        {
            get { return 1; }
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
            get { return "9010"; }
        }
    }
}
