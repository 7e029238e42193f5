/*
 * Supplies PE320's formulation settings on top of PolyestersmoothFamilyFormulationSettings. The
 * binder is PE320's P-74225 toner, and the default KM subset becomes "TPE KM" only once Context is
 * set to a product that has that subset.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    internal sealed class PE320FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        public override object Context
        {
            get { return context; }
            // If the new context is not an ICPPProduct, or lacks the subset, the previous default
            // stays in place rather than being cleared. DefaultSubsetSSM stays null because
            // nothing assigns it.
            set
            {
                context = value;
                ICPPProduct product = value as ICPPProduct;
                if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
                    defaultSubsetKM = guess_defaultSubsetKM;
            }
        }

        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get { return PE320.Toners._P_74225; }
        }

        private object context = null;
        private string guess_defaultSubsetKM = "TPE KM";
        private string defaultSubsetKM = null;
        private string defaultSubsetSSM = null;
    }
}
