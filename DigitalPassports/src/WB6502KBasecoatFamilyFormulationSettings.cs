/*
 * Provides a fixed set of formulation settings through IFormulationSettings, where each getter
 * except Context returns a constant, so repeated reads give the same value. Every member is
 * virtual, so a derived class can override any single setting and keep the rest. Context, set
 * through IExtensionContext, is the only stored state.
 */
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    class WB6502KBasecoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// None of the other getters read Context, so assigning it leaves their results unchanged.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// The type is nullable, but this getter returns 0.0001 and never null.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get
            {
                return 0.0001;
            }
        }

        /// <summary>
        /// The int literal 30 converts implicitly to decimal.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get
            {
                return 30;
            }
        }

        public virtual decimal? Gloss
        {
            get
            {
                return 0.09M;
            }
        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                return 1.0;
            }
        }

        /// <summary>
        /// This flag and every other bool setting below return false.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The type is not nullable, unlike MinimumAmount, so callers get 0.001 without a null
        /// check.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0.001;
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
                return false;
            }
        }

        public virtual bool KsBykmacAvailable
        {
            get
            {
                return false;
            }
        }

        public virtual bool BykmacMacbethBanksearch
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

        /// <summary>
        /// This getter and OCCMethodEffect both return null, so callers must handle a missing
        /// value.
        /// </summary>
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
        /// This getter returns an empty string rather than null, as do DefaultSubsetSSM and
        /// BinderIngredient.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                return "";
            }
        }
        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }
        public virtual string BinderIngredient
        {
            get
            {
                return "";
            }
        }
    }
}
