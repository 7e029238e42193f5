using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Settings for GW34_35S. Only Context, the default subsets and the binder ingredient are
    /// overridden here. Everything else comes from GW34_35FamilyFormulationSettings.
    /// </summary>
    internal sealed class GW34_35SFormulationSettings : GW34_35FamilyFormulationSettings
    {
        private object context;

        /// <summary>
        /// Initializes a new instance of the GW34_35SFormulationSettings class.
        /// </summary>
        public GW34_35SFormulationSettings()
        {
        }

        /// <summary>
        /// Subset name adopted as the Known Metamer default only when the product assigned to
        /// Context has a subset with this name.
        /// </summary>
        private string guess_defaultSubsetKM = "High Gloss subset";

        /// <summary>
        /// Gets or sets an object that may be of use by formulation clients.
        /// </summary>
        public override object Context 
        {
            get
            {
                return context;
            }
            // Setting a non-product or a product without that subset keeps the previous
            // defaultSubsetKM. The value is never reset.
            set
            {
                context = value;
                var p = value as ICPPProduct;
                if(p!=null)
                {
                    if(p.GetSubset(guess_defaultSubsetKM)!=null)
                    {
                        defaultSubsetKM= guess_defaultSubsetKM;
                    }

                }
            }
        }

        /// <summary>
        /// Gets the default subset within the Known Metamer reference set
        /// </summary>
        /// <value>Default subset within the Known Metamer reference set</value>
        public override string DefaultSubsetKM
        {
            get
            {
                // Null until a product containing the GW34S High Gloss subset has been assigned to
                // Context.
                return defaultSubsetKM;
            }
        }
        string defaultSubsetKM;

        /// <summary>
        /// Gets the default subset within the SingleSource Metamer reference set
        /// </summary>
        /// <value>Default subset within the SingleSource Metamer reference set</value>
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Never assigned here, so DefaultSubsetSSM always returns null.
        /// </summary>
        string defaultSubsetSSM;

        /// <summary>
        /// Binder ingredient name
        /// </summary>
        public override string BinderIngredient
        {
            get { return ""; }
        }
    }
}
