using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Family-level formulation settings registered by LorralinSEFamily; the values are the common family
    /// defaults (as in Lorralin3000FamilyFormulationSettings). Every member is virtual so that
    /// product settings override single values.
    /// </summary>
    internal class LorralinSEFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount => 0.0003d;
        public virtual decimal? ApplicationThickness => 30m;
        public virtual decimal? Gloss => 0.032m;
        public virtual double? MaxBinderConcentration => 1.0d;
        public virtual bool EffectBinderhandling => false;
        public virtual double EffectColorantLowerbound => 0.001d;
        public virtual bool FilterHiding => false;
        public virtual bool RemoveBinder => false;
        public virtual bool KsBykmacAvailable => true;
        public virtual bool BykmacMacbethBanksearch => false;
        public virtual bool AddBinder => false;
        public virtual bool KsMacBethAvailable => false;
        public virtual int? OCCMethodSolid => 0;
        public virtual int? OCCMethodEffect => 1;
        public virtual string DefaultSubsetKM => "STD";
        public virtual string DefaultSubsetSSM => "Effect";
        public virtual string BinderIngredient => "";
    }
}
