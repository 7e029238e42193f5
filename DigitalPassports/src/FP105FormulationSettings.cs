/*
 * Supplies the formulation settings for the FP105 product, overriding the family defaults so that
 * effect binder handling is off, maximum binder concentration is zero and the binder is P-74179.
 * Its default SSM subset starts out null. It becomes "All" only when Context is set to a product
 * that actually has a subset of that name.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;


namespace JALRILIX.Products
{
    internal sealed class FP105FormulationSettings : FP105TSFamilyFormulationSettings
    {
        #region overrides
        public override Object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                if (value is ICPPProduct)
                {
                    // see if we can find a subset named based on a name we know
                    ICPPProduct product = (ICPPProduct)value;
                    // A product without an "All" subset leaves the previous value in place. Once
                    // set, the field is never reset to null.
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }


        public override Boolean EffectBinderhandling { get { return false; } }
        public override Boolean FilterHiding { get { return false; } }
        public override Boolean AddBinder { get { return false; } }
        public override Boolean RemoveBinder { get { return false; } }
        public override Double? MaxBinderConcentration { get { return 0; } }
        public override String DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override String DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        /// <summary>
        /// P-74179 is the FP105 ingredient that the family binder FP105TS0003 maps to in FP105's
        /// conversion factors.
        /// </summary>
        public override String BinderIngredient { get { return "P-74179"; } }
        #endregion


        private String defaultSubsetKM;
        private String defaultSubsetSSM;
        private String guess_defaultSubsetSSM = "All"; // name we want - see if we can find it...
        private object context;
    }
}
