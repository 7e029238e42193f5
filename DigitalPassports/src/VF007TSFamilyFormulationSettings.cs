/*
 * Supplies formulation defaults for a VF007TS family in the same shape as the FP105TS family
 * settings. Every property is a virtual constant that a derived settings class can override, and
 * Context is a plain auto-property.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class VF007TSFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IFormulationSettings properties
        public virtual Double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// These settings differ from the FP105TS ones only here and in the default subset names
        /// and binder: application thickness 20 instead of 14, "007TS KM" and "007TS SSM", and the
        /// binder P-72814.
        /// </summary>
        public virtual Decimal? ApplicationThickness { get { return 20; } }
        public virtual Decimal? Gloss { get { return 0.032M; } }
        public virtual Double? MaxBinderConcentration { get { return 1.0; } }
        public virtual Boolean EffectBinderhandling { get { return false; } }
        public virtual Double EffectColorantLowerbound { get { return 0.001; } }
        public virtual Boolean FilterHiding { get { return false; } }
        public virtual Boolean RemoveBinder { get { return false; } }
        public virtual Boolean KsBykmacAvailable { get { return true; } }
        public virtual Boolean BykmacMacbethBanksearch { get { return false; } }
        public virtual Boolean AddBinder { get { return false; } }
        public virtual Boolean KsMacBethAvailable { get { return false; } }
        public virtual Int32? OCCMethodSolid { get { return null; } }
        public virtual Int32? OCCMethodEffect { get { return null; } }
        /// <summary>
        /// Unlike the FP105TS settings, which leave the KM subset name empty, this class gives both
        /// default subset names a value.
        /// </summary>
        public virtual String DefaultSubsetKM { get { return "007TS KM"; } }
        public virtual String DefaultSubsetSSM { get { return "007TS SSM"; } }
        public virtual String BinderIngredient { get { return "P-72814"; } }
        #endregion IFormulationSettings properties
        #region IExtensionContext Members
        public virtual object Context { get; set; }
        #endregion IExtensionContext Members
    }
}
