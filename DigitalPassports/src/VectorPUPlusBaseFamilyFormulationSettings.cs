using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides the base formulation settings for the Vector PU Plus family.
    /// </summary>
    internal class VectorPUPlusBaseFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// Gets the minimum amount.
        /// </summary>
        public virtual double? MinimumAmount
        {
            // MinimumAmount and MaxBinderConcentration both return 0.0003; a change to one does
            // not carry over to the other.
            get { return 0.0003; }
        }

        /// <summary>
        /// Gets the application thickness.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            // These values are defaults that product-level settings may override, since every
            // member here is virtual.
            get { return 60m; }
        }

        /// <summary>
        /// Gets the gloss.
        /// </summary>
        public virtual decimal? Gloss
        {
            get { return 0.032m; }
        }

        /// <summary>
        /// Gets the maximum binder concentration.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get { return 0.0003; }
        }

        /// <summary>
        /// Gets a value indicating whether effect binder handling is used.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            // Effect binder handling, adding and removing binder are all off here, so the empty
            // BinderIngredient is not consulted through these flags by default.
            get { return false; }
        }

        /// <summary>
        /// Gets the lower bound for effect colorants.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get { return 0.005; }
        }

        /// <summary>
        /// Gets a value indicating whether hiding is filtered.
        /// </summary>
        public virtual bool FilterHiding
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the binder is removed.
        /// </summary>
        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether BYK-mac K/S data is available.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the BYK-mac/Macbeth bank search is used.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the binder is added.
        /// </summary>
        public virtual bool AddBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether Macbeth K/S data is available.
        /// </summary>
        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the OCC method for solid colors.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            // Solid colours use OCC method 0 and effect colours use method 1; DefaultSubsetKM and
            // DefaultSubsetSSM below pair "solid" with KM and "effect" with SSM in the same way.
            get { return 0; }
        }

        /// <summary>
        /// Gets the OCC method for effect colors.
        /// </summary>
        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the default KM formulation subset.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return "solid"; }
        }

        /// <summary>
        /// Gets the default SSM formulation subset.
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            get { return "effect"; }
        }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        public virtual string BinderIngredient
        {
            // An empty string means this family names no binder ingredient.
            get { return ""; }
        }
    }
}
