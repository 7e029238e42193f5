/*
 * Holds the formulation settings for the monocoat product. Context can be both read and written.
 * The two default subset names and the binder ingredient are read-only overrides of the family
 * settings.
 */
namespace JALRILIX.Products
{
    internal sealed class WB8201KLBMonocoatFormulationSettings : WB8201KLBMonocoatFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM, defaultSubsetSSM;

        /// <summary>
        /// Context accepts any object without checking it and returns that object unchanged.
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

        /// <summary>
        /// This returns a fixed empty string instead of a stored field.
        /// </summary>
        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }

        public WB8201KLBMonocoatFormulationSettings() { }
    }
}
