/*
 * Another settings class on AeroflexFamilyFormulationSettings, where Context is a settable field
 * and DefaultSubsetKM and DefaultSubsetSSM read private fields that start as null.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    internal sealed class Aeroflex113F03FormulationSettings : AeroflexFamilyFormulationSettings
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
        /// Overrides the binder ingredient to return an empty string.
        /// </summary>
        public override string BinderIngredient => "";
    }
}
