/*
 * Supplies fixed formulation defaults for the Trinar family through IFormulationSettings. Every
 * member is virtual so a product can override single values, as TR_EscentFormulationSettings does
 * for Context and the default subset names. Context is the only member that stores state; every
 * other getter returns a constant or null.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common;
using System;

namespace JALRILIX.Products
{
    class TrinarFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual Object Context { get; set; }

        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }

        /// <summary>
        /// The int 20 converts implicitly to decimal 20 on return.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get {  var applicationThickness = 20; return applicationThickness; }
        }

        /// <summary>
        /// The decimal constructor takes the 96-bit integer as three 32-bit parts, then sign and
        /// scale. Here the value is 32 with scale 3, so 32 / 10^3 = 0.032.
        /// </summary>
        public virtual decimal? Gloss
        {
            get { return new decimal(32, 0, 0, false, 3);} 
        }
        
        public virtual double? MaxBinderConcentration
        {
            get { return 1; }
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
            get { return false; }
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
        public virtual Nullable<Int32> OCCMethodSolid
        {
            get { return null; }
        }
        public virtual Nullable<Int32> OCCMethodEffect
        {
            get { return null; }
        }

        /// <summary>
        /// These two names must equal subset names passed to DefineSubset in
        /// TrinarFamily.InitializeSubsets, or the defaults point at subsets that do not exist.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return "BYK-mac i KM"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return "BYK-mac i SSM"; }
        }

        public virtual string BinderIngredient
        {
            get { return ""; }
        }
    }
}
