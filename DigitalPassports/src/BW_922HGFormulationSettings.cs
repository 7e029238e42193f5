using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// This is FormulationSettings for BW 922HG, which is similar 
    /// to 902BC HG Family but uses different defaultSubsets.
    /// </summary>
    internal sealed class BW_922HGFormulationSettings : _902BCHGFamilyFormulationSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BW_922HGFormulationSettings()
            : base()
        {
        }

        /// <summary>
        /// Make context available to pick the default
        /// ssm/km subsets of the product.
        /// </summary>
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

                // Get the name of the default subset from the context
                // If they don't exist, then just keep using
                // the ones set at initialization
                ICPPProduct product = value as ICPPProduct;
                // Anything that isn't an ICPPProduct, including null, leaves both defaults
                // unchanged, so a later non-product context never clears a subset found earlier.
                if ((product != null))
                {
                    // Each subset is checked on its own, so a product holding only one of them
                    // switches just that mode and the other keeps its current value.
                    if ((product.GetSubset(guess_defaultSubsetKM) != null))
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if ((product.GetSubset(guess_defaultSubsetSSM) != null))
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }

        // Binder
        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return false; } }
        public override bool AddBinder { get { return false; } }
        public override bool RemoveBinder { get { return false; } }
        /// <summary>
        /// Zero here together with AddBinder false means no binder amount can be formulated for
        /// this variant.
        /// </summary>
        public override double? MaxBinderConcentration { get { return 0.0; } }

        /// <summary>
        /// Stays null until a product containing the matching subset is assigned to Context.
        /// </summary>
        private string defaultSubsetKM = null;
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        private string defaultSubsetSSM = null;
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient { get { return ""; } }

        /// <summary>
        /// Only copied into the defaults when the product's GetSubset returns non-null for this
        /// exact name.
        /// </summary>
        private string guess_defaultSubsetKM = "BW922HG P901";
        private string guess_defaultSubsetSSM = "P901 SE";
    }
}
