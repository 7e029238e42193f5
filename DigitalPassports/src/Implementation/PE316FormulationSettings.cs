/*
 * Gives the PE316 product its formulation settings: the binder ingredient key and a default KM
 * subset key. The KM default stays null until Context is set to an ICPPProduct whose GetSubset
 * finds the "PE316 TPE KM" subset.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common;
using JALRILIX.Common.Engines;


namespace JALRILIX.Products.Implementation
{
    internal sealed class PE316FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        /// <summary>
        /// Represents context object.
        /// </summary>
        public override object Context
        {
            get { return context; }
            set
            {
                context = value;

                ICPPProduct product = value as ICPPProduct;

                // A context that isn't an ICPPProduct, or that lacks that subset, leaves the
                // previous KM default as it was rather than clearing it.
                if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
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
            get { return "P-74224"; }
        }

        private object context = null;

        private string guess_defaultSubsetKM = "PE316 TPE KM";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
    }
}
