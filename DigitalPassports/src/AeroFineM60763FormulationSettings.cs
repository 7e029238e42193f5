/*
 * Formulation settings for the M 60763 product, built on AeroFineM60763FamilyFormulationSettings.
 * The binder flags are fixed and BASE03 is the binder. The default subsets are set only when the
 * Context is an ICPPProduct whose GetSubset finds BASE09.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    internal sealed class AeroFineM60763FormulationSettings : AeroFineM60763FamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "BASE09";
        private string guess_defaultSubsetSSM = "BASE09";

        private object context = null!;

        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                // For a value that is not an ICPPProduct, product is null and both checks fail, so
                // the defaults keep their earlier values. A later Context never clears a probe
                // that succeeded.
                ICPPProduct product = value as ICPPProduct;
                if (product != null && product.GetSubset(this.guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
                if (product != null && product.GetSubset(this.guess_defaultSubsetSSM) != null)
                {
                    this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
                }
            }
        }

        private string defaultSubsetKM = null!;
        /// <summary>
        /// Null until the Context setter finds the BASE09 subset.
        /// </summary>
        public override string DefaultSubsetKM => this.defaultSubsetKM;

        private string defaultSubsetSSM = null!;
        /// <summary>
        /// This is null rather than the base class's empty string until the context setter assigns it.
        /// </summary>
        public override string DefaultSubsetSSM => this.defaultSubsetSSM;

        public override string BinderIngredient => "BASE03";
        public override bool EffectBinderhandling => false;
        public override bool FilterHiding => true;
        public override bool AddBinder => true;
        public override bool RemoveBinder => false;
        public override double? MaxBinderConcentration => 1;
    }
}
