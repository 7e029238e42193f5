/*
 * Formulation settings for Daltelor 2K Topcoat 420. The binder 42-05 may be added but never
 * removed and is capped at a concentration of 1. Effect binder handling and filter hiding are off.
 * DefaultSubsetKM becomes ACP STD once a context that offers that subset is assigned.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    internal sealed class Daltelor2KTopcoat420FormulationSettings : AutocrylPlusFamilyFormulationSettings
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
                // The subset is looked up only when the context is an ICPPProduct. If it is not,
                // or if GetSubset returns null, defaultSubsetKM keeps its previous value; nothing
                // here resets it to null.
                if (value is ICPPProduct && ((ICPPProduct)value).GetSubset(guess_defaultSubsetKM) != null)
                    defaultSubsetKM = guess_defaultSubsetKM;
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

        public override bool AddBinder
        {
            get { return true; }
        }

        public override bool RemoveBinder
        {
            get { return false; }
        }

        public override double? MaxBinderConcentration
        {
            get { return 1d; }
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
            get { return Daltelor2KTopcoat420.Toners._42_05; }
        }
    }
}
