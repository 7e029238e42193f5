/*
 * Answers the formulation-settings questions with fixed values: effect binder handling, filter
 * hiding, and binder add and remove all report false, the binder cap is null, and the binder
 * ingredient is Q070. The only state that changes is set through Context. When the assigned value
 * is an ICPPProduct, the setter asks it for each of two candidate subsets. For each one it returns
 * non-null, the setter copies that name into the field behind DefaultSubsetKM or DefaultSubsetSSM;
 * until then both properties return null.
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
	/// Settings for the Lorralin SES line. The default subsets are only candidates and are adopted
	/// only if the product actually defines them.
	/// </summary>
	internal sealed class LorralinSES_lineFormulationSettings : SydetraPlusFamilyFormulationSettings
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

                // Any other value, null included, is still stored in context but leaves both
                // default subset names as they were, and a later product that lacks a subset does
                // not clear a name adopted earlier.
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
            return null;
            }
        }

        public override string BinderIngredient
        {
            get
            {
              return "Q070";
             }
        }
        #endregion

        /// <summary>
        /// These two strings are the only subset names the Context setter probes for, so changing
        /// either changes which subset can become a default.
        /// </summary>
        string guess_defaultSubsetKM = "ABP Off White";
        string guess_defaultSubsetSSM = "ABP STD Q190";
	}
}
