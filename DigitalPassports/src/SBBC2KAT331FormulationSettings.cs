/*
 * Formulation settings for the AT331 product. They turn off binder adding, removing, effect
 * handling and filter hiding, and cap binder concentration at 1. Setting Context to a product
 * fills in the default KM and SSM subset names, but only when that product has subsets with those
 * guessed names. Until then both defaults are null.
 */
namespace JALRILIX.Products
{
    sealed class SBBC2KAT331FormulationSettings : SBBC2KAT331FamilyFormulationSettings
    {
        private object context;
        public override object Context
        {
            get { return this.context; }
            set 
            {
                this.context = value;
                // A value that is not an ICPPProduct is still stored, but it leaves the subset
                // defaults unchanged.
                var product = value as JALRILIX.Common.ICPPProduct;
                if (product != null)
                {
                    // Nothing is ever cleared here: if a later context lacks the subset, the name
                    // set by an earlier context is kept.
                    if (product.GetSubset(SBBC2KAT331FormulationSettings.guess_defaultSubsetKM) != null)
                    {
                        this.defaultSubsetKM = SBBC2KAT331FormulationSettings.guess_defaultSubsetKM;
                    }
                    if (product.GetSubset(SBBC2KAT331FormulationSettings.guess_defaultSubsetSSM) != null)
                    {
                        this.defaultSubsetSSM = SBBC2KAT331FormulationSettings.guess_defaultSubsetSSM;
                    }
                }
            }
        }

        public override bool EffectBinderhandling { get { return false; } }

        public override bool FilterHiding { get { return false; } }

        public override bool AddBinder { get { return false; } }

        public override bool RemoveBinder { get { return false; } }

        public override double? MaxBinderConcentration { get { return 1D; } }

        private static string guess_defaultSubsetKM = "KM 331";
        private string defaultSubsetKM;
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }

        private static string guess_defaultSubsetSSM = "SSM 331";

        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

        public override string BinderIngredient { get { return "S2293"; } }
    }
}
