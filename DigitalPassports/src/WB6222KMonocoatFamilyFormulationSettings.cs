/*
 * Supplies one fixed set of formulation settings through IFormulationSettings, with each value
 * written into its getter instead of stored, so every read returns the same constant. The only
 * state is Context, an auto-property that is set and read from outside through IExtensionContext.
 * Every member is virtual, so a derived class can override any single value and inherit the rest.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    class WB6222KMonocoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Context is the only member with a setter, and this class never reads it, so it returns
        /// whatever object the caller last assigned.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// The return type is nullable, but this getter always returns 0.0003, so callers never get
        /// null from it.
        /// </summary>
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

        /// <summary>
        /// This getter returns a double?, like MinimumAmount, while ApplicationThickness and Gloss
        /// return decimal?, so code that compares these values has to convert between the two
        /// types.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get
            {
                return 1.00;
            }
        }

        /// <summary>
        /// Each boolean setting in this class, from here through KsMacBethAvailable, returns false.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This is the only numeric setting that is not nullable, so it always returns 0.001.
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
        /// Both OCC method getters return null, so code that uses these settings must handle a
        /// missing value.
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
