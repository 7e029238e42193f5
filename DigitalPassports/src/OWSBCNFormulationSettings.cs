/*
 * Formulation settings for the OWSBCN product. They override the family settings with a context
 * that callers can set, and with subset defaults and a binder ingredient that can only be read.
 */
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    internal sealed class OWSBCNFormulationSettings : OWSBCNFamilyFormulationSettings
    {
        /// <summary>
        /// Holds any object a caller assigns, of any type, with no checks.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Get and set both go straight to the field, with no validation or side effects.
        /// </summary>
        public override object Context
        {
            get
            {
                return context;
            }

            set
            {
                context = value;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }
    }
}
