/*
 * Supplies formulation settings through IFormulationSettings as a fixed table. Every getter
 * returns a constant. Context is the only state, and it is a plain auto-property that no getter
 * reads. All members are virtual, so a product-specific subclass can replace single values and
 * inherit the rest.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;


    class Aerodur300177801FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// The value is stored as given. Nothing in this class reads it, so setting it never
        /// changes any value returned below.
        /// </summary>
        public virtual object Context { get; set; }
        /// <summary>
        /// The property is typed as nullable, but this class always returns a constant here. The
        /// same holds for every nullable member below, so none of them returns null unless a
        /// subclass overrides it.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get { return 0.00003; }
        }

        public virtual decimal? ApplicationThickness
        {
            get { return 30; }
        }

        public virtual decimal? Gloss
        {
            get { return 0.032m;  }
        }

        public virtual double? MaxBinderConcentration
        {
            get { return 0.75; }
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
            get { return true; }
        }

        public virtual bool RemoveBinder
        {
            get { return false; }
        }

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
            get { return true; }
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
            // This is a fixed subset name. Here it does not depend on Context, unlike an override
            // that looks the subset up on a product.
            get { return "available toners"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return "";  }
        }

        public virtual string BinderIngredient
        {
            get { return ""; }
        }
    }
}
