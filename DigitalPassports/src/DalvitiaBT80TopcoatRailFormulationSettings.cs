/*
 * Mirrors the topcoat settings for the rail product and picks the default KM subset from the
 * Context product in the same way. It differs only in reporting a binder concentration of 0
 * instead of null.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    internal sealed class DalvitiaBT80TopcoatRailFormulationSettings : DalvitiaBT80TopcoatFamilyFormulationSettings
    {
        private object context;
        private readonly string guess_defaultSubsetKM = "BT80 KM";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get => this.context;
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

        /// <summary>
        /// Unlike the topcoat settings' null, 0 makes HasValue true.
        /// </summary>
        public override double? MaxBinderConcentration => 0;

        public override string DefaultSubsetKM => defaultSubsetKM;

        /// <summary>
        /// defaultSubsetSSM is never assigned, so this stays null.
        /// </summary>
        public override string DefaultSubsetSSM => defaultSubsetSSM;

        public override string BinderIngredient => "";
    }
}
