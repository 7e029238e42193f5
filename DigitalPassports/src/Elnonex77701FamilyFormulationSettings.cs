/*
 * Supplies fixed formulation settings for the family product. Every property returns a constant
 * and is virtual, so a subclass can override single values, and Context is the only member that
 * can be set.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal.Interfaces;
using SELROTEC.DDC.Fractal;
    
namespace JALRILIX.Products
{
    internal class Elnonex77701FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount => 0.00003;

        public virtual decimal? ApplicationThickness => 30;

        /// <summary>
        /// The cast turns the double literal 0.032 into the decimal that Gloss returns.
        /// </summary>
        public virtual decimal? Gloss => (decimal)0.032;

        public virtual double? MaxBinderConcentration => 1;

        public virtual bool EffectBinderhandling => false;

        public virtual double EffectColorantLowerbound => 0.005;

        public virtual bool FilterHiding => true;

        public virtual bool RemoveBinder => false;

        public virtual bool KsBykmacAvailable => true;

        public virtual bool BykmacMacbethBanksearch => false;

        public virtual bool AddBinder => false;

        public virtual bool KsMacBethAvailable => true;

        public virtual int? OCCMethodSolid => 0;

        public virtual int? OCCMethodEffect => 1;

        public virtual string DefaultSubsetKM => "Available toners";

        public virtual string DefaultSubsetSSM => "";

        /// <summary>
        /// This binder code, 0A0000, is not the 069101 that the non-slip conversion handler reads.
        /// </summary>
        public virtual string BinderIngredient => "0A0000";

    }
}
