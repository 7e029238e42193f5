/*
 * Formulation settings for PU133. The binder is the product's P-73954 ingredient, and the default
 * KM subset becomes "TPE KM" once a Context is assigned that is an ICPPProduct offering that
 * subset.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    internal sealed class PU133FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM, defaultSubsetSSM;
        string guess_defaultSubsetKM = "TPE KM";
        public PU133FormulationSettings()
        {
        }

        public override object Context
        {
            get { return context; }
            set
            {
                context = value;
                var p = value as ICPPProduct;
                if (p != null)
                {
                    // Only a non-null GetSubset result sets the default. Other contexts leave any
                    // earlier value unchanged, since nothing resets it.
                    if (p.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient { get { return PU133.Toners._P_73954; } }
    }
}
