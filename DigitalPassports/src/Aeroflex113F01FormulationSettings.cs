/*
 * Settings for product 225, built on AeroflexFamilyFormulationSettings, where Context is backed by
 * a plain field and both default subsets return private fields that start as null, replacing the
 * inherited values.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    internal sealed class Aeroflex113F01FormulationSettings : AeroflexFamilyFormulationSettings
    {
        private object context = null!;
  
        public override object Context
        {
            get { return this.context; }
            set { this.context = value; }
        }

        private string defaultSubsetKM = null!;
        public override string DefaultSubsetKM => this.defaultSubsetKM;

        private string defaultSubsetSSM = null!;
        public override string DefaultSubsetSSM => this.defaultSubsetSSM;

        /// <summary>
        /// Returns an empty string in place of an ingredient id.
        /// </summary>
        public override string BinderIngredient => "";
    }
}
