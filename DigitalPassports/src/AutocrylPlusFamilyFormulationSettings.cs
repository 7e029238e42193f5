/*
 * Supplies a fixed set of formulation settings through IFormulationSettings, with Context kept for
 * IExtensionContext. Every getter other than Context returns a constant, so repeated reads give
 * the same answer and no value depends on what Context holds. All members are virtual, so a
 * subclass can replace single values and inherit the rest.
 */
namespace JALRILIX.Products
{
    internal class AutocrylPlusFamilyFormulationSettings : JALRILIX.Common.Engines.IFormulationSettings, JALRILIX.Common.Services.IExtensionContext
    {
        /// <summary>
        /// Auto-property that stores whatever context is assigned. Nothing in this class reads it
        /// back or reacts to the assignment.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// The numeric members have nullable types, but none of these getters ever returns null, so
        /// a caller's null check always finds a value.
        /// </summary>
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
            get { return 0.1765; }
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
            get { return true; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        public virtual string DefaultSubsetKM
        {
            get { return "ACP STD"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }

        /// <summary>
        /// Returns the binder ingredient code as a literal. Nothing here checks it against any
        /// registered ingredient list.
        /// </summary>
        public virtual string BinderIngredient
        {
            get { return "A065"; }
        }
    }
}
