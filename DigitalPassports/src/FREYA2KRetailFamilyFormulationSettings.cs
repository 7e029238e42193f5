using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines the FORMULATION preferences.
    /// </summary>
    class FREYA2KRetailFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext Members

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>
        /// The context.
        /// </value>
        public virtual object Context { get; set; }

        #endregion

        #region IFormulationSettings Members

        /// <summary>
        /// Gets the minimum amount.
        /// </summary>
        /// <value>
        /// The minimum amount.
        /// </value>
        public virtual double? MinimumAmount
        {
            get
            {
                // This fixed floor for any ingredient amount applies regardless of Context.
                return 0.0003;
            }
        }

        /// <summary>
        /// Gets the application thickness.
        /// </summary>
        /// <value>
        /// The application thickness.
        /// </value>
        public virtual decimal? ApplicationThickness
        {
            get
            {
                // The application thickness is fixed at 30 for every formulation in this family.
                return 30M;
            }
        }

        /// <summary>
        /// Gets the gloss.
        /// </summary>
        /// <value>
        /// The gloss.
        /// </value>
        public virtual decimal? Gloss
        {
            get
            {
                // The gloss value is kept as a decimal so it is not rounded through a double.
                return 0.032M;
            }
        }

        /// <summary>
        /// Gets the maximum binder concentration.
        /// </summary>
        /// <value>
        /// The maximum binder concentration.
        /// </value>
        public virtual double? MaxBinderConcentration
        {
            get
            {
                // This binder ceiling of 0.3 sits above both the KM cap of 0.2 and the SSM cap of
                // 0.1 on FRS-2000, so those per-model caps bind first.
                return 0.3;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [effect binderhandling].
        /// </summary>
        /// <value>
        /// <c>true</c> if [effect binderhandling]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool EffectBinderhandling
        {
            // With effect binder handling off, the binder is not managed separately for effect
            // shades.
            get { return false; }
        }

        /// <summary>
        /// Gets the effect colorant lowerbound. If 0 or negative it is not effected.
        /// </summary>
        /// <value>
        /// The effect colorant lowerbound. If 0 or negative it is not effected.
        /// </value>
        public virtual double EffectColorantLowerbound
        {
            get
            {
                // The value is positive, so according to the property's own contract this lower
                // bound applies. Setting it to 0 or below would turn it off.
                return 0.005;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [filter hiding].
        /// </summary>
        /// <value>
        /// <c>true</c> if [filter hiding]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool FilterHiding
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether [remove binder].
        /// </summary>
        /// <value>
        /// <c>true</c> if [remove binder]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool RemoveBinder
        {
            // RemoveBinder and AddBinder are both false, so binder amounts are left as the bounds
            // allow.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether [ks bykmac available].
        /// </summary>
        /// <value>
        /// <c>true</c> if [ks bykmac available]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool KsBykmacAvailable
        {
            // This flag and KsMacBethAvailable are both true, so both K/S sources are offered.
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether [bykmac macbeth banksearch].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [bykmac macbeth banksearch]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether [add binder].
        /// </summary>
        /// <value>
        /// <c>true</c> if [add binder]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool AddBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether [ks mac beth available].
        /// </summary>
        /// <value>
        /// <c>true</c> if [ks mac beth available]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool KsMacBethAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the OCC method solid.
        /// </summary>
        /// <value>
        /// The OCC method solid.
        /// </value>
        public virtual int? OCCMethodSolid
        {
            // The solid method value 0 and the effect method value 1 are used as distinct codes.
            // Swapping them changes which method each shade type gets.
            get { return 0; }
        }

        /// <summary>
        /// Gets the OCC method effect.
        /// </summary>
        /// <value>
        /// The OCC method effect.
        /// </value>
        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the default subset KM.
        /// </summary>
        /// <value>
        /// The default subset KM.
        /// </value>
        public virtual string DefaultSubsetKM
        {
            // This name must match a name given to DefineSubset in the family exactly, or no
            // default KM subset is found.
            get { return "F2K STD"; }
        }

        /// <summary>
        /// Gets the default subset SSM.
        /// </summary>
        /// <value>
        /// The default subset SSM.
        /// </value>
        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        /// <value>
        /// The binder ingredient.
        /// </value>
        public virtual string BinderIngredient
        {
            // The binder key must stay the same as the FRS-2000 toner, which is defined as Binder
            // and bounded in both limit sets.
            get { return "FRS-2000"; }
        }

        #endregion
    }
}
