/*
 * Holds the settings for the monocoat solid product, and can choose the default KM subset from the
 * context. Assigning Context stores the value. If that value is an ICPPProduct that has a "KM STD"
 * subset, DefaultSubsetKM becomes "KM STD". Until that happens, DefaultSubsetKM returns null.
 */
namespace JALRILIX.Products
{
    internal sealed class DaltelorEasyBCMonocoatSolidFormulationSettings : DaltelorEasyBCMonocoatSolidFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            // A later assignment whose context lacks the subset leaves the earlier defaultSubsetKM
            // in place. Assigning null is treated the same way, so once the value is set it stays
            // set.
            set
            {
                context = value;

                var styleFamily = value as JALRILIX.Common.ICPPProduct;
                // Example: a product whose GetSubset("KM STD") returns an object sets
                // defaultSubsetKM to "KM STD". A non-ICPPProduct value skips the check entirely.
                if (styleFamily != null && styleFamily.GetSubset(guess_defaultSubsetKM) != null)
                    defaultSubsetKM = guess_defaultSubsetKM;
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

        /// <summary>
        /// The field initializer runs before any constructor body, so the name is already set when
        /// Context is first assigned.
        /// </summary>
        private string guess_defaultSubsetKM = "KM STD";
    }
}
