/*
 * Supplies the FP105TS family formulation defaults as constant virtual properties, so a derived
 * product can override single values. FP105FormulationSettings does this for the binder flags, the
 * maximum binder concentration, the default subsets and the binder ingredient. Context is a plain
 * auto-property that stores whatever the host assigns.
 */
using System;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class FP105TSFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IFormulationSettings properties
        public virtual Double? MinimumAmount { get { return 0.0003; } }
        public virtual Decimal? ApplicationThickness { get { return 14; } }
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
        /// The family defines no KM subset, only the spectral-scattering subset "All" that
        /// DefaultSubsetSSM names.
        /// </summary>
        public virtual String DefaultSubsetKM { get { return ""; } }
        public virtual String DefaultSubsetSSM { get { return "All"; } }
        /// <summary>
        /// FP105TS0005 is one of the eleven members of the family's "All" subset.
        /// </summary>
        public virtual String BinderIngredient { get { return "FP105TS0005"; } }
        #endregion IFormulationSettings properties
        #region IExtensionContext Members
        public virtual object Context { get; set; }
        #endregion IExtensionContext Members
    }
}
