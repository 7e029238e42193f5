/*
 * Supplies constant formulation parameters for one product family through the IFormulationSettings
 * properties, with Context as the only stored state. All members are virtual, so a subclass can
 * override any single value. The ingredient code "2000" returned by BinderIngredient also appears
 * in the conversion handler.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal class BasecoatRetailFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {

        #region IExtensionContext Members

        public virtual object Context { get; set; }

        #endregion

        #region IFormulationSettings Members

        public virtual double? MinimumAmount => 0.0003;

        public virtual decimal? ApplicationThickness => 15;

        public virtual decimal? Gloss => 0.032M;

        public virtual double? MaxBinderConcentration => 0.4286;

        public virtual bool EffectBinderhandling => false;

        public virtual double EffectColorantLowerbound => 0.001;

        public virtual bool FilterHiding => false;

        public virtual bool RemoveBinder => true;

        public virtual bool KsBykmacAvailable => true;

        public virtual bool BykmacMacbethBanksearch => false;

        public virtual bool AddBinder => true;

        public virtual bool KsMacBethAvailable => false;

        public virtual int? OCCMethodSolid => 0;

        public virtual int? OCCMethodEffect => 1;

        public virtual string DefaultSubsetKM => "BRET KM STD";

        public virtual string DefaultSubsetSSM => "BRET SSM STD";

        /// <summary>
        /// Same code that the conversion handler strips before converting and adds back after
        /// inverting, so changing it here alone leaves the two out of step.
        /// </summary>
        public virtual string BinderIngredient => "2000";

        #endregion
    }
}
