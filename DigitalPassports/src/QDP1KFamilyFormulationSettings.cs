/*
 * Supplies fixed formulation defaults as virtual properties that subclasses can override one by
 * one. The auto-property Context is the only stored state. Every other getter returns a constant.
 */
using System;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    internal class QDP1KFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {

        public virtual Object Context
        {
            get;
            set;
        }

        /// <summary>
        /// Although declared nullable, MinimumAmount, ApplicationThickness, Gloss and
        /// MaxBinderConcentration each return a non-null constant here.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }
        public virtual decimal? ApplicationThickness
        {
            get { return 30m; }
        }
        public virtual decimal? Gloss
        {
            // Decimal division makes this exactly 0.032 rather than a rounded binary fraction.
            get { return 32 / 1000m; }
        }
        public virtual double? MaxBinderConcentration
        {
            get { return 1.0; }
        }

        /// <summary>
        /// The Boolean switches are constants here. EffectBinderhandling, FilterHiding,
        /// RemoveBinder and AddBinder return false; KsBykmacAvailable, BykmacMacbethBanksearch and
        /// KsMacBethAvailable return true.
        /// </summary>
        public virtual Boolean EffectBinderhandling
        {
            get { return false; }
        }
        /// <summary>
        /// Unlike the amount properties above, this lower bound is a plain double, so it cannot be
        /// null.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get { return 0.001; }
        }
        public virtual Boolean FilterHiding
        {
            get { return false; }
        }

        public virtual Boolean RemoveBinder
        {
            get { return false; }
        }

        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }
        public virtual bool BykmacMacbethBanksearch
        {
            get { return true; }
        }

        public virtual bool AddBinder
        {
            get { return false; }
        }
        public virtual bool KsMacBethAvailable
        {
            get { return true; }
        }
        public virtual int? OCCMethodSolid
        {
            get { return 0; /* use our own formula */ }
        }
        public virtual int? OCCMethodEffect
        {
            get { return 1; /* BYK mac formula */ }
        }

        /// <summary>
        /// DalvitiaBTLV451FormulationSettings replaces this constant with a value that depends on
        /// its Context.
        /// </summary>
        public virtual String DefaultSubsetKM
        {
            get { return "QDP STD"; }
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
