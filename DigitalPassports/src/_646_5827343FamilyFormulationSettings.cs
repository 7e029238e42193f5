/*
 * Holds fixed formulation values for family 1209. The family constructor registers this class as
 * its IFormulationSettings. Context is the only member that can be set; every other property
 * returns a constant.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class _646_5827343FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {

        #region IExtensionContext Members
        /// <summary>
        /// The one settable member. It holds whatever object is assigned to it.
        /// </summary>
        public virtual object Context
        {
            get;
            set;
        }


        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }

        public virtual decimal? ApplicationThickness
        {
            // The int 30 is converted implicitly to decimal, so the result is 30m.
            get { int value = 30; return value; }
        }

        public virtual decimal? Gloss
        {
            get { return 0.032m; }
        }

        public virtual double? MaxBinderConcentration
        {
            get { return 0.5; }
        }

        public virtual bool EffectBinderhandling              
        {
            get { return false; }
        }

        public virtual double EffectColorantLowerbound
        {
            get { return 0.005; }
        }

        public virtual bool FilterHiding
        {
            get { return true; }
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
            get { return true; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return true; }
        }

        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        /// <summary>
        /// Must equal the name of a subset defined in InitializeSubsets of the family class. It
        /// does: "Available toners".
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return "Available toners"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }

        /// <summary>
        /// A literal that matches the value of Toners._K614, so renaming that constant does not
        /// update it.
        /// </summary>
        public virtual string BinderIngredient
        {
            get { return "K614"; }
        }
        #endregion
    }
}
