using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// WelreroHDTFamilyFormulationSettings main class
    /// </summary>
    internal class WelreroHDTFamilyFormulationSettings : IFormulationSettings
    {
        #region Implementation of IExtensionContext
        /// <summary>
        /// Never read in this class; it is stored for whatever the extension host assigns.
        /// </summary>
        public virtual object Context { get; set; }

        #endregion Implementation of IExtensionContext
        #region Implementation of IFormulationSettings

        /// <summary>
        /// The minimum amount of any ingredient in a dispersion: 0.03%
        /// </summary>
        public virtual double? MinimumAmount
        {
            // A fraction, not a percentage: 0.0003 equals 0.03%.
            get { return 0.0003; }
        }
        /// <summary>
        /// Gets the application thickness of the material on standard substrate 30g/sqm 
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get 
            {
                // Held in grams per square metre, as the summary states.
                int APP_THICKNESS = 30;
                return (decimal)APP_THICKNESS; 
            }
        }

        /// <summary>
        /// The default gloss of a surface finished with this product family.
        /// </summary>
        public virtual decimal? Gloss
        {
            // Written as a fraction of 1, so .032 corresponds to 3.2.
            get { return .032m; }
        }
        /// <summary>
        /// This parameter defines the maximum concentration of binder in the optimisation. 
        /// </summary>
        /// <remarks>
        /// Supported values are [0, 1], everything else means no effect.
        /// </remarks>
        public virtual double? MaxBinderConcentration
        {
            // A value of 1 is the top of the supported [0, 1] range, so binder concentration is
            // effectively uncapped.
            get { return 1; }
        }
        /// <summary>
        /// Binder handling enebaled by default.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return true; }
        }
        /// <summary>
        /// Binder handling activation threshold is default for effect colorants.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get { return 0.9; }
        }
        /// <summary>
        /// Hiding filter disabled by default.
        /// </summary>
        public virtual bool FilterHiding
        {
            get { return false; }
        }
        /// <summary>
        /// doesn't remove binder from formulations
        /// </summary>
        public virtual bool RemoveBinder
        {
            get { return false; }
        }
        /// <summary>
        /// Gets KsBykmac count availability.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }
        /// <summary>
        /// Gets KsBykmac_Macbeth_Banksearch status.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }
        /// <summary>
        /// Gets AddBinder status.
        /// </summary>
        public virtual bool AddBinder
        {
            get { return false; }
        }
        /// <summary>
        /// Gets KsMacBeth Analysis Count Availablity.
        /// </summary>
        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }
        /// <summary>
        /// Gets FormulationMode(Exclusive/Non exclusive). 0 is for exclusive and 1 is for non-exclusive.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            // Zero selects exclusive mode, per the summary above.
            get { return 0; }
        }
        /// <summary>
        /// Null returns no value for the effect mode, unlike the solid mode.
        /// </summary>
        public virtual int? OCCMethodEffect { get { return null; } }
        /// <summary>Gets default subsetKM.</summary>
        public virtual string DefaultSubsetKM
        {
            // No default subset is named for KM; the empty string is returned rather than null.
            get { return ""; }
        }

        /// <summary>Gets default subsetSSM</summary>
        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }
        /// <summary>Gets Binderingredient.</summary>
        public virtual string BinderIngredient
        {
            // Must match a registered Base ingredient and the binder listed in the KM subset.
            get { return "OC0310"; }
        }
        #endregion Implementation of IFormulationSettings       
    }
}
