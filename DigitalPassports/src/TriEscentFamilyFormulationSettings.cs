/*
 * Supplies fixed formulation settings for the TriEscent family: every property returns a constant,
 * and only Context holds state. All members are virtual so TriEscentFormulationSettings can
 * override them, and the family constructor registers this type as its IFormulationSettings.
 */
namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;

    internal class TriEscentFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Plain storage with no side effect here; TriEscentFormulationSettings overrides it so
        /// that setting a context can also pick its default KM subset.
        /// </summary>
        public virtual Object Context { get; set; }

        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }

        public virtual decimal? ApplicationThickness
        {
            get { return 30; }
        }

        public virtual decimal? Gloss
        {
            get { return 0.032m; }
        }

        public virtual double? MaxBinderConcentration
        {
            get { return 1.0; }
        }

        public virtual bool EffectBinderhandling
        {
            get { return false; }
	    }

        public virtual double EffectColorantLowerbound
        {
            get { return 0.001; }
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
            get { return true; }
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
            get { return null; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }

        /// <summary>
        /// Names the KM subset that TriEscentFamily.InitializeSubsets defines; the SSM default and
        /// the binder ingredient below are empty strings, not null.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return "KM"; }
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
