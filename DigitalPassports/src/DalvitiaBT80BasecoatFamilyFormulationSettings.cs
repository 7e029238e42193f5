/*
 * Supplies one fixed set of formulation settings: every property returns a constant, and Context
 * is the only value that can be stored. All members are virtual, so a subclass can replace any
 * single value while inheriting the rest.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class DalvitiaBT80BasecoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }

        public virtual double? MinimumAmount => 0.0003;
        /// <summary>
        /// The integer 30 converts implicitly to decimal, so this property returns 30m.
        /// </summary>
        public virtual decimal? ApplicationThickness => 30;

        public virtual decimal? Gloss => 0.032m;

        public virtual double? MaxBinderConcentration => 0.1765;

        public virtual bool EffectBinderhandling => false;

        public virtual double EffectColorantLowerbound => 0.001;

        public virtual bool FilterHiding => false;

        public virtual bool RemoveBinder => false;

        public virtual bool KsBykmacAvailable => true;

        public virtual bool BykmacMacbethBanksearch => false;

        public virtual bool AddBinder => false;

        public virtual bool KsMacBethAvailable => false;

        /// <summary>
        /// Both OCC method values are null, which leaves them unset rather than choosing a method
        /// number.
        /// </summary>
        public virtual int? OCCMethodSolid => null;

        public virtual int? OCCMethodEffect => null;

        public virtual string DefaultSubsetKM => "BT80BC KM";

        public virtual string DefaultSubsetSSM => "BT80BC SSM";

        public virtual string BinderIngredient => "";
    }
}
