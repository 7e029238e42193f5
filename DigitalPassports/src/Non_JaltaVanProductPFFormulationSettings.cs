/*
 * Supplies fixed formulation settings to the product family that registers this class as its
 * IFormulationSettings service. Every property returns a constant except Context, an auto-property
 * that holds whatever is assigned and is null until set. All members are virtual, so a subclass
 * can override individual values.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Exceptions;
    using JALRILIX.Common.Services;
    using System.Diagnostics.CodeAnalysis;
    using SELROTEC.DDC.Fractal;

    internal class Non_JaltaVanProductPFFormulationSettings: JALRILIX.Common.Engines.IFormulationSettings, JALRILIX.Common.Services.IExtensionContext
    {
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
                // The int converts implicitly to decimal, so the property yields 30 rather than
                // null.
                int appThicknessInMicron = 30;
                return appThicknessInMicron;
            }
        }

        public virtual decimal? Gloss
        {
            get
            {
                return 0.032M;
            }
        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                // The cast turns the int 1 into a double? holding 1.0.
                return (double?)1;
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
                // Among the boolean settings here, only this one returns true; the others all
                // return false.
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

        /// <summary>
        /// These two nullable settings return null, whereas the other nullable properties always
        /// return a value.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return null; } }

        public virtual int? OCCMethodEffect { get { return null; } }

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

        /// <summary>
        /// This is the only settable member, and this class never reads it, so it just carries
        /// whatever context the caller stores.
        /// </summary>
        public virtual object Context { get; set; }
    }
}
