/*
 * Formulation settings for Daltelor 2K Topcoat MAX. It names T0-000 as the binder and picks ACP
 * STD as DefaultSubsetKM when the context offers that subset. It does not override the binder
 * flags or MaxBinderConcentration, so those keep the values inherited from
 * AutocrylPlusFamilyFormulationSettings.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    internal sealed class Daltelor2KTopcoatMAXFormulationSettings : AutocrylPlusFamilyFormulationSettings
    {
        private object context = null;
        private string guess_defaultSubsetKM = "ACP STD";
        private string defaultSubsetKM = null;
        private string defaultSubsetSSM = null;

        public override object Context
        {
            get { return context; }
            set
            {
                context = value;
                // Only an ICPPProduct context is tested. A failed test leaves defaultSubsetKM
                // unchanged rather than clearing it.
                if (value is ICPPProduct && ((ICPPProduct)value).GetSubset(guess_defaultSubsetKM) != null)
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
            get { return Daltelor2KTopcoatMAX.Toners._T0_000; }
        }
    }
}
