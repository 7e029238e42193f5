/*
 * Formulation settings for the LA2K product. Binder handling, filter hiding and adding or removing
 * binder all return false. The default KM and SSM subset names are picked up only when Context is
 * set to an ICPPProduct that has subsets under the guessed names.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    sealed class BribemexAsia2KFormulationSettings : AutocrylFamilyFormulationSettings
    {
        string guess_defaultSubsetKM = "LA2K CRYL STD KM";
        string guess_defaultSubsetSSM = "LA2K CRYL STD SSM";

        object context;

        public override object Context
        {
            get
            {
                return context;
            }
            // Until a product with a matching subset is assigned, DefaultSubsetKM and
            // DefaultSubsetSSM return null. A later assignment that lacks the subset, or that is
            // not a product, leaves any earlier name in place.
            set
            {
                context = value;
                ICPPProduct p = value as ICPPProduct;
                if (null != p)
                {
                    if (null != p.GetSubset(guess_defaultSubsetKM))
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (null != p.GetSubset(guess_defaultSubsetSSM))
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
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
            get { return false; }
        }

        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Returns zero rather than null, so a concentration limit is present but set to 0.0.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get { return 0.0; }
        }

        string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get { return ""; }
        }
    }

}
