using SELROTEC.DDC.Fractal;

using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for Vector PU Plus Base.
    /// </summary>
    sealed class VectorPUPlusBaseFormulationSettings
        : VectorPUPlusBaseFamilyFormulationSettings
    {
        #region Unused properties

        /// <inheritdoc />
        public override bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <inheritdoc />
        public override bool FilterHiding
        {
            get { return false; }
        }

        /// <inheritdoc />
        public override bool AddBinder
        {
            get { return false; }
        }

        /// <inheritdoc />
        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <inheritdoc />
        public override double? MaxBinderConcentration
        {
            // Null means no maximum binder concentration applies.
            get { return null; }
        }

        #endregion

        #region Default Subsets

        /// <summary>
        /// Candidate names, adopted as defaults only after Context confirms the product defines
        /// them.
        /// </summary>
        private string guess_defaultSubsetKM = "VecPB solid";
        private string guess_defaultSubsetSSM = "VecPB effect";
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <inheritdoc/>
        public override object Context
        {
            get { return context; }

            set
            {
                context = value;
                // Any value that is not an ICPPProduct, including null, is still stored but leaves
                // both defaults unchanged.
                var product = value as ICPPProduct;

                if (product != null)
                {
                    // A default is set only when the product actually defines a subset of that
                    // name; otherwise it keeps its prior value, null if never set.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Gets the name of the subset to assign ingredients to
        /// in knockdown mode (KM).
        /// </summary>
        public override string DefaultSubsetKM
        {
            // Null until Context is assigned a product that contains the candidate subset.
            get { return defaultSubsetKM; }
        }

        /// <summary>
        /// Gets the name of the subset to assign ingredients to
        /// in system specific mode (SSM).
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        #endregion

        #region Binder

        /// <inheritdoc />
        public override string BinderIngredient
        {
            // An empty name, not null, signals no binder ingredient for this product.
            get { return ""; }
        }

        #endregion
    }
}
