/*
 * Base formulation settings that expose fixed defaults through virtual properties, so a derived
 * class can replace single values. Context is the only stored value; every other property returns
 * a constant or null.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using System.Diagnostics.CodeAnalysis;

namespace JALRILIX.Products
{
    class PrimeBasecoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }
        /// <summary>
        /// The value 0.003 also appears in EffectColorantLowerbound. The two are separate
        /// properties, so overriding one leaves the other unchanged.
        /// </summary>
        public virtual double? MinimumAmount 
        { 
            get 
            {
                return 0.003;
            } 
        }

        /// <summary>
        /// A null here, as in MaxBinderConcentration, OCCMethodSolid and OCCMethodEffect, means no
        /// value is given, which is distinct from zero.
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
                return 0.0032M;
            }
        }

        public virtual double? MaxBinderConcentration
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Of these flags, only KsBykmacAvailable is true.
        /// </summary>
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.003; } }
        public virtual bool FilterHiding { get { return false; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return false; } }
        public virtual bool AddBinder { get { return false; } }
        public virtual bool KsMacBethAvailable { get { return false; } }
        public virtual int? OCCMethodSolid { get { return null; } }
        public virtual int? OCCMethodEffect { get { return null; } }
        /// <summary>
        /// These are the default subset names for solid and effect. Both are virtual, so product
        /// settings can return their own names.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "Prime BC Solid"; } }
        public virtual string DefaultSubsetSSM { get { return "Prime BC Effect"; } }
        public virtual string BinderIngredient { get { return ""; } }
        
    }
}
