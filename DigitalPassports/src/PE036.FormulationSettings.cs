/*
 * Provides formulation settings for PE036, taking the default KM subset from whatever Context is
 * assigned and naming Toners._P_74180 as the binder ingredient.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    sealed class PE036FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        string guess_defaultSubsetKM = "TPE KM";

        public override object Context
        {
            get
            {
                return context;
            }

            // DefaultSubsetKM stays null until a Context is assigned that is an ICPPProduct with a
            // subset named "TPE KM". Assigning a later context without that subset keeps the
            // earlier value.
            set 
            {
                this.context = value;

                var product = value as ICPPProduct;
                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override string DefaultSubsetKM 
        { 
            get { return this.defaultSubsetKM; } 
        }

        public override string DefaultSubsetSSM
        { 
            get { return this.defaultSubsetSSM; } 
        }


        public override string BinderIngredient
        {
            // InitializeConversionFactors registers this same constant with the true flag.
            get { return PE036.Toners._P_74180; }
        }
    }
}
