/*
 * Holds formulation settings for product 151. They name code 602 as the binder and choose "solid"
 * as the default KM subset only when the assigned product has a subset by that name.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;

    internal sealed class DynacoatVektorPUtopFormulationSettings : DynacoatVektorPUtopFamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "solid";
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return this.context;
            }

            // Assigning a non-ICPPProduct, or a product without a "solid" subset, leaves
            // defaultSubsetKM at its previous value. That value is null until a matching product
            // is assigned.
            set
            {
                this.context = value;
                var product = value as ICPPProduct;

                if (null != product && null != product.GetSubset(this.guess_defaultSubsetKM))
                {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        public override string DefaultSubsetKM
        {
            get { return this.defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return this.defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get { return "602"; }
        }
    }
}
