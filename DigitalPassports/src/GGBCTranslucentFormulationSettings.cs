/*
 * Formulation settings for the translucent product: they take the KM default subset from the
 * product assigned as context, and they fix the binder ingredient.
 */
namespace JALRILIX.Products
{
    internal sealed class GGBCTranslucentFormulationSettings : GGBCTranslucentFamilyFormulationSettings
    {
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                var product = context as JALRILIX.Common.ICPPProduct;
                // The guessed subset name is adopted only when the context is an ICPPProduct that
                // reports that subset. Otherwise DefaultSubsetKM keeps its earlier value, which is
                // null until the first match, and a later context without the subset does not
                // clear it.
                if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    // a hack to get us running until an appropriate modification to the design
                    // can be done.
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        private string guess_defaultSubsetKM = "GGBC T GGBC KM";

        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient => "070";
    }

}
