/*
 * Provides formulation settings for one product variant. Setting Context remembers the value. For
 * an ICPPProduct, it copies each candidate subset name into its default only when the product's
 * GetSubset returns non-null. The defaults therefore depend on having assigned a matching product
 * first and otherwise stay null.
 */
using JALRILIX.Common;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    internal sealed class SydetraPlusRVFormulationSettings : SydetraPlusFamilyFormulationSettings
    {
        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                var product = value as ICPPProduct;
                if (product != null)
                {
                    // A failed lookup does not reset the default, so the value from any earlier
                    // context survives.
                    if (null != product.GetSubset(this.guess_defaultSubsetKM))
                        this.defaultSubsetKM = this.guess_defaultSubsetKM;
                    if (null != product.GetSubset(this.guess_defaultSubsetSSM))
                        this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
                }
            }
        }

        private string guess_defaultSubsetKM = "ABP Off White";
        private string guess_defaultSubsetSSM = "ABP STD Q190";

        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

        public override string BinderIngredient
        {
            get { return "Q070"; }
        }

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
    }
}
