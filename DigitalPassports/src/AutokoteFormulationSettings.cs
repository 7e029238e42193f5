/*
 * Supplies formulation defaults for one product family: setting Context to an ICPPProduct adopts
 * each preset subset name as a default only if that product has a subset by that name, while
 * BinderIngredient is a fixed code.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    internal sealed class AutokoteFormulationSettings : SydetraPlusFamilyFormulationSettings
    {
        public override object Context
        {
            get { return context; }
            set
            {
                context = value;
                var zenbezaProd = value as ICPPProduct;
                if (zenbezaProd != null)
                {
                    // A name the product lacks leaves that default unchanged: null before any
                    // match, or the value kept from an earlier product.
                    if (zenbezaProd.GetSubset(guess_defaultSubsetKM) != null) defaultSubsetKM = guess_defaultSubsetKM;
                    if (zenbezaProd.GetSubset(guess_defaultSubsetSSM) != null) defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }
        private object context;

        private string guess_defaultSubsetKM = "AKT ABP Off White";
        private string guess_defaultSubsetSSM = "AKT ABP STD Q190";

        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        private string defaultSubsetKM, defaultSubsetSSM;

        public override string BinderIngredient { get { return "032"; } }
    }
}
