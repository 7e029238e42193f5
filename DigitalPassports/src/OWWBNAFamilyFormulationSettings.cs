using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings of the product family.
    /// </summary>
    class OWWBNAFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IFormulationSettings Members

        /// <summary>
        /// Stores whatever context the host assigns, without any checks. It is null until the host
        /// sets it.
        /// </summary>
        public virtual object Context
        {
            get;
            set;
        }

        /// <summary>
        /// Fixed floor for ingredient amounts. It is ten times smaller than
        /// EffectColorantLowerbound.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get
            {
                return 0.00001;
            }
        }
        #endregion


        /// <summary>
        /// Null means the family gives no application thickness.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get { return (null); }
        }

        /// <summary>
        /// Gloss is fixed at 1.
        /// </summary>
        public virtual decimal? Gloss
        {
            get { return (1); }
        }

        /// <summary>
        /// A binder concentration of 1 is the full amount, assuming a 0 to 1 scale.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get { return (1); }
        }

        #region IFormulationSettings Members

        /// <summary>
        /// All binder options are off: effect binder handling, removing binder and adding binder.
        /// This is consistent with BinderIngredient being empty.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return (false); }
        }

        #endregion

        #region  Members

        public virtual bool FilterHiding
        {
            get { return (false); }
        }

        #endregion

        #region IFormulationSettings Members

        public virtual bool RemoveBinder
        {
            get { return (false); }
        }

        #endregion

        #region IFormulationSettings Members

        /// <summary>
        /// Of the two availability flags in this class, only the BYK-mac one is true. Macbeth
        /// availability and the Macbeth bank search are both off.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        #endregion

        #region IFormulationSettings Members

        public virtual bool AddBinder
        {
            get { return false; }
        }

        #endregion



        #region IFormulationSettings Members

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }
        #endregion

        /// <summary>
        /// Gets the lower bound for effect colorant amounts.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            // Effect colorant amounts below 0.0001 fall under this bound. It is ten times the
            // general MinimumAmount.
            get { return 0.0001; }
        }

        /// <summary>
        /// Gets an integer value that defines the K&S target effect computation method to use in OCC (cross method matching) when the target has no effect values.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            get
            {
                // Null means this family selects no OCC method for targets without effect values.
                return null;
            }
        }

        /// <summary>
        /// Gets an integer value that defines the K&S target effect computation method to use in OCC (cross method matching) when the target has effect values.
        /// </summary>
        public virtual int? OCCMethodEffect
        {
            get
            {
                // Null means this family selects no OCC method for targets with effect values.
                return null;
            }
        }


        #region IFormulationSettings Members
        /// <summary>
        /// Gets a value representing the default KM subset name, if any. When a default is provided, the KM operation will limit its solutions to the states in that subset. If no subset is given, or one cannot be found, the default K&S contol subset will be used for filtering.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                // Returns an empty string rather than null. Callers that check only for null will
                // treat it as a subset name.
                return "";
            }
        }

        /// <summary>
        /// Gets a value representing the default SSM subset name, if any. When a default is provided, the SSM operation will limit its solutions to the states in that subset. If no subset is given, or one cannot be found, the default K&S contol subset will be used for filtering.
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }

        #endregion
        /// <summary>
        /// Binder ingredient required for tinting operation
        /// </summary>
        public virtual string BinderIngredient
        {
            // No binder ingredient is named, consistent with the disabled binder options above.
            get { return string.Empty; }
        }
    }
}
