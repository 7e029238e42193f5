using System;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for GW34_35. Binder adjustment, filter hiding and adding or removing
    /// binder are all switched off, and no maximum binder concentration is set.
    /// </summary>
    internal sealed class GW34_35FormulationSettings : GW34_35FamilyFormulationSettings
    {
        private object context;

        /// <summary>
        /// Initializes a new instance of the GW34_35FormulationSettings class.
        /// </summary>
        public GW34_35FormulationSettings()
        {
        }

        /// <summary>
        /// Subset name that becomes the Known Metamer default, but only if the product assigned to
        /// Context contains a subset with this name.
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
            // Stores any value. Only an ICPPProduct can set the default subset. Assigning a
            // non-product or a product lacking the subset leaves any earlier defaultSubsetKM in
            // place; it is not cleared.
            set
            {
                context = value;
                var p = value as ICPPProduct;
                if(p!=null)
                {
                    // Checks that the subset exists before adopting its name, so DefaultSubsetKM
                    // never names a subset absent from the assigned product.
                    if(p.GetSubset(guess_defaultSubsetKM)!=null)
                    {
                        defaultSubsetKM= guess_defaultSubsetKM;
                    }

                }
            }
        }

        /// <summary>
        /// Indicates if the algorithms are allowed to use the binder
        /// for adjustment of Formulation. If this is true, then it is 
        /// expected that this algorithm will move conversion factors
        /// below 100% if needed to adjust binder percentages (typically
        /// for quality reasons).
        /// </summary>
        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Indicates if the algorithms are allowed to use filtering to 
        /// hide products that are not deemed to be part of the production 
        /// process (typically based on QC and GC status).
        /// </summary>
        public override bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Indicates if the algorithms are allowed to add binder as if
        /// it were a toner to try to match a color.
        /// </summary>
        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Indicates if the algorithms are allowed to remove binder as if
        /// it were a toner to try to match a color.
        /// </summary>
        public override bool RemoveBinder
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Maximum allowed binder concentration (total amount of binder, 
        /// including the component provided by the toner).
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get
            {
                // Null means no binder concentration limit is imposed.
                return null;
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
                // Null until Context has been set to a product containing the High Gloss subset.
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
        /// Never assigned in this class, so DefaultSubsetSSM always returns null.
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
