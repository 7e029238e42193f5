/*
 * Supplies one fixed set of formulation settings: every IFormulationSettings getter returns a
 * constant, so no value depends on Context or on any other state. Context is the only writable
 * member, and this class only stores it. All members are virtual, so a subclass can override
 * single values and inherit the rest.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    class ChassisAF160FamilyFormulationSettings: IFormulationSettings, IExtensionContext
    {

        #region Implementation of IExtensionContext
       
        /// <summary>
        /// Stored but never read here; the object assigned stays owned by whoever set it.
        /// </summary>
        public virtual object Context { get; set; }
        #endregion

        #region Implementation of IFormulationSettings
        /// <summary>
        /// Returned as a double, while Gloss is a decimal.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }

        /// <summary>
        /// Null leaves this value unset rather than reporting zero.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get { return null; }
        }

        public virtual decimal? Gloss
        {
            get { return 0.032M; }
        }

        public virtual double? MaxBinderConcentration
        {
            get { return null; }
        }

        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        public virtual double EffectColorantLowerbound
        {
            get { return 0; }
        }

        public virtual bool FilterHiding
        {
            get { return false; }
        }

        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// The only flag here that returns true; KsMacBethAvailable below returns false.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        public virtual bool AddBinder
        {
            get { return false; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// Both OCC method values are null, so neither solid nor effect gets a method number.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            get { return null; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }

        /// <summary>
        /// The three string settings return an empty string, not null, so callers can use them
        /// without a null check.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return ""; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }

        public virtual string BinderIngredient
        {
            get { return ""; }
        }
        #endregion

       
    }

}
