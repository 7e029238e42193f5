/*
 * Supplies the default formulation settings shared by the Zalneno 603-850 family. Every getter
 * returns a constant and is virtual, so each product settings class replaces only what differs.
 * The product classes here override Context, the two default subset names and BinderIngredient.
 * Note that their subset defaults can be null, whereas these base versions always return "STD" and
 * "Effect".
 */
using System;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    class Zalneno603_850FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// This is a plain auto-property. The product settings classes override it with their own
        /// field and setter logic, so this storage is used only by instances that do not override
        /// it.
        /// </summary>
        public virtual object Context
        {
            get;
            set;
        }

        public virtual Double? MinimumAmount
        {
            get { return 0.00003; }
        }

        public virtual Decimal? ApplicationThickness
        {
            // The int 60 converts implicitly to Decimal, so the property yields 60 with no
            // fractional part.
            get { int applicationThickness = 60; return applicationThickness; }
        }

        public virtual Decimal? Gloss
        {
            get { return 0.032m; }
        }

        public virtual Nullable<double> MaxBinderConcentration
        {
            get { return 0.15; }
        }

        public virtual Boolean EffectBinderhandling
        {
            get { return false; }
        }

        public virtual Double EffectColorantLowerbound
        {
            get { return 0.001; }
        }

        public virtual Boolean FilterHiding
        {
            get { return true; }
        }

        public virtual Boolean RemoveBinder
        {
            get { return false; }
        }

        public virtual Boolean KsBykmacAvailable
        {
            get { return true; }
        }

        public virtual Boolean BykmacMacbethBanksearch
        {
            get { return false; }
        }

        public virtual Boolean AddBinder
        {
            get { return true; }
        }

        public virtual Boolean KsMacBethAvailable
        {
            get { return false; }
        }

        public virtual Nullable<int> OCCMethodSolid
        {
            get { return 0; }
        }

        public virtual Nullable<int> OCCMethodEffect
        {
            get { return 1; }
        }

        public virtual string DefaultSubsetKM
        {
            get { return "STD"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return "Effect"; }
        }

        public virtual string BinderIngredient
        {
            get { return "GJ50-0002"; } 
        }
    }
}
