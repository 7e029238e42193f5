/*
 * Supplies constant defaults for IFormulationSettings across the family. Every member is virtual,
 * and OWSBNAFormulationSettings overrides Context, the two subset names and the binder ingredient.
 * No property reads state except Context, which holds whatever is assigned to it.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for the OW SB NA family products
    /// </summary>
    internal class OWSBNAFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }
        public virtual Double? MinimumAmount { get { return 0.0001; } }
        public virtual Decimal? ApplicationThickness { get { return null; } }
        public virtual Decimal? Gloss { get { return 1m; } }
        public virtual Double? MaxBinderConcentration { get { return 1; } }
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.0001; } }
        public virtual bool FilterHiding { get { return false; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return true; } }
        public virtual bool AddBinder { get { return false; } }
        public virtual bool KsMacBethAvailable { get { return true; } }
        public virtual int? OCCMethodSolid { get { return null; } }
        public virtual int? OCCMethodEffect { get { return null; } }
        #region -- Generated --
        /// <summary>
        /// These three return empty strings. The derived OWSBNA settings replace the two subset
        /// values with its own fields and BinderIngredient with String.Empty.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return ""; } }
        public virtual string DefaultSubsetSSM { get { return ""; } }
        public virtual string BinderIngredient { get { return ""; } }
        #endregion
    }
}
