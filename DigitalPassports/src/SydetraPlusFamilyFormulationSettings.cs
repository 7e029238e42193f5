/*
 * Default formulation settings for the family. All members are virtual so product-specific
 * subclasses can replace single values and inherit the rest. Every value is a constant except
 * Context, which here is a plain auto-property. Subclasses that override Context keep their own
 * backing field instead.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class SydetraPlusFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }

        public virtual Double? MinimumAmount
        {
            get { return 0.0003; }
        }

        public virtual Decimal? ApplicationThickness
        {
            get
            {
                // The Int32 constant converts implicitly to decimal, so the result is 5M.
                const Int32 thickness = 5;
                return thickness;
            }
        }

        public virtual Decimal? Gloss
        {
            get { return 0.032M; }
        }

        public virtual Double? MaxBinderConcentration
        {
            get { return 1.0; }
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
            get { return false; }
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
            get { return false; }
        }

        public virtual Boolean KsMacBethAvailable
        {
            get { return false; }
        }

        public virtual Int32? OCCMethodSolid
        {
            get { return 0; }
        }

        public virtual Int32? OCCMethodEffect
        {
            get { return 1; }
        }

        /// <summary>
        /// Subclasses such as Alumigrip4250FormulationSettings replace this constant with a name
        /// that is null until a matching subset is found on the product.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return "ABP Off White"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return "ABP STD Q190"; }
        }

        public virtual string BinderIngredient
        {
            get { return "Q070"; }
        }
    }
}
