/*
 * Supplies one product family's formulation settings. Every IFormulationSettings member returns a
 * constant, and the only stored state is the Context object, which callers set and read through
 * IExtensionContext. All members are virtual, so a derived class can override single values and
 * inherit the rest.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    class DaltelorEasyBCMonocoatSolidFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region Implementation of IExtensionContext

        /// <summary>
        /// This is a plain auto-property with no validation, so it keeps whatever is assigned,
        /// including null. None of the settings below read it.
        /// </summary>
        public virtual object Context { get; set; }

        #endregion

        #region Implementation of IFormulationSettings

        /// <summary>
        /// The nullable settings in this class never return null here.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }

        public virtual decimal? ApplicationThickness
        {
            get { return 60; }
        }

        public virtual decimal? Gloss
        {
            // The M suffix makes this a decimal division, giving exactly 0.032. Written as 32 /
            // 1000, it would be integer division and give 0.
            get { return 32 / 1000M; }
        }

        public virtual double? MaxBinderConcentration
        {
            get { return 0.07; }
        }

        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        public virtual double EffectColorantLowerbound
        {
            get { return 0.005; }
        }

        public virtual bool FilterHiding
        {
            get { return false; }
        }

        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        public virtual bool BykmacMacbethBanksearch { get { return false; } }

        public virtual bool AddBinder
        {
            get { return false; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        public virtual string DefaultSubsetKM
        {
            get { return "KM STD"; }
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
