/*
 * Holds the topcoat's settings, which switch the binder options off, leave the binder
 * concentration unset, and take the default KM subset from the product given as Context.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    internal sealed class DalvitiaBT80TopcoatFormulationSettings : DalvitiaBT80TopcoatFamilyFormulationSettings
    {
        private object context;
        private readonly string guess_defaultSubsetKM = "BT80 KM";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get => this.context;
            // When the new context is an ICPPProduct that offers a "BT80 KM" subset, that name
            // becomes DefaultSubsetKM. Otherwise the field keeps its previous value, which is null
            // until such a product has been set.
            set 
            { 
                this.context = value; 
                if (value is ICPPProduct product && product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        public override bool EffectBinderhandling => false;

        public override bool FilterHiding => false;

        public override bool AddBinder => false;

        public override bool RemoveBinder => false;

        public override double? MaxBinderConcentration => null;

        public override string DefaultSubsetKM => defaultSubsetKM;

        /// <summary>
        /// defaultSubsetSSM is never assigned, so this returns null.
        /// </summary>
        public override string DefaultSubsetSSM => defaultSubsetSSM;

        public override string BinderIngredient => "";
    }
}
