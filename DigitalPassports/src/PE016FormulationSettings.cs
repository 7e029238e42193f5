using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    internal sealed class PE016FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        #region Data Members ##########################################################################################

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        #endregion

        #region Public Properties #####################################################################################

        public override object Context
        {
            get
            {
                return context;
            }
            // The subset is checked only when the context is an ICPPProduct. If it is some other
            // object, or that product has no subset by the guessed name, the default keeps its
            // previous value, which is null before any successful assignment.
            set
            {
                context = value;

                // guess the default subsets
                var product = value as ICPPProduct;
                if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
                    defaultSubsetKM = guess_defaultSubsetKM;
            }
        }

        /// <summary>
        /// This stays null until Context has been set to a product that contains the guessed
        /// subset.
        /// </summary>
        public override string DefaultSubsetKM => defaultSubsetKM;

        /// <summary>
        /// Nothing in this class ever assigns the SSM default, so it always returns null here.
        /// </summary>
        public override string DefaultSubsetSSM => defaultSubsetSSM;

        /// <summary>
        /// This must name the type 1 ingredient registered in PE016.InitializeIngredients.
        /// </summary>
        public override string BinderIngredient => "P-74180";

        #endregion

        #region Constructors ##########################################################################################

        // ###############################################################################################################
        // This is a hardcoded list of flavors per product.
        // It has to be done here, because the subsets, that list the flavors cannot be deleted.
        // Therefore new subsets should be added for each year. When the products are not legacy anymore
        // they can be deleted. Otherwise we would have a getting larger and larger tree of flavor subsets that are bookmarked.
        // The user can still remove the corresponding bookmark to the subset with the right internal name for the product.
        // ###############################################################################################################

        private string guess_defaultSubsetKM = "TPE KM";

        /// <summary>
        /// The defaults are filled in only when Context is assigned, not when the object is
        /// constructed.
        /// </summary>
        public PE016FormulationSettings() { }

        #endregion
    }
}
