namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Services;
    using JALRILIX.Common.Engines;

    /// <summary>
    /// Class defining the Formulation Settings for a product
    /// </summary>
    internal class PerfectionProFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region properties

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        public virtual object Context { get; set; }

        #endregion

        #region IFormulationSettings Members

        /// <summary>
        /// Gets the minimum amount.
        /// </summary>
        public virtual double? MinimumAmount
        {
            // This is a fixed value, the same for every formula in this family.
            get { return 0.0003; }
        }

       /// <summary>
        /// Gets the application thickness.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get
            {
                // The value is 30, returned as a decimal through implicit conversion from int.
                const int MicroMeter = 30;
                return MicroMeter;
            }
        }

        /// <summary>
        /// Gets the gloss
        /// </summary>
        public virtual decimal? Gloss
        {
            get
            {
                return 0.032m;
            }
        }


        /// <summary>
        /// Gets the maximum binder concentration.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            // This caps the binder concentration at 0.3. Binder handling is otherwise off, since
            // AddBinder, RemoveBinder and EffectBinderhandling all return false.
            get { return 0.3; }
        }

        /// <summary>
        /// Gets a value indicating whether we can effect the binderhandling in the formulas.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }
        /// <summary>
        /// Gets the bound limit for effect colorant in pure base
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            // This is the lower bound of 0.001 for effect colorants in a pure base.
            get { return 0.001; }
        }

        public virtual bool FilterHiding
        {
            get { return false; }
        }

        #endregion

        /// <summary>
        /// Gets a value indicating whether binder is to be removed when the produced color has an intensity lower
        /// then 150 percent.
        /// </summary>
        /// <value><c>true</c> if [remove binder]; otherwise, <c>false</c>.</value>
        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        #region Formulation Settings K&M

        /// <summary>
        /// Gets a value indicating whether [KS BYKmac available].
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get
            {
                // Of the two K&S options, only BYKmac is enabled; KsMacBethAvailable returns
                // false.
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Bykmac and Macbeth banksearch is enabled.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether binder is to be added when the produced color has an intensity lower then 150 percent.
        /// </summary>
        /// <value><c>true</c> if [add binder]; otherwise, <c>false</c>.</value>
        public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [KS macbeth available].
        /// </summary>
        public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Capabilities

        /// <summary>
        /// Gets the configured OCC method solid.
        /// </summary>
        public virtual int? OCCMethodSolid 
        {
            // Solid uses method 0 and effect uses method 1. The properties are nullable, but both
            // always return a value.
            get { return 0; }
        }
        /// <summary>
        /// Gets the configured OCC method effect.
        /// </summary>
        public virtual int? OCCMethodEffect 
        {
            get { return 1; }
        }

        #endregion

        #region IDefaults Members

        /// <summary>
        /// Gets the default subset.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            // This must match the name given to DefineSubset in the family class, or no default
            // subset is found.
            get { return @"PPS SOLID STD"; }
        }

        /// <summary>
        /// Gets the default subset for SSM.
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            // No SSM default subset is configured for this family.
            get { return @""; }
        }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        public virtual string BinderIngredient
        {
            // This must match Toners._P_PROBINDER exactly, including the dot and the space.
            get { return @"P.PRO BINDER"; }
        }

        #endregion

    }
}
