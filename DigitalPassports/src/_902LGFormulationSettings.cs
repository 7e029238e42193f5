/*
 * Supplies the 902LG settings on top of the shared family rules: it keeps a caller-set context
 * object, reports no default KM or SSM subset, and names no binder ingredient.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// 902LG shares the rules defined in _902BCLGFamilyFormulationSettings.
    /// </summary>
    sealed class _902LGFormulationSettings : _902BCLGFamilyFormulationSettings
    {
        private object context;
        /// <summary>
        /// Private and never assigned in this class, so DefaultSubsetKM and DefaultSubsetSSM always
        /// return null.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            // Any object, including null, is stored unchecked.
            set { context = value; }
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
            // Empty string, not null, so callers can use string operations without a null check.
            get { return ""; }
        }
        public _902LGFormulationSettings()
        {
        }
    }
}
