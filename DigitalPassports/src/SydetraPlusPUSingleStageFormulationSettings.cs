/*
 * Supplies fixed formulation settings for the single-stage product, which registers this class as
 * its IFormulationSettings service. Effect binder handling, filter hiding, and binder add and
 * remove all report false, the binder cap is 0.5, and the binder ingredient is an empty string.
 * Assigning an ICPPProduct to Context probes it for two candidate subsets, the same two names the
 * Lorralin settings use. Each name the product returns non-null for is adopted; until then
 * DefaultSubsetKM and DefaultSubsetSSM return null.
 */
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    /// <summary>
    /// The same pattern as the Lorralin settings, but with ABPSS-prefixed subset names, a binder
    /// cap of 0.5 and no binder ingredient.
    /// </summary>
    internal sealed class SydetraPlusPUSingleStageFormulationSettings : SydetraPlusFamilyFormulationSettings
	{

        #region IFormulationSettings Members

        private object context;
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;

                // A value that is not an ICPPProduct, null included, is kept in context without
                // touching the subset names, and a name once adopted stays even if a later product
                // lacks that subset.
                var product = value as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }

        public override bool EffectBinderhandling
        {
            get { return false; }
        }

        public override bool FilterHiding
        {
           get { return false; }
        }

        private string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        public override bool AddBinder
        {
            get
            {
                 return false;
             }
        }

        public override bool RemoveBinder
        {
         get
         {
          return false;
         }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
            return 0.5;
            }
        }

        public override string BinderIngredient
        {
            get
            {
              return "";
             }
        }
        #endregion

        string guess_defaultSubsetKM = "ABP Off White";
        string guess_defaultSubsetSSM = "ABP STD Q190";
	}
}
