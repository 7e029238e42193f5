/*
 * Supplies a fixed set of formulation settings for the Autowave MM20 family, with every value
 * hard-coded in a virtual getter that a subclass may override. Context is the only value that can
 * be set. BinderCorrectionEngineAutowaveMM20 creates an instance only to read BinderIngredient and
 * uses it as the name of its binder 600 toner.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using System;

namespace JALRILIX.Products
{
    internal class AutowaveMM20FamilyFormulationSettings : IFormulationSettings
    {
        #region Implementation of IExtensionContext

        /// <summary>
        /// The only settable member, an auto-property; none of the getters in this class read it.
        /// </summary>
        public virtual object Context
        {
            get; set;
        }

        #endregion Implementation of IExtensionContext

        #region Implementation of IFormulationSettings

        public virtual System.Nullable<double> MinimumAmount
        {
            get
            {
                return 0.0003;
            }
        }

        public virtual System.Nullable<decimal> ApplicationThickness
        {
            get
            {
                // The int 30 is converted implicitly to decimal, so callers receive 30M, not a
                // fractional thickness.
                var applicationThickness = 30;
                return applicationThickness;
            }
        }

        public virtual System.Nullable<decimal> Gloss
        {
            get
            {
                return 0.032M;
            }
        }

        public virtual Nullable<double> MaxBinderConcentration
        {
            get
            {
                return (Nullable<double>)1.0;
            }
        }

        public virtual bool EffectBinderhandling
        {
            get
            {
                return true;
            }
        }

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
                return true;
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

        public virtual Nullable<int> OCCMethodSolid
        {
            get
            {
                // The solid method value 0 differs from the effect method value 1 below; the
                // numbers are passed on as they are, with no meaning given here.
                return 0;
            }
        }

        public virtual Nullable<int> OCCMethodEffect
        {
            get
            {
                return 1;
            }
        }

        public virtual string DefaultSubsetKM
        {
            get
            {
                // The KM and SSM default subsets share the "AW20 STD" stem; the SSM name only adds
                // a suffix.
                return "AW20 STD";
            }
        }

        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "AW20 STD SSM";
            }
        }

        public virtual string BinderIngredient
        {
            get
            {
                // BinderCorrectionEngineAutowaveMM20 reads this value as its binder name, so
                // changing it changes which toner that engine adds and removes.
                return "600";
            }
        }

        #endregion Implementation of IFormulationSettings
    }
}
