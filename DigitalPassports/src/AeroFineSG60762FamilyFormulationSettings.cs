/*
 * Holds the default formulation settings for the SG 60762 family as virtual properties. The SG
 * family registers this class directly. The SG product settings and the M settings aliased as
 * BaseClass subclass it, overriding the binder flags, Context and the default subsets.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class AeroFineSG60762FamilyFormulationSettings
        : IFormulationSettings, IExtensionContext
    {
        #region Constructors

        #endregion

        #region Overrides

        #region Common

        public virtual object Context { get; set; }

        #endregion

        #region IFormulationSettings 

        public virtual double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// The int 30 is converted to decimal, so callers get 30.
        /// </summary>
        public virtual decimal? ApplicationThickness { get { int thickness = 30; return (decimal)thickness; } }
        public virtual decimal? Gloss { get { return 0.032M; } }
        public virtual double? MaxBinderConcentration { get { return 1; } }
        public virtual bool EffectBinderhandling { get { return true; } }
        public virtual double EffectColorantLowerbound { get { return 0.005; } }
        public virtual bool FilterHiding { get { return true; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return true; } }
        public virtual bool AddBinder { get { return true; } }
        public virtual bool KsMacBethAvailable { get { return true; } }
        public virtual int? OCCMethodSolid { get { return 0; } }
        public virtual int? OCCMethodEffect { get { return 1; } }
        
        /// <summary>
        /// BASE09 names a subset that AeroFineSG60762Family defines. Both subclasses replace it
        /// with a field that stays null until their Context setter finds a subset.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "BASE09"; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        public virtual string BinderIngredient { get { return "BASE03"; } }
        
        #endregion

        #endregion
    }
}
