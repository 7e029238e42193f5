/*
 * Supplies one fixed set of formulation settings in which every property returns a constant, so
 * all instances report the same values whatever Context holds. Every member is virtual, so a
 * derived class can override single values and keep the rest. Context is the only settable state,
 * and none of the other properties read it.
 */
using System.Diagnostics.CodeAnalysis;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    internal class AutowaveMMFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }

        public virtual double? MinimumAmount { get { return (double?)0.0003; } }
        public virtual decimal? ApplicationThickness { get { return (decimal?)30; } }
        public virtual decimal? Gloss { get { return (decimal?)0.032; } }
        public virtual double? MaxBinderConcentration { get { return (double?)1; } }
        public virtual bool EffectBinderhandling { get { return true; } }
        public virtual double EffectColorantLowerbound { get { return 0.001; } }
        public virtual bool FilterHiding { get { return false; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return false; } }
        public virtual bool AddBinder { get { return false; } }
        public virtual bool KsMacBethAvailable { get { return false; } }
        /// <summary>
        /// Solid and effect get different method codes here: 0 for solid, 1 for effect.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return (int?)0; } }
        public virtual int? OCCMethodEffect { get { return (int?)1; } }
        public virtual string DefaultSubsetKM { get { return "AWMM STD"; } }
        public virtual string DefaultSubsetSSM { get { return "AWMM STD SSM"; } }
        /// <summary>
        /// The binder ingredient is returned as a string, not a number.
        /// </summary>
        public virtual string BinderIngredient { get { return "666"; } }
    }
}
