/*
 * Formulation settings for the WB 975 UV Monocoat product, exposing a settable context object and
 * read-only default subset strings.
 */
namespace JALRILIX.Products
{
    internal sealed class WB975UVMonocoatFormulationSettings : WB975UVMonocoatFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Stores and returns the value as given, with no checks.
        /// </summary>
        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Always returns an empty string, never null, so callers can use it without a null check.
        /// </summary>
        public override string BinderIngredient
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
