/*
 * Supplies one fixed set of formulation parameters through the formulation-settings interface.
 * Every value is a constant returned by a virtual getter, so a derived class can change one value
 * by overriding it without touching the rest. Context is the only stored state, and no getter
 * reads it, so results never depend on it or on call order.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    using JALRILIX.Common.Entities;

    internal class WB8211KHBMonocoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Kept only for the extension-context contract; setting it changes no other value here.
        /// </summary>
        public virtual object Context { get; set; }

        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }

        public virtual decimal? ApplicationThickness
        {
            get
            {
                // The int constant 30 widens implicitly to decimal, so callers get 30 with no
                // fractional part.
                const int thickness = 30;
                return thickness;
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
                // The integer literal 1 converts implicitly to the double 1.0.
                return 1;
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
            get { return false; }
        }

        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        public virtual bool KsBykmacAvailable
        {
            get { return false; }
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
            // Returns no value, so HasValue is false here and in the effect variant below.
            get { return null; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }

        public virtual string DefaultSubsetKM
        {
            get { return ""; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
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
