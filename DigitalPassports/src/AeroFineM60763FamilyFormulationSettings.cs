/*
 * Supplies fixed formulation settings for family 1216, which registers this class as its
 * IFormulationSettings service. Every member is virtual and returns a constant, except Context,
 * which starts as null and stays so until set.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    internal class AeroFineM60763FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; } = null!;

        public virtual double? MinimumAmount => 0.0003;

        public virtual decimal? ApplicationThickness => 30m;

        public virtual decimal? Gloss => 0.032m;

        public virtual double? MaxBinderConcentration => 1.0d;

        public virtual bool EffectBinderhandling => false;

        public virtual double EffectColorantLowerbound => 0.005;

        public virtual bool FilterHiding => true;

        public virtual bool RemoveBinder => false;

        public virtual bool KsBykmacAvailable => true;

        public virtual bool BykmacMacbethBanksearch => true;

        public virtual bool AddBinder => true;

        public virtual bool KsMacBethAvailable => true;

        public virtual int? OCCMethodSolid => 0;

        public virtual int? OCCMethodEffect => 1;

        /// <summary>
        /// BASE09 names one of the three subsets that AeroFineM60763Family.InitializeSubsets
        /// defines, all with PhysicalModel.KM, while the SSM default below is empty.
        /// </summary>
        public virtual string DefaultSubsetKM => "BASE09";

        public virtual string DefaultSubsetSSM => "";

        /// <summary>
        /// BASE03 is the only ingredient that the family registers as IngredientType.Base.
        /// </summary>
        public virtual string BinderIngredient => "BASE03";
    }
}
