/*
 * Fixed formulation settings for the Prime Topcoat family, registered by PrimeTopcoatFamily as its
 * IFormulationSettings service. Every member except Context returns a constant, so all instances
 * give the same answers. All members are virtual, so a derived class can change single values
 * without repeating the rest.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Engines;
    
    internal class PrimeTopcoatFamilyFormulationSettings: IFormulationSettings, JALRILIX.Common.Services.IExtensionContext
    {
        #region IFormulationSettings Members

        /// <summary>
        /// The only member with state: a settable auto-property that stays null until something
        /// assigns it.
        /// </summary>
        public virtual object Context
        {
            get; set;
        }

        public virtual double? MinimumAmount
        {
            get { return (0.0003); }
        }

        public virtual decimal? ApplicationThickness
        {
            get { return (30); }
        }

        public virtual decimal? Gloss
        {
            get { return (0.032M); }
        }

        public virtual double? MaxBinderConcentration
        {
            get { return (0.300); }
        }

        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        public virtual double EffectColorantLowerbound
        {
            get { return (0.0010); }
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
            get { return false; }
        }

        public virtual int? OCCMethodSolid
        {
            get { return null; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }

        /// <summary>
        /// Must match the subset name defined in PrimeTopcoatFamily.InitializeSubsets; otherwise
        /// this default points at no defined subset.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return ("Prime TC STD"); }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return (""); }
        }

        public virtual string BinderIngredient
        {
            get { return (""); }
        }

        #endregion
    }
}
