/*
 * Formulation settings for the anti-slip product. The Context setter stores any value; when that
 * value is an ICPPProduct with a subset named "ASN Available toners", the setter adopts that name
 * as the default KM subset. The other overrides read stored fields, and the binder is fixed to
 * code 0A0000.
 */
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products 
{
    internal sealed class ElnonexNon_SlipFormulationSettings : Elnonex77701FamilyFormulationSettings
    {
        public ElnonexNon_SlipFormulationSettings()
        {
        }

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;

                ICPPProduct product = value as ICPPProduct;
                // If the value is not an ICPPProduct or lacks that subset, defaultSubsetKM keeps
                // its previous value, which is null until a matching context is set; a later
                // non-matching context does not clear it.
                if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                return "0A0000";
            }
        }

        private object context;
        private string guess_defaultSubsetKM = "ASN Available toners";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
    }
}
