using System;

using JALRILIX.Common;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// This class defines the formulation settings for PU747.
    /// </summary>
    internal sealed class PU747FormulationSettings : PevicoatFamilyFormulationSettings
    {
        private Object context;

        /// <summary>
        /// The formulation context (product, subset, colorspace or null).
        /// </summary>
        public override Object Context
        {
            // A context that is a subset, a colorspace or null is stored but leaves both defaults
            // unchanged.
            get { return context; }
            set
            {
                context = value;
                var product = value as ICPPProduct;
                if (product != null)
                {
                    // A default is taken only when the product really has that subset. Otherwise
                    // the default keeps its earlier value, which is null until some product
                    // context supplies it.
                    if (product.GetSubset(guess_defaultSubsetKM) != null) defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null) defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        private String defaultSubsetKM;
        /// <summary>
        /// The name of the default sub-set for non-proofsets.
        /// </summary>
        public override String DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }
        private String guess_defaultSubsetKM = "PU747 All";

        private String defaultSubsetSSM;
        /// <summary>
        /// The name of the default sub-set for proofsets.
        /// </summary>
        public override String DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }
        private String guess_defaultSubsetSSM = "PU747 Pevicoat SSM";

        /// <summary>
        /// The name of product's binder ingredient.
        /// </summary>
        public override String BinderIngredient
        {
            // This must stay equal to the binder name registered in PU747.
            get { return "P-74174"; }
        }

    }
}
