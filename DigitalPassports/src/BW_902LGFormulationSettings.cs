using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// _902 BC LG Family Formulation Settings
    /// </summary>
    internal sealed class BW_902LGFormulationSettings : _902BCLGFamilyFormulationSettings
    {
        /// <summary>
        /// Context is the only writable setting; the subset fields are never assigned here, so both
        /// subset getters return null.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Formulation Context e.g. Recipe, Base
        /// </summary>
        public override object Context
        {
            get { return this.context; }
            set { this.context = value; }
        }

        /// <summary>
        /// Default spectral subset to use in the KM Calculations
        /// </summary>
        public override string DefaultSubsetKM
        {
            get { return this.defaultSubsetKM; }
        }

        /// <summary>
        /// Default spectral subset to use in the SSM Calculations
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get { return this.defaultSubsetSSM; }
        }

        /// <summary>
        /// Binder Ingredient
        /// </summary>
        public override string BinderIngredient
        {
            // This variant has no binder ingredient, so an empty string is returned instead of
            // null.
            get { return ""; }
        }
    }
}
