/*
 * Formulation settings whose default KM and SSM subset names are set only when a product context
 * is assigned that has subsets named "Solid" and "Effect". Until then, or if the product lacks
 * them, the defaults stay null, and the binder ingredient is always empty.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    sealed class APCEWB_595_597FormulationSettings : APCEWB_595_597FamilyFormulationSettings
    {
        private object context;
        public override object Context
        {
            get { return context; }
            set
            {
                context = value;

                // A context that is not an ICPPProduct is stored, but any earlier defaults are
                // left unchanged.
                var prod = value as ICPPProduct;
                if (prod != null)
                {
                    if (prod.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;

                    if (prod.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        private string defaultSubsetKM;
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient { get { return ""; } }

        /// <summary>
        /// These candidate names are probed against the product's subsets and copied into the
        /// defaults only if found.
        /// </summary>
        private string guess_defaultSubsetKM = "Solid";
        private string guess_defaultSubsetSSM = "Effect";
    }
}
