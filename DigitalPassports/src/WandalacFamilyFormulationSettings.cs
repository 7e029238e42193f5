/*
 * Supplies the formulation settings for the Wandalac family, which the WandalacFamily constructor
 * registers as its IFormulationSettings service. Each getter returns a constant, so every call
 * gives the same value. Members are virtual, so a subclass can override single settings.
 */
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    class WandalacFamilyFormulationSettings : IFormulationSettings
    {
        #region IExtensionContext Members

        /// <summary>
        /// Only settable member; no getter below reads it.
        /// </summary>
        public virtual object Context { get; set; }

        #endregion // IExtensionContext Members

        #region IFormulationSettings Members

        public virtual double? MinimumAmount
        {
            get
            {
                return 0.0003;
            }
        }
        public virtual decimal? ApplicationThickness
        {
            get
            {
                // The int 30 converts implicitly to decimal? on return.
                int applicationThickness = 30;
                return applicationThickness;
            }
        }
        public virtual decimal? Gloss { get { return 0.032M; } }
        public virtual double? MaxBinderConcentration { get { return 1D; } }
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.001; } }
        public virtual bool FilterHiding { get { return true; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return true; } }
        public virtual bool AddBinder { get { return true; } }
        public virtual bool KsMacBethAvailable { get { return true; } }
        public virtual int? OCCMethodSolid { get { return 0; } }
        public virtual int? OCCMethodEffect { get { return 1; } }
        /// <summary>
        /// Matches the first subset name defined in WandalacFamily.InitializeSubsets.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "WLAC LEAD FREE"; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        /// <summary>
        /// Code of the ingredient that WandalacFamily registers with IngredientType.Binder.
        /// </summary>
        public virtual string BinderIngredient { get { return "1000"; } }
        #endregion // IFormulationSettings Members
    }
}
