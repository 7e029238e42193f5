/*
 * Supplies PE848 formulation settings and picks the default KM subset only when the assigned
 * context is an ICPPProduct that contains the guessed subset.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    internal sealed class PE848FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        object context;
        public override object Context
        {
            get => context;
            set
            {
                context = value;
                var iZenbezaProduct = value as ICPPProduct;
                // If the check fails, defaultSubsetKM keeps its earlier value. That value is null
                // until a matching product is assigned, and a later non-matching context does not
                // clear it.
                if (iZenbezaProduct != null && iZenbezaProduct.GetSubset(guess_defaultSubsetKM) != null)
                    defaultSubsetKM = guess_defaultSubsetKM;
            }
        }

        string guess_defaultSubsetKM = "PE848 TPE KM";

        string defaultSubsetKM;
        public override string DefaultSubsetKM => defaultSubsetKM;

        string defaultSubsetSSM;
        public override string DefaultSubsetSSM => defaultSubsetSSM;

        public override string BinderIngredient => "P-74175";
    }
}
