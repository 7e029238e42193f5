/*
 * Supplies fixed formulation settings for the BT/LV 650 family through virtual read-only
 * properties, so a subclass can override any single value; Context is the only settable one.
 */
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// Internal, so only this assembly can create or subclass these settings.
    /// </summary>
    internal class DalvitiaBTLV650FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Holds whatever object the extension host assigns; nothing in this class reads it.
        /// </summary>
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount => 0.0003;
        public virtual decimal? ApplicationThickness => 30;
        public virtual decimal? Gloss => 0.032M;
        public virtual double? MaxBinderConcentration => 0.1765;
        public virtual bool EffectBinderhandling => false;
        public virtual double EffectColorantLowerbound => 0.005;
        public virtual bool FilterHiding => true;
        public virtual bool RemoveBinder => false;
        public virtual bool KsBykmacAvailable => true;
        public virtual bool BykmacMacbethBanksearch => false;
        public virtual bool AddBinder => false;
        public virtual bool KsMacBethAvailable => false;

        public virtual int? OCCMethodSolid => 0;
        public virtual int? OCCMethodEffect => 1;

        public virtual string DefaultSubsetKM => "B650 SOLID NEW";
        public virtual string DefaultSubsetSSM => "B650 EFFECT NEW";

        public virtual string BinderIngredient => "B605";
    }
}
