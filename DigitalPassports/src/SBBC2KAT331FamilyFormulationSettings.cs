/*
 * Base formulation settings for the 331 family. Each IFormulationSettings member is a virtual
 * property that returns a fixed value, so a subclass changes a single setting by overriding it.
 * Context is a plain stored property with no side effects.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using System;

namespace JALRILIX.Products
{
    internal class SBBC2KAT331FamilyFormulationSettings : IFormulationSettings
    {
        #region IExtensionContext Members
        public virtual Object Context { get; set; }
        #endregion IExtensionContext Members

        #region IFormulationSettings Members

        /// <summary>
        /// None of these nullable members returns null here; each returns a number.
        /// </summary>
        public virtual double? MinimumAmount { get { return 0.0003; } }
        /// <summary>
        /// The int 30 converts implicitly to the nullable decimal, giving 30; in the same way
        /// MaxBinderConcentration turns the integer 1 into 1.0.
        /// </summary>
        public virtual decimal? ApplicationThickness { get { int c = 30; return c; } }
        public virtual decimal? Gloss { get { decimal g = 0.032M; return g; } }
        public virtual double? MaxBinderConcentration { get { return 1; } }
        public virtual bool EffectBinderhandling { get { return false; } }
        public virtual double EffectColorantLowerbound { get { return 0.005; } }
        public virtual bool FilterHiding { get { return true; } }
        public virtual bool RemoveBinder { get { return false; } }
        public virtual bool KsBykmacAvailable { get { return true; } }
        public virtual bool BykmacMacbethBanksearch { get { return true; } }
        public virtual bool AddBinder { get { return true; } }
        public virtual bool KsMacBethAvailable { get { return true; } }
        public virtual int? OCCMethodSolid { get { return 0; } }
        public virtual int? OCCMethodEffect { get { return 1; } }
        public virtual string DefaultSubsetKM { get { return "KM 331"; } }
        public virtual string DefaultSubsetSSM { get { return "SSM 331"; } }
        public virtual string BinderIngredient { get { return "S2293"; } }

        #endregion IFormulationSettings Members
    }
}
