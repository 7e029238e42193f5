/*
 * Supplies a fixed set of formulation settings through the IFormulationSettings contract. Each
 * setting is a getter-only virtual property that returns a constant, so every read gives the same
 * value and nothing is computed or cached. The only mutable state is Context, an auto-property
 * from IExtensionContext that callers may assign and read back. Because every member is virtual, a
 * derived class can replace any single value and inherit the rest.
 */
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// With no access modifier this top-level class is internal, so code outside its assembly can
    /// reach it only through its interfaces.
    /// </summary>
    class SB1KBasecoatAT131FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Holds whatever object is assigned, without checks; no other property here reads it.
        /// </summary>
        public virtual object Context { get; set; }

        public virtual double? MinimumAmount
        {
            get
            {
                return 0.0003;
            }

        }

        /// <summary>
        /// A null return is distinct from zero, so callers must test HasValue before using this or
        /// the other nullable settings.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get
            {
                return null;
            }

        }

        public virtual decimal? Gloss
        {
            get
            {
                return 0.032m;
            }

        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                return null;
            }

        }

        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }

        }

        /// <summary>
        /// Being non-nullable, this setting cannot express absence, so 0 is a real value.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0;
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

        /// <summary>
        /// This is the only boolean setting that returns true.
        /// </summary>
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
