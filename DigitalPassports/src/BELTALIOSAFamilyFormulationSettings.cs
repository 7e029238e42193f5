namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    /// <summary>
    /// FormulationSettings Class for BELTALIO SA Family K&S Class data product.
    /// </summary>
    internal class BELTALIOSAFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext Implementation

        /// <summary>
        /// Gets or sets the Context. Context will be instance of Data Product or Data Product Subset.
        /// </summary>
        public virtual object Context       
        {
            // The property is set externally, either to the family or to one of its subsets.
            get; set;
        }
        /// <summary>
        /// Gets the Minimum Colorant amount allowed in Formulation.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get
            {
                // Colorant amounts below 0.05 are not allowed in a formulation.
                return 0.05;
            }
        }
        public virtual decimal? ApplicationThickness
        {
            get
            {
                // Null here means no application thickness is specified for this family.
                return null;
            }
        }

        public virtual decimal? Gloss
        {
            get
            {
                // The gloss value is the decimal 0.032.
                return 0.032M;
            }
        }
        public virtual double? MaxBinderConcentration
        {
            get
            {
                // Binder concentration is capped at 0.15.
                return 0.15;
            }
        }
        
        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public virtual double EffectColorantLowerbound
        {
            get 
            {
                // 0.05 matches MinimumAmount.
                return 0.05;
            }
        }
        public virtual bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public virtual bool RemoveBinder
        {
            get
            {
                return false ;
            }
        }
        #endregion
        #region JALRILIX.Common.Engines.IFormulationSettings Implementation

       public virtual bool KsBykmacAvailable//KS BYKMAC Search Engine
        {
            get
            {
                // Only the KS BYKMAC engine is enabled for this family; the MacBeth and bank
                // search options below return false.
                return true;
            }
        }

       public virtual bool BykmacMacbethBanksearch//BYKMAC Banks Search Enigne
        {
            get
            {
                return false;
            }
        }

       public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }
       public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }

        public virtual int? OCCMethodSolid
        {
            get
            {
                return null;
            }
        }

        public virtual int? OCCMethodEffect
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the Defualt Subset to use for KS Search Engine. (KS based subset)
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                // An empty string here means no default subset is named. The same holds for the
                // two properties that follow.
                return "";
            }
        }

        /// <summary>
        /// Gets the Defualt Subset to use for K&S+Banks Search Engines. (ALL Applicable)
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the Base Ingredient to use for K&S+Banks Search Engines. (ALL Applicable)
        /// </summary>
        public virtual string BinderIngredient
        {
            get
            {
                return "";
            }
        }

        #endregion
    }
}
