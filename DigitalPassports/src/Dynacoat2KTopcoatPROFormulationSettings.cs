using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Dynacoat 2K Topcoat PRO specific FormulationSettings.
    /// </summary>
    sealed class Dynacoat2KTopcoatPROFormulationSettings : AutocrylPlusFamilyFormulationSettings
    {
        #region IFormulationSettings Members

        /// <summary>
        /// Backing field for the context that Color Service sets.
        /// </summary>
        private object context;

        /// <summary>
        /// Gets, or sets, the context passed on by Color Service.
        /// </summary>
        // this parameter is tested for existing subsetname, as first in line and used if so:
        public override object Context
        {
            get { return context; }
            set
            {
                context = value;

                // The KM subset is switched only when the context is a product that has the "DTPRO
                // ACP STD" subset; otherwise the earlier value, which starts out null, stays.
                ICPPProduct colorProduct = value as ICPPProduct;
                if (colorProduct != null && colorProduct.GetSubset(guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// This returns null until a context containing the guessed subset has been set, unlike the
        /// base value "CRYL STD KM".
        /// </summary>
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        /// <summary>
        /// defaultSubsetSSM is never assigned in the shown code, so this returns null.
        /// </summary>
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

        /// <summary>
        /// Gets the Binder ingredient used in solid tints for this ProductKind
        /// </summary>
        public override string BinderIngredient { get {return Dynacoat2KTopcoatPRO.Toners._9060; }}

        #endregion

        #region private fields

        /// <summary>
        /// The candidate subset name; it is adopted only after GetSubset finds it in the context
        /// product.
        /// </summary>
        private string guess_defaultSubsetKM = "ACP STD";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        #endregion
    }
}
