/*
 * Holds formulation settings for ChassisAF160: a writable Context object, read-only default subset
 * strings backed by private fields, and a fixed binder ingredient value.
 */
namespace JALRILIX.Products
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal sealed class ChassisAF160FormulationSettings : ChassisAF160FamilyFormulationSettings
    {
        /// <summary>
        /// Stored as given with no checks, so the getter returns exactly what the setter last
        /// received.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return this.context;
            }

            set
            {
                this.context = value;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                // This value is constant and does not depend on Context.
                return string.Empty;
            }
        }
    }
}
