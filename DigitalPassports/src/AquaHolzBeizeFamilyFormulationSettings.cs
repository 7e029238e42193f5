/*
 * Supplies constant formulation settings for the family. Every getter returns a fixed value, and
 * none reads Context, which is only stored. The members are virtual so that
 * AquaHolzBeizeFormulationSettings can override Context, both subset names and the binder
 * ingredient.
 */
using System;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class AquaHolzBeizeFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region Implementation of IExtensionContext
        public virtual Object Context { get; set; }
        #endregion

        #region Implementation of IFormulationSettings
        public virtual Double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// The Int32 constant converts implicitly, so the property returns Decimal 3.
        /// </summary>
        public virtual Decimal? ApplicationThickness { get { const Int32 value = 3; return value; } }
        public virtual Decimal? Gloss { get { return 0.032M; } }
        public virtual Double? MaxBinderConcentration { get { return null; } }
        public virtual Boolean EffectBinderhandling { get { return false; } }
        public virtual Double EffectColorantLowerbound { get { return 0.001; } }
        public virtual Boolean FilterHiding { get { return false; } }
        public virtual Boolean RemoveBinder { get { return false; } }
        public virtual Boolean KsBykmacAvailable { get { return true; } }
        public virtual Boolean BykmacMacbethBanksearch { get { return false; } }
        public virtual Boolean AddBinder { get { return false; } }
        public virtual Boolean KsMacBethAvailable { get { return false; } }
        public virtual Int32? OCCMethodSolid { get { return 0; } }
        public virtual Int32? OCCMethodEffect { get { return 1; } }
        /// <summary>
        /// Matches the subset name defined in AquaHolzBeizeFamily.InitializeSubsets.
        /// </summary>
        public virtual String DefaultSubsetKM { get { return @"AHB KM"; } }
        public virtual String DefaultSubsetSSM { get { return @""; } }
        public virtual String BinderIngredient { get { return @""; } }
        #endregion
    }
}
